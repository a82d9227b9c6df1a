/*
 * Keeps the player's bag as items keyed by item_id, plus a copy sorted by item_id. That copy is
 * rebuilt after every change and announced with a SICU notification. A SICU server message carries
 * a checksum and a batch of items, which are merged into the store; SyncData's CRC of the sorted
 * list is then compared with that checksum. A RefreshItem message carries changed items, where a
 * num of zero removes an item. The remaining methods are lookups over the store or over item
 * prototypes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Net;
using ProtoBuf;
using Random = UnityEngine.Random;
using SolnoVia;
using GAMETimer;

/// <summary>
/// 背包模块
/// </summary>
public class BackPackModule : BaseObject
{
    private PlayerData mPlayerData;
    private SyncData mSyncData;
    /// <summary>
    /// Id of a resync timer event. A non-zero value means one is pending; a CRC match removes it
    /// and resets this field to 0.
    /// </summary>
    private int mSyncItemTimerID = 0;
    private Dictionary<ulong, MsgItem> mDictItem = new Dictionary<ulong, MsgItem>();
    /// <summary>
    /// Rebuilt from mDictItem by UpdateOwnItemList. GetItemList and the CRC check read this list,
    /// not the dictionary.
    /// </summary>
    private List<MsgItem> mListItem = new List<MsgItem>();

    public BackPackModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mSyncData = ModuleManager.Instance.GetModule<SyncData>();

        NetManager.GetInstance().AddCallback("SICU", RevcMsgRefreshBackPack);
        NetManager.GetInstance().AddCallback("RefreshItem", RevcMsgRefreshItem);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

	//获取背包内物品数量
	public int GetItemNumber()
	{
		return mDictItem.Count;
	}

    public void SendRefreshItem(uint check)
    {
        mSyncData = ModuleManager.Instance.GetModule<SyncData>();
        MsgRequestList request = new MsgRequestList();
        request.check = check;
        NetManager.GetInstance().SendMsgToServer("SICU", request);
    }

    private void RevcMsgRefreshBackPack(Message Msg)
    {
        uint check = Msg.ReadUInt32();
        // A new checksum means the batch replaces the bag, so the store is cleared first. With an
        // equal checksum, the batch is merged into the existing items.
        if (mSyncData.ItemCheckSum != check)
        {
            mDictItem.Clear();
            mSyncData.ItemCheckSum = check;
        }
        MemoryStream stream = new MemoryStream(Msg.ReadBytes());
        MsgItemCont msg = Game.Serial.Deserialize(stream, null, typeof(MsgItemCont)) as MsgItemCont;
        for (int i = 0; i < msg.msg_item.Count; ++i)
        {
            MsgItem MsgItem = msg.msg_item[i];
            if (MsgItem == null)
                continue;

            if (mDictItem.ContainsKey(MsgItem.item_id))
            {
                mDictItem[MsgItem.item_id] = MsgItem;
            }
            else
            {
                mDictItem.Add(MsgItem.item_id, MsgItem);
            }
        }
        //判读校验值 如果不一样需要重新同步
        UpdateOwnItemList();
        // The CRC is taken over the sorted list, so it follows item_id order. On a mismatch with a
        // pending timer, the method returns without touching the timer.
        uint value = mSyncData.GetCrcValue(mListItem);
        if (value != check)
        {
            if (mSyncItemTimerID > 0)
            {
                return;
            }
        }
        else
        {
            GlobalTimerTrigger.RemoveTimerEvent(mSyncItemTimerID);
            mSyncItemTimerID = 0;
        }
    }

    private void RevcMsgRefreshItem(Message Msg)
    {
        MemoryStream stream = new MemoryStream(Msg.ReadBytes());
        MsgItemCont msg = Game.Serial.Deserialize(stream, null, typeof(MsgItemCont)) as MsgItemCont;
        RefreshItem(msg.msg_item);
        UpdateOwnItemList();
    }

    public void UpdateOwnItemList()
    {
        mListItem.Clear();

        IDictionaryEnumerator enumerator = mDictItem.GetEnumerator();
        while (enumerator.MoveNext())
        {
            mListItem.Add(enumerator.Value as MsgItem);
        }
        // Sorting by item_id gives a fixed order for display and for the CRC, because dictionary
        // enumeration order is not defined.
        mListItem.Sort(delegate (MsgItem s1, MsgItem s2) { return s1.item_id.CompareTo(s2.item_id); });
        // Reuses the SICU name as a local notification telling listeners that the bag list
        // changed.
        Notification notify = new Notification("SICU", this, null);
        notify.Send();
    }

    public void RefreshItem(List<MsgItem> ItemList)
    {
        for (int i = 0; i < ItemList.Count; ++i)
        {
            MsgItem MsgItem = ItemList[i];
            // An item_id of 0 means the item is identified only by its template. It is matched to
            // an existing item of that template and takes over that item's id. Otherwise the item
            // is matched by its own id.
            if (MsgItem.item_id == 0)
            {
                RefreshItem(MsgItem.template_id, MsgItem);
            }
            else
            {
                RefreshItem(MsgItem.item_id, MsgItem);
            }
        }
        // RevcMsgRefreshItem calls UpdateOwnItemList again after this, so one incoming RefreshItem
        // message sends the SICU notification twice.
        UpdateOwnItemList();
    }

    private void RefreshItem(uint template_id, MsgItem Item)
    {
        List<ulong> ItemList = GetOnlyIDByTemplateID((int)template_id);
        // Uses the first id the dictionary enumeration yields for this template. If the bag holds
        // no item of that template, the update is dropped.
        if (ItemList.Count > 0)
        {
            ulong id = ItemList[0];
            if (Item.num == 0)
            {
                mDictItem.Remove(id);
            }
            else
            {
                Item.item_id = id;
                mDictItem[id] = Item;
            }
        }
    }

    private void RefreshItem(ulong id, MsgItem Item)
    {
        if (mDictItem.ContainsKey(id))
        {
            if (Item.num == 0)
            {
                mDictItem.Remove(id);
            }
            else
            {
                mDictItem[id] = Item;
            }
        }
        else
        {
            // A new id is added even when its num is 0.
            mDictItem.Add(id, Item);
        }
    }

    public MsgItemCont GetItemList()
    {
        MsgItemCont Item = new MsgItemCont();
        // The container is new, but the MsgItem objects in it are the same ones the bag holds.
        Item.msg_item.AddRange(mListItem);
        return Item;
    }

    public List<ulong> GetOnlyIDByTemplateID(int id)
    {
        List<ulong> ItemList = new List<ulong>();

        IDictionaryEnumerator enumerator = mDictItem.GetEnumerator();
        while (enumerator.MoveNext())
        {
            MsgItem Item = enumerator.Value as MsgItem;
            if ((int)Item.template_id == id)
            {
                ItemList.Add(Item.item_id);
            }
        }
        return ItemList;
    }

    public int GetItemCount(int id)
    {
        int count = 0;

        IDictionaryEnumerator enumerator = mDictItem.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if ((int)(enumerator.Value as MsgItem).template_id == id)
            {
                // Sums num over every stack of this template; for example, stacks of 3 and 5 give
                // 8.
                count += (int)((enumerator.Value as MsgItem)).num;
            }
        }
        return count;
    }

    //获取物品资源名称
    public string GetItemSpineString(int id)
    {
        ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id);

        if (prototype == null) return "未知";

        return prototype.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.PROTO_ITEM_SPINE);
    }

    //是否可以放入文房
    public bool GetIsCanAddToBag(int id)
    {
        ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id);

        if (prototype == null) return false;

        return prototype.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.PROTO_ITEM_ABLE_BAG);
    }

    //获取物品名字
    public string GetItemName(int id)
    {
        ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id);

        if (prototype == null) return "未知";

        return prototype.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.PROTO_ITEM_NAME);
    }
}
