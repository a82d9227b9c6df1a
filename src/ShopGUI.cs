/*
 * Lists purchasable items in a grid and passes the chosen one to the payment window through shared
 * module state. OnLoad subscribes to REF_SHOP_MONEY before it asks ShopCurrencyModule for the
 * list. Each notification then rebuilds every row from ShopDiamonlist and then ShopMoneylist,
 * looking each id up in ShopConfig. A click writes the row's id into ShopCurrencyModule.PurchaseID
 * before opening ShopPayGUI, because that window reads the field in its own OnLoad.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 商城界面: 打开时请求商品列表 (SHOP), 收到 REF_SHOP_MONEY 后列出房卡与金币商品 (ShopConfig);
/// 点商品记下 ShopCurrencyModule.PurchaseID 并打开支付界面.
/// </summary>
public class ShopGUI : BaseUI
{
    public UIButton mButtonClose;
    public UIGrid mGridShop;
    public GameObject mShopItem;

    private ShopCurrencyModule mShopCurrencyModule;
    private List<GameObject> mCellList = new List<GameObject>();

    public override EnumUIType GetUIType()
    {
        return EnumUIType.ShopGUI;
    }

    protected override void OnLoad()
    {
        mShopCurrencyModule = ModuleManager.Instance.GetModule<ShopCurrencyModule>();
        // The handler is registered before SendRequestShopList, so a refresh raised by that
        // request already finds it. OnRelease removes the same key and handler pair.
        MessageController.Instance.AddNotification("REF_SHOP_MONEY", NotificationRefreshShop);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventClose);
        mShopCurrencyModule.SendRequestShopList();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("REF_SHOP_MONEY", NotificationRefreshShop);
        base.OnRelease();
    }

    private void NotificationRefreshShop(Notification notify)
    {
        // The old rows are destroyed first, so a second refresh replaces the grid rather than
        // appending to it. For example, 3 old cells followed by 2 diamond ids and 1 money id leave
        // 3 rows.
        for (int i = 0; i < mCellList.Count; ++i)
        {
            GameObject.Destroy(mCellList[i]);
        }
        mCellList.Clear();
        AddShopItem(mShopCurrencyModule.ShopDiamonlist);
        AddShopItem(mShopCurrencyModule.ShopMoneylist);
        mGridShop.Reposition();
    }

    private void AddShopItem(List<uint> list)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            ShopData data = ShopConfig.Instance.GetShopMoneyInfo(list[i]);
            GameObject cell = NGUITools.AddChild(mGridShop.gameObject, mShopItem);
            UILabel label = cell.GetComponentInChildren<UILabel>();
            if (label != null)
            {
                label.text = data.name + " " + data.price + "元";
            }
            // The item id travels as param1, and EventBuy casts it back to uint for PurchaseID.
            UIManager.SetButtonEventHandler(cell, EnumButtonEvent.OnClick, EventBuy, (int)data.id, 0);
            mCellList.Add(cell);
        }
    }

    private void EventBuy(ButtonScript obj, object args, int param1, int param2)
    {
        mShopCurrencyModule.PurchaseID = (uint)param1;
        UIManager.GetInstance().OpenUI(EnumUIType.ShopPayGUI);
    }

    private void EventClose(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ShopGUI);
    }
}
