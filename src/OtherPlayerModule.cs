/*
 * Caches other players' profiles and statistics by player id and exchanges ROPI and LK messages
 * with the game server. GetOtherPlayerData answers from the cache and sends an ROPI request when
 * the entry is missing or more than 60 server-time units old. The reply handler stores the
 * profile, stamps the time and broadcasts an ROPI notification so callers can read again. Room
 * player lists and statistics strings write into the same dictionary, and like replies update the
 * cached like count.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using SolnoVia;

/// <summary>
/// 玩家的统计数据
/// </summary>
public class OtherPlayerData
{
    /// <summary>
    /// Server time of the last write to this entry; GetOtherPlayerData compares it with the current
    /// server time.
    /// </summary>
    public long mCurTime;
    /// <summary>
    /// 平台返回的玩家信息
    /// </summary>
    public MsgPlayerInfo mOtherData;
    /// <summary>
    /// 自己请求服务器的玩家信息
    /// </summary>
    public string mStatistics = string.Empty;
}

public class OtherPlayerModule : BaseObject
{
    #region --> 字段

    /// <summary>
    /// 玩家的统计数据
    /// </summary>
    Dictionary<ulong, OtherPlayerData> mOtherPlayerData = new Dictionary<ulong, OtherPlayerData>();
    #endregion

    public OtherPlayerModule()
    {
        AutoRegisterToModuleManager = true;
    }

    #region --> 基类方法
    protected override void OnLoad()
    {
        // Replies to SendAskOtherPlayerData and SendZANOtherPlayer arrive through these two
        // callbacks.
        Net.NetManager.GetInstance().AddCallback("ROPI", RevcAskOtherData);
        Net.NetManager.GetInstance().AddCallback("LK", RevcAdmireOtherPlayer);
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        base.OnRelease();
    }
    #endregion

    #region --> 获取他人玩家信息

    /// <summary>
    /// Returns null for an unknown id after sending a request. Stale trace: stored at 100, read at
    /// 161 gives 61 &gt; 60, so a request is sent but the cached profile is still returned; read at
    /// 160 sends nothing. An entry made by RefreshStatisticsData returns null with no request until
    /// it is stale.
    /// </summary>
    public MsgPlayerInfo GetOtherPlayerData(ulong roleID)
    {
        if (!mOtherPlayerData.ContainsKey(roleID))
        {
            SendAskOtherPlayerData(roleID);
            return null;
        }

        OtherPlayerData playerData = mOtherPlayerData[roleID];
        if (Game.Instance.GetServerTime() - playerData.mCurTime > 60)
        {
            SendAskOtherPlayerData(roleID);
        }
        return playerData.mOtherData;
    }

    /// <summary>
    /// 发送玩家数据
    /// </summary>
    /// <param name="roleID"></param>
    public void SendAskOtherPlayerData(ulong roleID)
    {
        MsgInt msg = new MsgInt();
        // The unsigned id is cast to long to fit the message field.
        msg.value = (long)roleID;

        Net.NetManager.GetInstance().SendMsgToServer("ROPI", msg);
    }
    #endregion

    #region --> 赞别的玩家

    /// <summary>
    /// The server's answer comes back through RevcAdmireOtherPlayer.
    /// </summary>
    public void SendZANOtherPlayer(ulong roleID)
    {
        MsgInt msg = new MsgInt();
        msg.value = (long)roleID;
        Net.NetManager.GetInstance().SendMsgToServer("LK", msg);
    }
    #endregion

    #region --> 收到别人玩家数据

    /// <summary>
    /// 收到玩家基本信息
    /// </summary>
    /// <param name="msg"></param>
    private void RevcAskOtherData(Net.Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgPlayerInfo data = Game.Serial.Deserialize(stream, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;
        // An existing entry keeps its mStatistics; only the profile and time are replaced.
        if (mOtherPlayerData.ContainsKey(data.pid))
        {
            mOtherPlayerData[data.pid].mCurTime = Game.Instance.GetServerTime();
            mOtherPlayerData[data.pid].mOtherData = data;
        }
        else
        {
            OtherPlayerData othData = new OtherPlayerData();
            othData.mCurTime = Game.Instance.GetServerTime();
            othData.mOtherData = data;
            mOtherPlayerData.Add(data.pid, othData);
        }

        // The notification carries the freshly stored profile so listeners need not read the
        // cache.
        Notification no = new Notification("ROPI", this, data);
        no.Send();

    }

    /// <summary>
    /// 收到赞别人玩家的消息
    /// </summary>
    /// <param name="msg"></param>
    private void RevcAdmireOtherPlayer(Net.Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgUpdateValue data = Game.Serial.Deserialize(stream, null, typeof(MsgUpdateValue)) as MsgUpdateValue;

        OtherPlayerData otherData = null;
        if (mOtherPlayerData.TryGetValue(data.id, out otherData) && otherData.mOtherData != null)
        {
            // The like count is updated only for cached players with a profile; the notice is sent either way.
            otherData.mOtherData.like = (uint)data.val;
        }

        // A sound is played and the notice sent for every like reply, cached or not.
        AudioManager.Instance.PlayGameAudio(10002023);
        Notification no = new Notification("LK", this, data);
        no.Send();
    }
    #endregion

    #region --> 房间列表中是否有自己

    public void BJRoomPlayerAddToDict(List<MsgPlayerInfo> list)
    {
        PlayerData m_module = ModuleManager.Instance.GetModule<PlayerData>();
        for (int i = 0; i < list.Count; i++)
        {
            OtherPlayerData othData = new OtherPlayerData();
            othData.mCurTime = Game.Instance.GetServerTime();
            othData.mOtherData = list[i];
            ulong pid = list[i].pid;
            // The whole entry is replaced, so a statistics string stored earlier for this id is
            // lost.
            if (mOtherPlayerData.ContainsKey(pid))
            {
                mOtherPlayerData[pid] = othData;
            }
            else
            {
                mOtherPlayerData.Add(pid, othData);
            }

            // When the list holds the local player, PlayerData money is synced from it.
            if (pid == m_module.PID)
            {
                m_module.MONEY = list[i].money;
            }
        }
    }
    #endregion

    #region --> 请求统计数据
	/// <summary>
	/// 刷新统计数据
	/// </summary>
	public void RefreshStatisticsData(ulong id, string statistics)
	{
		// Empty statistics are ignored and no notification is sent.
		if (string.IsNullOrEmpty (statistics)) {
			return;
		}

		if (mOtherPlayerData.ContainsKey (id)) {
			mOtherPlayerData[id].mStatistics = statistics;
		} else {
			OtherPlayerData othData = new OtherPlayerData();
			// A new entry made here has no profile, so GetOtherPlayerData returns null for it
			// until a profile arrives.
			othData.mCurTime = Game.Instance.GetServerTime();
			othData.mStatistics = statistics;
			mOtherPlayerData.Add(id, othData);
		}

        // The notification carries only the id; listeners read the text back through
        // GetOtherPlayerStatistics.
        Notification no = new Notification("STATISTICS_REFRESHGUI", this, id);
		no.Send();
	}

	/// <summary>
	/// 获取统计数据
	/// </summary>
    /// <param name="pid"></param>
    /// <returns></returns>
    public string GetOtherPlayerStatistics(ulong pid)
	{
		// Returns null for an unknown id and an empty string for an entry that never got
		// statistics.
		if (mOtherPlayerData.ContainsKey (pid)) {
			return mOtherPlayerData[pid].mStatistics;
		}

		return null;
	}
    #endregion
}
