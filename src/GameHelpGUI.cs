/*
 * Shows one of two help pages behind tabs, starting on the tab stored in SettingModule.TABTPYE.
 * Each tab click calls ShowTrueTabAndPage. That method activates one page object, deactivates the
 * other and fills that page's label from a config doc string.
 */
using UnityEngine;

public class GameHelpGUI : BaseUI
{
    public UIButton mButtonReturn;
    public UILabel mLabelCommonError;
    public UILabel mLabelRunfast;
    public UIToggle mTogQidong;
    public UIToggle mTogRunfast;
    public GameObject mQidong;
    public GameObject mRunfast;
    private SettingModule mSettingModule;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.GameHelpGUI;
    }

    protected override void OnLoad()
    {
        mSettingModule = ModuleManager.Instance.GetModule<SettingModule>();

        UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, CloseUI);
        // The two toggles use OnClick4Tab, while the return button uses plain OnClick.
        UIManager.SetButtonEventHandler(mTogQidong.gameObject, EnumButtonEvent.OnClick4Tab, EventCommonError);
        UIManager.SetButtonEventHandler(mTogRunfast.gameObject, EnumButtonEvent.OnClick4Tab, EventNanJingMahjong);
        // The starting tab is read once on load; tab clicks here do not write back to
        // SettingModule.
        ShowTrueTabAndPage(mSettingModule.TABTPYE);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void ShowTrueTabAndPage(EnumGameHelpTab EnumType)
    {
        // After either known case exactly one of mQidong and mRunfast is active. Any other enum
        // value closes the panel instead of showing a page.
        switch (EnumType)
        {

            case EnumGameHelpTab.CommonError:
                mQidong.SetActive(true);
                mRunfast.SetActive(false);
                OnRefreshCommonError();
                break;
            case EnumGameHelpTab.NanJingMahjong:
                mQidong.SetActive(false);
                mRunfast.SetActive(true);
                OnRefreshNanJingMahjongGUI();
                break;
            default:
                UIManager.GetInstance().CloseUI(EnumUIType.GameHelpGUI);
                break;
        }
    }

    void OnRefreshCommonError()
    {
        // The doc text stores line breaks as backslash-n pairs, and they are turned into real
        // newlines here.
        mLabelCommonError.text = ClientConfig.Instance.GetDocString(11).Replace("\\n", "\n");
    }

    void OnRefreshNanJingMahjongGUI()
    {
        mLabelRunfast.text = ClientConfig.Instance.GetDocString(11).Replace("\\n", "\n");
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.GameHelpGUI);
    }

    void EventCommonError(ButtonScript obj, object args, int param1, int param2)
    {
        ShowTrueTabAndPage(EnumGameHelpTab.CommonError);
    }

    void EventNanJingMahjong(ButtonScript obj, object args, int param1, int param2)
    {
        ShowTrueTabAndPage(EnumGameHelpTab.NanJingMahjong);
    }
}
