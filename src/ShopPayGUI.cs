/*
 * Shows one item's name and price and starts a device payment for it. OnLoad turns the PurchaseID
 * that ShopGUI.EventBuy stored into mShopData through ShopConfig. Both pay handlers act only on
 * that entry's sku. The CLOSE_PAY_GUI handler is added on load and removed on release, so it is
 * active only while the window exists.
 */
using UnityEngine;

/// <summary>
/// 支付界面: 付 ShopCurrencyModule.PurchaseID 那件商品的钱, 经设备上的微信或支付宝支付
/// (PlatformTools); 服务器确认到账 (SBUY) 时 CLOSE_PAY_GUI 关闭本界面, 未付款则什么都不加.
/// </summary>
public class ShopPayGUI : BaseUI
{
    public UIButton mButtonClose;
    public UIButton mButtonWeChatPay;
    public UIButton mButtonAliPay;
    public UILabel mLabelName;

    private ShopData mShopData;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.ShopPayGUI;
    }

    protected override void OnLoad()
    {
        ShopCurrencyModule module = ModuleManager.Instance.GetModule<ShopCurrencyModule>();
        mShopData = ShopConfig.Instance.GetShopMoneyInfo(module.PurchaseID);
        // When the id has no config entry, mShopData stays null. The label keeps its prefab text,
        // and both pay buttons do nothing.
        if (mShopData != null)
        {
            mLabelName.text = mShopData.name + " " + mShopData.price + "元";
        }
        MessageController.Instance.AddNotification("CLOSE_PAY_GUI", NotificationClosePay);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventClose);
        UIManager.SetButtonEventHandler(mButtonWeChatPay.gameObject, EnumButtonEvent.OnClick, EventWeChatPay);
        UIManager.SetButtonEventHandler(mButtonAliPay.gameObject, EnumButtonEvent.OnClick, EventAliPay);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("CLOSE_PAY_GUI", NotificationClosePay);
        base.OnRelease();
    }

    private void EventWeChatPay(ButtonScript obj, object args, int param1, int param2)
    {
        if (mShopData != null)
        {
            PlatformTools.GetIns().WeChatPay(mShopData.sku);
        }
    }

    private void EventAliPay(ButtonScript obj, object args, int param1, int param2)
    {
        if (mShopData != null)
        {
            PlatformTools.GetIns().ZhiFuBaoPay(mShopData.sku);
        }
    }

    /// <summary>
    /// This makes the same CloseUI call as EventClose, so a notification and a close press end in
    /// the same state.
    /// </summary>
    private void NotificationClosePay(Notification notify)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ShopPayGUI);
    }

    private void EventClose(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ShopPayGUI);
    }
}
