/*
 * Runs the toolbar of the replay scene. On Start it wires the return button, shows the room ID
 * from the mahjong module and fills a version label from the application version. Returning clears
 * the player's record flag and loads the lobby scene.
 */
using UnityEngine;

/// <summary>
/// 操作工具条
/// </summary>
public class ToolistRecordGUI : MonoBehaviour
{
    /// <summary> 返回 </summary>
    public UIButton mButtonReturn;
    /// <summary> 房间号文本 </summary>
    public UILabel mLableRoomID;

	public UILabel mLabelVersion;

    #region ..Member
    /// <summary> 游戏场景 </summary>
    private MahJong.MahJongRecordGameScenes mGameScenes;
    /// <summary> 麻将游戏模块 </summary>
    private MahJongModule mMahJongModule;

    #endregion

    #region <MonoBehaviour 成员>
    private void Start()
    {
        UIManager.SetButtonEventHandler(this.mButtonReturn.gameObject, EnumButtonEvent.OnClick, EventReturn, 0, 0);


        if (null != Game.Instance)
        {
            mGameScenes = Game.Instance.CurScene as MahJong.MahJongRecordGameScenes;
        }
        mMahJongModule = ModuleManager.Instance.GetModule<MahJongModule>();
        RefreshGUI();
    }
    #endregion

    #region ..Private Method
    /// <summary>
    /// 刷新显示状态UI
    /// </summary>
    private void RefreshGUI()
    {
        // The room ID is shown before the version, and both are set only once, from Start.
        InitRoomData();
        InitVersion();
    }

    /// <summary>
    /// 初始化房间数据
    /// </summary>
    private void InitRoomData()
    {
        mLableRoomID.text = mMahJongModule.MahJongRoomData.room_id.ToString();
    }

    /// <summary>
    /// 显示版本号
    /// </summary>
    private void InitVersion()
    {
        string format = MessageConfig.Instance.GetString(202);
        string VersionNum = string.Empty;
        VersionNum = Application.version;
        // An empty application version leaves the label's existing text unchanged.
        if (string.IsNullOrEmpty(VersionNum))
        {
            return;
        }
        mLabelVersion.text = string.Format(format, VersionNum);
    }

    /// <summary>
    /// 事件方法：返回
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    private void EventReturn(ButtonScript obj, object args, int param1, int param2)
    {
        PlayerData pd = ModuleManager.Instance.GetModule<PlayerData>();
        // The record flag is cleared before the lobby scene is created.
        pd.GameRecord = false;
        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
    }

    #endregion
}
