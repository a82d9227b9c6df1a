/*
 * Keeps the backpack item list in sync: BackstageSyncData starts a repeating timer that serializes
 * the item list, takes its CRC32 and compares it with ItemCheckSum. While they differ it asks the
 * backpack module to refresh, passing the new CRC; once they match the timer is removed.
 */
using GAMETimer;
using SolnoVia;

public class SyncData : BaseObject
{
    private int mBackstageSynchItemTimerID;
    private uint mItemCheckSum = 0xffffffff;

    public SyncData()
        : base()
    {
        AutoRegisterToModuleManager = true;
    }

    public uint ItemCheckSum
    {
        get { return mItemCheckSum; }
        set { mItemCheckSum = value; }
    }


    protected override void OnLoad()
    {
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        // Removes the sync timer by its id so it cannot fire after release.
        GlobalTimerTrigger.RemoveTimerEvent(mBackstageSynchItemTimerID);

        base.OnRelease();
    }

    public void BackstageSyncData()
    {
        BackPackModule backPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        mBackstageSynchItemTimerID = GlobalTimerTrigger.AddTimerEvent(CheckSumItemList, 5, true);
    }

    public uint GetCrcValue(object value)
    {
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        Game.Serial.Serialize(stream, value);
        byte[] bytes = stream.ToArray();
        // The CRC32 covers the serialized bytes of the value, with a starting value of 0.
        return Net.NetCrC32.crc32(0, bytes, (uint)bytes.Length);
    }

    private void CheckSumItemList()
    {
        BackPackModule backPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        MsgItemCont itemCont = backPackModule.GetItemList();
        uint crclValue = GetCrcValue(itemCont);
        if (crclValue != mItemCheckSum)
        {
            backPackModule.SendRefreshItem(crclValue);
        }
        else
        {
            GlobalTimerTrigger.RemoveTimerEvent(mBackstageSynchItemTimerID);
        }
    }
}
