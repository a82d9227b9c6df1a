// Stands in for the NGUI library's inventory example (InvBaseItem, InvGameItem, InvDatabase, InvEquipment,
// UIItemSlot), which the example scripts kept in the program (EquipItems, EquipRandomItem, UIEquipmentSlot) use.
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class InvBaseItem
{
    public enum Slot { None, Weapon, Shield, Body, Shoulders, Bracers, Boots, Trinket, _LastDoNotUse }

    public int id16;
    public string name;
    public Slot slot = Slot.None;
    public int minItemLevel = 1;
    public int maxItemLevel = 50;
}

[Serializable]
public class InvGameItem
{
    public enum Quality { Broken, Cursed, Damaged, Worn, Sturdy, Polished, Improved, Crafted, Superior, Enchanted, Epic, Legendary, _LastDoNotUse }

    [SerializeField] int mBaseItemID = 0;
    public Quality quality = Quality.Sturdy;
    public int itemLevel = 1;

    InvBaseItem mBaseItem;

    public InvGameItem(int id, InvBaseItem bi) { mBaseItemID = id; mBaseItem = bi; }

    public InvBaseItem baseItem
    {
        get
        {
            if (mBaseItem == null) mBaseItem = InvDatabase.FindByID(mBaseItemID);
            return mBaseItem;
        }
    }
}

public class InvDatabase : MonoBehaviour
{
    static readonly List<InvDatabase> mList = new List<InvDatabase>();

    public int databaseID = 0;
    public List<InvBaseItem> items = new List<InvBaseItem>();

    /// <summary>The databases in the scene.</summary>
    static public InvDatabase[] list { get { return mList.ToArray(); } }

    void OnEnable() { mList.Add(this); }
    void OnDisable() { mList.Remove(this); }

    /// <summary>The upper 16 bits of the ID name the database, the lower 16 bits the item in it.</summary>
    static public InvBaseItem FindByID(int id32)
    {
        foreach (InvDatabase db in mList)
            if (db.databaseID == (id32 >> 16))
                foreach (InvBaseItem item in db.items)
                    if (item.id16 == (id32 & 0xFFFF)) return item;
        return null;
    }
}

public class InvEquipment : MonoBehaviour
{
    InvGameItem[] mItems;

    /// <summary>Puts the item in its base item's slot and returns what the slot held.</summary>
    public InvGameItem Equip(InvGameItem item)
    {
        if (item != null)
        {
            InvBaseItem baseItem = item.baseItem;
            if (baseItem != null) return Replace(baseItem.slot, item);
            Debug.LogWarning("Can't resolve the item ID of " + item);
        }
        return item;
    }

    /// <summary>Returns what the slot held; an item made for another slot is handed back unchanged.</summary>
    public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
    {
        InvBaseItem baseItem = (item != null) ? item.baseItem : null;
        if (slot != InvBaseItem.Slot.None)
        {
            if (baseItem != null && baseItem.slot != slot) return item;
            if (mItems == null) mItems = new InvGameItem[(int)InvBaseItem.Slot._LastDoNotUse];
            InvGameItem prev = mItems[(int)slot - 1];
            mItems[(int)slot - 1] = item;
            return prev;
        }
        if (item != null) Debug.LogWarning("Can't equip an item that doesn't specify an item slot");
        return item;
    }

    public InvGameItem GetItem(InvBaseItem.Slot slot)
    {
        int index = (int)slot - 1;
        if (slot != InvBaseItem.Slot.None && mItems != null && index < mItems.Length) return mItems[index];
        return null;
    }
}

/// <summary>A slot that shows an item and swaps it for the one being dragged.</summary>
public abstract class UIItemSlot : MonoBehaviour
{
    abstract protected InvGameItem observedItem { get; }

    abstract protected InvGameItem Replace(InvGameItem item);
}
