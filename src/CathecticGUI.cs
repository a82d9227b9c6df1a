/*
 * Betting choice panel. Each handler sends one fixed stake value through MahJongModule: the never
 * and no handlers send 0, buy sends 1, and always sends 3. OnLoad binds only the no-score and
 * one-score sprites.
 */
using UnityEngine;
/// <summary>
/// 押注界面
/// </summary>
public class CathecticGUI : BaseUI
{
    /// <summary>
    /// 不猜
    /// </summary>
    public UISprite mSpriteNever = null;
    /// <summary>
    /// 包赔不能点炮
    /// </summary>
    public UISprite mSpriteNoScore = null;
    /// <summary>
    /// 押注一分
    /// </summary>

    public UISprite mSpriteOneScore = null;


    /// <summary>
    /// 多局押注
    /// </summary>
    public UISprite mSpriteBuy = null;

    MahJongModule mMahJongModule = null;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.CathecticGUI;
    }
    protected override void OnLoad()
    {
        // The no-score sprite sends 0.
        UIManager.SetButtonEventHandler(mSpriteNoScore.gameObject, EnumButtonEvent.OnClick, EventNo, 0, 0);
        // The one-score sprite goes to EventBuy, which sends 1.
        UIManager.SetButtonEventHandler(mSpriteOneScore.gameObject, EnumButtonEvent.OnClick, EventBuy, 0, 0);
        // Fetched in OnLoad, before any click on the bound sprites can reach the handlers.
        mMahJongModule = ModuleManager.Instance.GetModule<MahJongModule>();
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        base.OnRelease();
    }
    /// <summary>
    /// 三种不同的方案
    /// </summary>
    #region
    public void EventNever(ButtonScript obj, object args, int param1, int param2)
    {
        mMahJongModule.SendCathecticValue(0);
    }

    public void EventNo(ButtonScript obj, object args, int param1, int param2)
    {
        mMahJongModule.SendCathecticValue(0);
    }

    public void EventBuy(ButtonScript obj, object args, int param1, int param2)
    {
        mMahJongModule.SendCathecticValue(1);
    }

    public void EventAlways(ButtonScript obj, object args, int param1, int param2)
    {
        mMahJongModule.SendCathecticValue(3);
    }
    #endregion
}
