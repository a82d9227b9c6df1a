/*
 * Rename dialog: OK rejects an empty name with config message 16 and a name that is too long with
 * message 32. A valid name is sent through PlayerModule and the panel closes. The background and
 * the close button also close the panel.
 */
using UnityEngine;
using System.Text;

public class ChangeNameGUI : BaseUI
{
    public UIButton mButtonOK;
    public UIButton mButtonClose;
    public UISprite mSpriteBackGround;
    public UILabel mLabelInput;

    private PlayerModule mPlayerModule;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.ChangeNameGUI;
    }

    protected override void OnLoad()
    {
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();

        //背景关闭
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);
        //关闭
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);

        //确认按钮
        UIManager.SetButtonEventHandler(mButtonOK.gameObject, EnumButtonEvent.OnClick, EventButtonOK, 0, 0);

        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    //关闭
    private void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ChangeNameGUI);
    }

    //更换玩家名称
    private void EventButtonOK(ButtonScript obj, object args, int param1, int param2)
    {
        string nickName = mLabelInput.text;
        if (nickName.Length <= 0)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(16));
            return;
        }

        // The limit counts bytes in the platform's default encoding rather than characters.
        // Example: with a limit of 12 and an encoding that uses two bytes per character, only 6
        // such characters fit.
        byte[] nameBytes = System.Text.Encoding.Default.GetBytes(nickName);
        if (nameBytes.Length > GameConfig.Instance.GetInputData().name_max_long)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(32));
            return;
        }


        mPlayerModule.SendChangeName(nickName);
        UIManager.GetInstance().CloseUI(EnumUIType.ChangeNameGUI);
    }
}
