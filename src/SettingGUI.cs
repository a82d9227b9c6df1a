/*
 * Edits audio and dialect settings. On load it copies SettingModule's stored values into the
 * toggles and sliders. Toggle clicks push music, effect and language changes to AudioManager at
 * once, and the two public volume methods forward slider values. Nothing is stored until
 * OnRelease, which copies the widget values back into SettingModule and calls SaveSettingState, so
 * closing the panel by any route saves.
 */
using UnityEngine;

public class SettingGUI : BaseUI
{
    public UISprite mSpriteCloseUI;
    public UIButton mButtonReturn;

    public UIToggle mToggleMusic;
    public UIToggle mToggleSoundEffict;
    public UISprite mSpriteReSignIn;
    public UIToggle mToggleNanTong;
    public UIToggle mToggleHaiAn;
    public UIToggle mToggleHaiMen;
    public UIToggle mToggleRuDong;
    public UIToggle mToggleRuGao;
    public UIToggle mToggleTongZhou;

    public UISlider mSliderSound;
    public UISlider mSliderMusic;

    public UILabel mLabelWeixin;


    /// <summary>
    /// Holds the chosen language between clicks and close. It starts from
    /// SettingModule.LanguageType and is written back on release.
    /// </summary>
    private int languageType;

    private SettingModule mSettingModule;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.SettingGUI;
    }

    protected override void OnLoad()
    {
        mSettingModule = ModuleManager.Instance.GetModule<SettingModule>();
        UIManager.SetButtonEventHandler(mSpriteCloseUI.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(mToggleMusic.gameObject, EnumButtonEvent.OnClick, EventMusic);
        UIManager.SetButtonEventHandler(mToggleSoundEffict.gameObject, EnumButtonEvent.OnClick, EventSoundEffict);
        UIManager.SetButtonEventHandler(mSpriteReSignIn.gameObject, EnumButtonEvent.OnClick, EventReSignIn);

        // The trailing number arrives as param1 in EventLanguage and is the language value stored.
        // The same number-to-toggle mapping appears in setLanguageToggle, and both must stay in
        // step.
        UIManager.SetButtonEventHandler(mToggleNanTong.gameObject, EnumButtonEvent.OnClick, EventLanguage, 1);
        UIManager.SetButtonEventHandler(mToggleHaiAn.gameObject, EnumButtonEvent.OnClick, EventLanguage, 2); ;
        UIManager.SetButtonEventHandler(mToggleHaiMen.gameObject, EnumButtonEvent.OnClick, EventLanguage, 3); ;
        UIManager.SetButtonEventHandler(mToggleRuDong.gameObject, EnumButtonEvent.OnClick, EventLanguage, 4); ;
        UIManager.SetButtonEventHandler(mToggleRuGao.gameObject, EnumButtonEvent.OnClick, EventLanguage, 5); ;
        UIManager.SetButtonEventHandler(mToggleTongZhou.gameObject, EnumButtonEvent.OnClick, EventLanguage, 6); ;
        InitInfo();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        OnSaveSettingTable();
        base.OnRelease();
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {

        UIManager.GetInstance().CloseUI(EnumUIType.SettingGUI);
    }

    void EventMusic(ButtonScript obj, object args, int param1, int param2)
    {
        // The state is taken from the toggle's value after the click, then background audio is
        // started or stopped to match.
        AudioManager.Instance.BackgroundState = mToggleMusic.value;
        if (mToggleMusic.value)
        {
            AudioManager.Instance.PlayBackgroundAudio();
        }
        else
        {
            AudioManager.Instance.StopBackgroundAudio();
        }
    }

    void EventSoundEffict(ButtonScript obj, object args, int param1, int param2)
    {
        AudioManager.Instance.EffectState = mToggleSoundEffict.value;
        // Turning effects off pauses them; turning them on only sets the state and resumes
        // nothing.
        if (!mToggleSoundEffict.value)
        {
            AudioManager.Instance.PauseEffectAudio();
        }
    }

    void EventReSignIn(ButtonScript obj, object args, int param1, int param2)
    {
        // This only clears the stored login info; the panel stays open.
        WeChatLogin.instance.ClearLoginInfo();
    }

    void EventLanguage(ButtonScript obj, object args, int param1, int param2)
    {
        // AudioManager gets the value immediately, while languageType is saved only on release.
        AudioManager.Instance.LanguageType = param1;
        languageType = param1;
    }

    public void EventSoundVolum()
    {
        // Reads the slider's current value itself and passes it on unchanged.
        AudioManager.Instance.SetSoundVolum(mSliderSound.value);
    }

    public void EventMusicVolum()
    {
        AudioManager.Instance.SetMusicVolum(mSliderMusic.value);
    }

    void InitInfo()
    {
        var playerdata = ModuleManager.Instance.GetModule<PlayerData>();
        // The re-sign-in sprite is hidden with alpha 0 while PlayerData.GameIn is true, but its
        // click handler stays registered.
        if (playerdata.GameIn)
        {
            this.mSpriteReSignIn.alpha = 0;
        }
        else
        {
            mSpriteReSignIn.alpha = 1;
        }
        mToggleMusic.value = mSettingModule.MusicSettingState;
        mToggleSoundEffict.value = mSettingModule.SoundEffictSettingState;
        mSliderMusic.value = mSettingModule.MusicVolum;
        mSliderSound.value = mSettingModule.SoundVolum;
        // This also sets languageType, so an unchanged language is written back as it was loaded.
        setLanguageToggle(mSettingModule.LanguageType);
    }

    private void setLanguageToggle(int type)
    {
        languageType = type;
        // All six toggles are cleared first so that exactly one ends up set. A value outside 1 to
        // 6 selects the first toggle, while languageType keeps the out-of-range value.
        mToggleNanTong.Set(false);
        mToggleHaiAn.Set(false);
        mToggleHaiMen.Set(false);
        mToggleRuDong.Set(false);
        mToggleRuGao.Set(false);
        mToggleTongZhou.Set(false);

        switch (type)
        {
            case 1:
                mToggleNanTong.Set(true);
                break;
            case 2:
                mToggleHaiAn.Set(true);
                break;
            case 3:
                mToggleHaiMen.Set(true);
                break;
            case 4:
                mToggleRuDong.Set(true);
                break;
            case 5:
                mToggleRuGao.Set(true);
                break;
            case 6:
                mToggleTongZhou.Set(true);
                break;
            default:
                mToggleNanTong.Set(true);
                break;
        }
    }

    private void OnSaveSettingTable()
    {
        // Each of the four widget values is assigned only when it differs from the stored one. The
        // language is always assigned, and SaveSettingState runs on every release.
        if (mSettingModule.MusicSettingState != mToggleMusic.value)
        {
            mSettingModule.MusicSettingState = mToggleMusic.value;
        }
        if (mSettingModule.SoundEffictSettingState != mToggleSoundEffict.value)
        {
            mSettingModule.SoundEffictSettingState = mToggleSoundEffict.value;
        }
        if (mSettingModule.SoundVolum != mSliderSound.value)
        {
            mSettingModule.SoundVolum = mSliderSound.value;
        }
        if (mSettingModule.MusicVolum != mSliderMusic.value)
        {
            mSettingModule.MusicVolum = mSliderMusic.value;
        }
        mSettingModule.LanguageType = languageType;
        mSettingModule.SaveSettingState();
    }
}
