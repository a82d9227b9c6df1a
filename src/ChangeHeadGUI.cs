/*
 * Builds a head-picture chooser. OnLoad fills the tables with one cell per configured head, four
 * per table, and then moves the upload button into the last table used. Clicking a head stores its
 * index in headID; clicking upload sets headID to 255 and opens the phone photo picker. OK sends
 * headID through PlayerModule and closes the panel. When headID is 255, OK first calls
 * MainCameraFunction.ShowPhotoUpLoad and closes without sending if that call returns false.
 */
using UnityEngine;

public class ChangeHeadGUI : BaseUI
{
    /// <summary>
    /// 玩家头像
    /// </summary>
    public UITable[] mTables;


    public UIButton mButtonOK;

    public UIButton mButtonReturn;

    public UITexture mButtonUploadHead;

    public UISprite mSpriteBackGround;

    private Texture2D mReadyUpTexture;

    private PlayerModule mPlayerModule;
    private PlayerData mPlayerData;
    /// <summary>
    /// Starts at uint.MaxValue, so pressing OK before any head or upload click sends that value.
    /// </summary>
    private uint headID = uint.MaxValue;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.ChangeHeadGUI;
    }

    protected override void OnLoad()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();

        //关闭
        UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);

        //背景关闭
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);
        //上传头像
        UIManager.SetButtonEventHandler(mButtonUploadHead.gameObject, EnumButtonEvent.OnClick, EventUploadHead, 0, 0);

        //确认按钮
        UIManager.SetButtonEventHandler(mButtonOK.gameObject, EnumButtonEvent.OnClick, EventButtonOK, 0, 0);

        //添加消息接受者
        MessageController.Instance.AddNotification("RFHEADCEL", NotificationRefreshCellTexture);

        OnRefreshGridHead();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        //移除消息接受者
        MessageController.Instance.RemoveNotification("RFHEADCEL", NotificationRefreshCellTexture);

        base.OnRelease();
    }
    /// <summary>
    /// 刷新Grid 
    /// </summary>
    void OnRefreshGridHead()
    {
        int tableCount = InitTables();

        int headCount = PlayerConfig.Instance.GetHeadListCount();
        int headId = (int)mPlayerData.PORTRAITID;

        // The current portrait is marked only when its ID is a valid head index; any other ID
        // marks index 0.
        int curCheckHead = 0;
        if (headId < headCount)
        {
            curCheckHead = headId;
        }
        int column = 0;
        for (int i = 0; i < headCount; ++i)
        {
            // Four heads go into each table: heads 0–3 go to table 0 and heads 4–7 to table 1.
            // Example: with 3 tables and 14 heads, heads 0–11 are placed; at i = 12 the column is
            // 3, so it is clamped to 2 and the loop stops.
            column = i / 4;
            if (tableCount <= column)
            {
                column = tableCount - 1;
                break;
            }
            GameObject objHead = NGUITools.AddChild(mTables[column].gameObject, ResourcesManager.Instance.GetResources("Prefab/GUI/Player/TextureChangeHeadCell") as GameObject);

            TextureChangeHeadCell headCell = objHead.GetComponent<TextureChangeHeadCell>();
            if (null == headCell)
            {
                // Returning here also skips placing the upload button and calling InitCheck.
                return;
            }

            headCell.OnRefreshTextureHead(i);

            if (curCheckHead == i)
            {
                headCell.OnRefreshCheck();
            }

            // The head index travels as param1, which EventTextureHead stores as headID.
            UIManager.SetButtonEventHandler(objHead.gameObject, EnumButtonEvent.OnClick, EventTextureHead, i, 0);
        }
        // column is the table of the last head placed, or 0 when there are no heads, so mTables
        // needs at least one entry.
        AddUploadHeadButtonToTable(column);

        InitCheck();
    }

    private int InitTables()
    {
        int tableCount = mTables.Length;
        for (int i = 0; i < tableCount; ++i)
        {
            // Every table gets the same layout: four columns, filled downward, centred cells and
            // 5-unit padding.
            mTables[i].columns = 4;
            mTables[i].direction = UITable.Direction.Down;
            mTables[i].sorting = UITable.Sorting.None;
            mTables[i].pivot = UIWidget.Pivot.Center;
            mTables[i].cellAlignment = UIWidget.Pivot.Center;
            mTables[i].hideInactive = true;
            mTables[i].keepWithinPanel = false;
            mTables[i].padding = new Vector2(5, 5);
        }

        return tableCount;
    }

    void InitCheck()
    {
    }


    //关闭
    private void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ChangeHeadGUI);
    }

    //系统头像
    private void EventTextureHead(ButtonScript obj, object args, int param1, int param2)
    {
        headID = (uint)param1;
    }

    //更换玩家头像
    private void EventButtonOK(ButtonScript obj, object args, int param1, int param2)
    {
        // 255 is the value set by EventUploadHead and given to the upload cell as its PortraitId.
        if (headID == 255)
        {
            bool isOpen = MainCameraFunction.Instance.ShowPhotoUpLoad();
            if (!isOpen)
            {
                UIManager.GetInstance().CloseUI(EnumUIType.ChangeHeadGUI);
                return;
            }
        }
        mPlayerModule.SendChangePhoto(headID);
        UIManager.GetInstance().CloseUI(EnumUIType.ChangeHeadGUI);
    }

    //上传头像
    private void EventUploadHead(ButtonScript obj, object args, int param1, int param2)
    {
        headID = 255;
        PlatformTools.GetIns().PhonePhoto();
    }

    //添加上传头像按钮
    void AddUploadHeadButtonToTable(int index)
    {
        // Reparenting puts the upload button after the head cells in the chosen table.
        mButtonUploadHead.transform.parent = mTables[index].transform;

        TextureChangeHeadCell headCell = mButtonUploadHead.GetComponent<TextureChangeHeadCell>();

        if (null == headCell)
        {
            return;
        }
        headCell.PortraitId = 255;
    }

    /*-------------------------CALL BACK-------------------------*/
    void NotificationRefreshCellTexture(Notification notify)
    {
    }
}
