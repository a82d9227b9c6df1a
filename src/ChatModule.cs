/*
 * Connects in-game chat to the game server and to a voice IM SDK. Face, text and voice messages go
 * to the server under "CR" as MsgChat with channel id 0, 1 or 2, and received messages are routed
 * by channel id to UI notifications. For voice, SendBeginRecording records to a file and
 * SendEndChannelVoice stops the recording and uploads it. A successful upload sends the file URL
 * as a channel 2 chat. An incoming channel 2 message raises CHAT_PLAY_CHANNEL_IM, which this
 * module also listens to in order to play the clip. Login and upload failures retry by sending
 * notifications that this module itself handles, and the shared mRetryCount limits how many times
 * that happens.
 */
using System;
using System.Text;
using SolnoVia;
using YunvaIM;
using System.IO;

public class ChatModule : BaseObject
{
	/// <summary>
	/// Each playback increments this serial and passes it as the extension string. The finish
	/// callback compares the echoed value to the latest serial. For example, if clip A starts with
	/// serial 1 and clip B with serial 2, A's finish reports "1", which does not equal 2, so only
	/// B's finish restores background audio.
	/// </summary>
	int mPlaySerial = 0;
	private FriendChatType mFriendChatType = FriendChatType.Text;

	ChannelSpeakState mChannelSpeakState = ChannelSpeakState.EndSpeak;
	ChannelPlayState mChannelPlayState = ChannelPlayState.EndIM;
	string mRoomId = string.Empty;

	PlayerData mPlayerData;

    /// <summary>
    /// Shared by the login and upload paths. It is incremented before each attempt and reset to 0
    /// on success.
    /// </summary>
    int mRetryCount = 0;

	public ChatModule()
	{
		AutoRegisterToModuleManager = true;
	}

	protected override void OnLoad()
	{
		mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
		EventListenerManager.AddListener(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, RecvImRecordVolume);
		MessageController.Instance.AddNotification("MG_CT_IM", NotifiChatChannelIM);
		MessageController.Instance.AddNotification("CHAT_PLAY_CHANNEL_IM", NotifiPlayChannelIM);
        MessageController.Instance.AddNotification("CHIT_LOGIN", NotifiChatLogin);
		Net.NetManager.GetInstance().AddCallback("CR", RecvChatData);
		base.OnLoad();
	}

	protected override void OnRelease()
	{
		MessageController.Instance.RemoveNotification("MG_CT_IM", NotifiChatChannelIM);
		MessageController.Instance.RemoveNotification("CHAT_PLAY_CHANNEL_IM", NotifiPlayChannelIM);
        MessageController.Instance.RemoveNotification("CHIT_LOGIN", NotifiChatLogin);
		base.OnRelease();
	}

	public bool GetIsText()
	{
		return mFriendChatType == FriendChatType.Text;
	}

	public bool GetIsIM()
	{
		return mFriendChatType == FriendChatType.IM;
	}

	public void SetFriendChatType(FriendChatType type)
	{
		mFriendChatType = type;
	}
	public bool GetIsSpeak()
	{
		return mChannelSpeakState == ChannelSpeakState.PlaySpeak;
	}
	public bool GetIsPlay()
	{
		return mChannelPlayState == ChannelPlayState.PlayIM;
	}

    public void SendInit()
    {
        try
        {
            // The channel entry at index 2 is parsed as the SDK app id. A parse failure is caught
            // and logged.
            uint appId = uint.Parse(ChatConfig.Instance.GetChatChannel(2));
            int init = YunVaImSDK.instance.YunVa_Init(0, appId, UnityEngine.Application.persistentDataPath, false);
            if (init == 0)
            {
                GameDebug.Log("初始化成功...");
            }
            else
            {
                GameDebug.Log("初始化失败...");
            }
        }
        catch (Exception e)
        {
            GameDebug.LogR(e.Message);
        }
    }
    void NotifiChatLogin(Notification notify)
    {
        SendLogin(mPlayerData.PID);
    }
    //登录IM
    public void SendLogin(ulong pid)
    {
        // The doubled braces escape literal braces in string.Format. For pid 42 the result is
        // {"nickname":"42","uid":"42"}.
        string frammat = "{{\"nickname\":\"{0}\",\"uid\":\"{1}\"}}";
        string login = string.Format(frammat, pid, pid);
        string[] roomId = new string[] { ChatConfig.Instance.GetChatChannel(3) };
        mRetryCount++;
        try
        {
            string appkey = ChatConfig.Instance.GetChatChannel(4);
            YunVaImSDK.instance.YunVaOnLogin(login, appkey, roomId, 0, (ImThirdLoginResp data) =>
            {
                if(data.result == 0)
                {
                    GameDebug.Log(string.Format("账号登录成功，昵称:{0},用户ID:{1}", data.nickName, data.userId));
                    
                    YunVaImSDK.instance.RecordSetInfoReq(true);
                    mRetryCount = 0;
                }
                else
                {
                    GameDebug.Log(string.Format("账号登录失败，错误消息：{0}", data.msg));
                    if (mRetryCount > 5)
                    {
                        return;
                    }
                    // This sends CHIT_LOGIN, which NotifiChatLogin handles by calling SendLogin
                    // again, so each retry increments the counter.
                    RefreshChatLogin();
                }

            }, (ImChannelLoginResp channelResp) =>
            {
                if (channelResp.result == 0)
                {
                    GameDebug.Log(string.Format("频道登录成功..."));
                    mRetryCount = 0;
                }
                else
                {
                    GameDebug.Log(string.Format("频道登录失败...")+channelResp.msg);
                    if (mRetryCount > 5)
                    {
                        return;
                    }
                    RefreshChatLogin();
                }
            });
        }
        catch (Exception e)
        {
            GameDebug.LogR(e.Message);
        }
    }
    void NotifiChatChannelIM(Notification notify)
    {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        string chatPath = (string)notify.Content;
        SendChannelIMMessage(chatPath);
    }
    //上传录音文件

	public void SendChannelIMMessage(string path)
    {
        try
        {
            mRetryCount++;
            // A failure while the counter is above 5 shows message 218 and resets the counter so
            // that later uploads start fresh. Otherwise it retries through MG_CT_IM, which
            // NotifiChatChannelIM turns back into this call.
            YunVaImSDK.instance.UploadFileRequest(path, string.Empty, (ImUploadFileResp uploadResp) =>
            {
                if (uploadResp.result == 0)
                {
                    GameDebug.Log("上传成功");
                    mRetryCount = 0;
                    // The uploaded file's URL is sent as a channel 2 voice chat.
                    SendChatText(uploadResp.fileurl, 2);
                }
                else
                {
                    GameDebug.Log("上传失败");
                    if (mRetryCount > 5)
                    {
                        GameMessage.ShowMessage(MessageConfig.Instance.GetString(218));
                        mRetryCount = 0;
                        return;
                    }
                    RefreshChatChannelIM(path);
                }
            });
        }
        catch (Exception e)
        {
            GameDebug.Log("上传失败"+e.Message);
            if (mRetryCount > 5)
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(218));
                mRetryCount = 0;
                return;
            }
            RefreshChatChannelIM(path);
        }
    }
    //播放音频

    void NotifiPlayChannelIM(Notification notify)
    {
        // Voice clips are not played in the LobbyGUI scene, and the play state is left unchanged
        // there.
        if (Game.Instance.CurrentSceneName == "LobbyGUI")
            return;
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        MsgChat data = notify.Content as MsgChat;
        if (data == null)
            return;
		SendPlayFriendSound(data);
		// Set after playback is requested. The finish callback sets it back to EndIM.
		mChannelPlayState = ChannelPlayState.PlayIM;
	}

	public void SendPlayFriendSound(MsgChat data)
	{
		AudioManager.Instance.IsPauseBackgroundAudio(false);
		++mPlaySerial;
		try
		{
			// The message text holds the clip URL and is passed as both path arguments. The serial
			// string is passed as the extension and comes back in finishResp.ext.
			YunVaImSDK.instance.RecordStartPlayRequest(data.text, data.text, mPlaySerial.ToString(), (ImRecordFinishPlayResp finishResp) =>
			{
				RefreshIMEndGUI(data);
				mChannelPlayState = ChannelPlayState.EndIM;
				if (mPlaySerial == int.Parse(finishResp.ext))
				{
                    if(!mPlayerData.GameIn)
						AudioManager.Instance.IsPauseBackgroundAudio(true);
				}


			});
		}
		catch (Exception e)
		{
            if (!mPlayerData.GameIn)
                AudioManager.Instance.IsPauseBackgroundAudio(true);
			GameDebug.LogR(e.Message);
		}
	}

    //获取录音

    public void SendBeginRecording()
    {
		AudioManager.Instance.IsPauseBackgroundAudio(false);
		// Any clip that is playing is stopped before recording starts.
		SendStopPlayRequest();
		mChannelSpeakState = ChannelSpeakState.PlaySpeak;
		// The file name comes from DateTime.Now.ToFileTime, so recordings started at different
		// ticks get separate files.
		string path = string.Format("{0}/{1}.amr",UnityEngine.Application.persistentDataPath,DateTime.Now.ToFileTime());
        try
        {
            int state = YunVaImSDK.instance.RecordStartRequest(path, string.Empty);
            // A state of 1911 shows message 206. Other return values are ignored.
            if (state == 1911)
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(206));
            }
        }
        catch (Exception e)
        {
            GameDebug.LogR(e.Message);
        }
    }
    public void SendEndChannelVoice(ulong wildCard)
    {
		mChannelSpeakState = ChannelSpeakState.EndSpeak;
        if (!mPlayerData.GameIn)
        {
            AudioManager.Instance.IsPauseBackgroundAudio(true);
        }
        try
        {
            YunVaImSDK.instance.RecordStopRequest((ImRecordStopResp data) =>
            {
                if (!string.IsNullOrEmpty(data.strfilepath))
                {
                    // A recording whose time divided by 1000 is at most 1 is not uploaded, and
                    // only the stop-play request is sent.
                    if (data.time / 1000 <= 1)
                    {
                        SendStopPlayRequest();
                        return;
                    }
                    GameDebug.Log("结束录音返回:strfilepath=" + data.strfilepath + ",time=" + data.time);
                    SendChannelIMMessage(data.strfilepath);
                }
            });
        }
        catch (Exception e)
        {
            GameDebug.LogR(e.Message);
        }
    }
    

    public void SendStopPlayRequest()
    {
        try
        {
            YunVaImSDK.instance.RecordStopPlayRequest();
        }
        catch (Exception e)
        {
            GameDebug.LogR(e.Message);
        }
    }

	public void RecvImRecordVolume(object data)
    {
        try
        {
            // Null data or another type makes the cast yield null, and the resulting exception is
            // caught and logged.
            ImRecordVolumeNotify volumeData = data as ImRecordVolumeNotify;
            RefreshMessageValume((int)volumeData.v_volume);
        }
        catch (Exception e)
        {
            GameDebug.Log(e.Message);
        }
    }




	void RecvChatData(Net.Message msg)
	{
		byte[] msgData = msg.ReadBytes();
		System.IO.MemoryStream memStream = new System.IO.MemoryStream(msgData);
		MsgChat data = Game.Serial.Deserialize(memStream, null, typeof(MsgChat)) as MsgChat;


		// Channel ids other than 0, 1 and 2 are ignored.
		if (data.channel_id == 0)
		{
			RefreshFaceRevSucceedGUI(data);
		}
		else if (data.channel_id == 1)
		{
			RefreshTextRevSucceedGUI(data);
		}
		else if (data.channel_id == 2)
		{
			RefreshIMPlayGUI(data);
		}

	}


	//发送表情或文字聊天
	public void SendChatText(string ChatString, uint unType)
	{
		MsgChat mMsgChat = new MsgChat();

		mMsgChat.text = ChatString;
		// The type follows the ids used in RecvChatData: 0 for face, 1 for text and 2 for a voice
		// file URL.
		mMsgChat.channel_id = unType;
		Net.NetManager.GetInstance().SendMsgToServer("CR", mMsgChat);
	}







    void RefreshMessageValume(int data)
    {
        Notification mMsg = new Notification("CHAT_VOLUME", this, data);
        mMsg.Send();
    }

    void RefreshTextRevSucceedGUI(MsgChat data)
    {
        Notification mMsg = new Notification("TEXT_CHANNEL", this, data);
        mMsg.Send();
    }
    void RefreshFaceRevSucceedGUI(MsgChat data)
    {
        Notification mMsg = new Notification("FACE_CHANNEL", this, data);
        mMsg.Send();
    }
    void RefreshIMPlayGUI(MsgChat data)
    {
        Notification mMsg = new Notification("CHAT_PLAY_CHANNEL_IM", this, data);
        mMsg.Send();
    }
    void RefreshIMEndGUI(MsgChat data)
    {
        Notification mMsg = new Notification("CHAT_END_CHANNEL_IM", this, data);
        mMsg.Send();
    }
    void RefreshChatLogin()
    {
        // CHIT_LOGIN is handled by NotifiChatLogin in this module, so sending it re-runs SendLogin
        // with the current PID.
        Notification mMsg = new Notification("CHIT_LOGIN", this);
        mMsg.Send();
    }

	void RefreshChannelLogin(string roomId)
	{
		Notification mMsg = new Notification("MJ_LOGIN_CH", this, roomId);
		mMsg.Send();
	}

	//通知地方切换房间
	void RefreshChangeChannel()
	{
		Notification mMsg = new Notification("MJ_CHANGE_CH", this);
		mMsg.Send();
	}

	//我发的IM
	void RefreshChatMessage(MsgChat data)
	{
		Notification mMsg = new Notification("MJ_CT_MG", this, data);
		mMsg.Send();
	}

	//重新上传IM
	void RefreshChatChannelIM(string pachUrl)
	{
		Notification mMsg = new Notification("MG_CT_IM", this, pachUrl);
		mMsg.Send();
	}
}

/// <summary>
/// Holds one chat line. mChatKind selects how mFriendText is read, and the Is methods below test
/// it, with IsOtherText matching kind 3.
/// </summary>
public class ChatData
{
	public uint mTime;
	public string mFriendText;
	public ulong mFriendUserId;
	public string mFriendUrlPath;
	public int mChatKind;
    public ulong mWildCard;
	//mChatKind = 0 时mFriendText是表情信息
	//mChatKind = 1 时mFriendText是文字信息
	//mChatKind = 2 时mFriendText是录音信息
	public int mValume;
	public int mindex;
    public string mAddWildCard;

	public bool IsText()
	{
		if (mChatKind == 1)
			return true;
		return false;
	}

    public bool IsOtherText()
    {
        if (mChatKind == 3)
            return true;
        return false;
    }

	public bool IsFace()
	{
		if (mChatKind == 0)
			return true;
		return false;
	}

	public bool IsIM()
	{
		if (mChatKind == 2)
			return true;
		return false;
	}

	/// <summary>
	/// Compares against mFriendUserId only.
	/// </summary>
	public bool IsMyChatData(ulong ID)
	{
		return mFriendUserId == ID;
	}

}
