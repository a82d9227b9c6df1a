/*
 * Window for creating a MahJong private room. OnLoad wires the close button and the background to
 * close this window, then loads the long-card and run-fast sub-components. It finishes by showing
 * the backpack count of item 5009001. OnRelease passes the release on to the long-card component
 * before the base release.
 */
using UnityEngine;

public class CreateMahJongPrivateRoomGUI : BaseUI
{
    public GameObject mSpriteInningNumberObj;
    public UIButton mButtonClose;
    public ButtonScript mBackgroundCloseUI;
    public UILabel mLabelCardNumber;
    public CreateRunFastPrivateRoomCompoment mComponent;
    public CreatLongCardRoomGUI mLongCardComponent;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.CreateMahJongPrivateRoomGUI;
    }

    protected override void OnLoad()
    {

        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        UIManager.SetButtonEventHandler(mBackgroundCloseUI.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        
        // The sub-components are loaded before base.OnLoad runs, so their handlers and data are in
        // place by the time the base load completes.
        mLongCardComponent.OnLoad();
        mComponent.OnLoad();
        RefreshCardNumber(5009001);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        mLongCardComponent.OnRelease();
        base.OnRelease();
    }

    private void EventCloseUI(ButtonScript obj, System.Object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.CreateMahJongPrivateRoomGUI);
    }

    /// <summary>
    /// Looks up BackPackModule on each call and writes the count of the given item id into
    /// mLabelCardNumber; the count is read once at load.
    /// </summary>
    private void RefreshCardNumber(int itemID)
    {
        BackPackModule mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        int iCardNum = mBackPackModule.GetItemCount(itemID);

        mLabelCardNumber.text = iCardNum.ToString();
    }
}
