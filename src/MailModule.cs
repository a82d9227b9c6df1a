/*
 * Keeps the player's mail in two ID-keyed maps, one for system mail and one for common mail.
 * LoadMail fills the system map from the local database, and server replies to SendRequestMail
 * fill both maps. The callbacks registered in OnLoad handle those replies and rebuild each mail
 * record; system mail is also saved to, updated in and deleted from the local database. A claim
 * goes out as SRAD or CRAD, and only the reply credits the player and moves the mail to REVE.
 * LoadMail must run first, because it sets the display cap that GetMailList, SendRequestMail and
 * ScreeningMail read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolnoVia;
using ProtoBuf;

public class MailModule:BaseObject
{
	private PlayerData mPlayerData;
	/// <summary>
	/// Cap on shown mail, read from config in LoadMail; until then it stays 0.
	/// </summary>
	private int mMailMaxShowNum;
	/// <summary>
	/// System mail keyed by MailID; the only map that is written to the local database and trimmed
	/// by ScreeningMail.
	/// </summary>
	private Dictionary<ulong,RecvMailData> mSystemMail = new Dictionary<ulong,RecvMailData>();
	/// <summary>
	/// Mail marked IsPrivateMail, held in memory only; its reward-type entries are claimed
	/// automatically by AuthGetRoomItem.
	/// </summary>
	private Dictionary<ulong,RecvMailData> mCommonMail = new Dictionary<ulong,RecvMailData>();
	/// <summary>
	/// Buffer returned by GetMailList: callers get this same list object, which each call clears
	/// and refills and which the delete methods also edit.
	/// </summary>
	private List<RecvMailData> mMaillist = new List<RecvMailData>();
	
	/// <summary>
	/// Scratch list that ScreeningMail sorts to choose which system mail to drop.
	/// </summary>
	private List<RecvMailData> mRecvMailList = new List<RecvMailData>();
	
	public MailModule()

	{

		AutoRegisterToModuleManager = true;

	}

	
	protected override void OnLoad()

	{
		mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
		// Server tags are paired with handlers here; RMAIL, SRAD and CRAD are also the tags this
		// module sends, so their replies come back into these methods.
		Net.NetManager.GetInstance().AddCallback("RMAIL", this.RecvRequestMail);
		Net.NetManager.GetInstance().AddCallback("SRAD", this.RecvSystemReward);
		Net.NetManager.GetInstance().AddCallback("CRAD", this.RecvCommonReward);
		Net.NetManager.GetInstance().AddCallback("MFG", this.RevcMailCheck);
		base.OnLoad();

	}
	

	protected override void OnRelease()

	{
			
		base.OnRelease();

	}
	
	public void LoadMail(ulong roleID)
	{
		// The cap is set before the null check, so it takes effect even when the database returns
		// no list.
		mMailMaxShowNum = GameConfig.Instance.GetMailData().mMailMaxShowNum;
		List<RecvMailData> MailList = db.UnityDBCS.GetInstance().querySystemMail(roleID);
		
		if(MailList == null)
		{
			return;
		}
		
		// The map is cleared only after a non-null result, so a failed query keeps what was loaded
		// before; a duplicate ID keeps its first row.
		mSystemMail.Clear();
		
		for(int i=0;i<MailList.Count;i++)
		{
			RecvMailData tdata = MailList[i];
			
			if(mSystemMail.ContainsKey(tdata.MailID))
			{
				continue;
			}
			
			mSystemMail.Add(tdata.MailID,tdata);
		}
	}
	
	/// <summary>
	/// Builds the shown list in four passes: unclaimed system mail, unclaimed common mail, then
	/// claimed system mail and claimed common mail, which only fill the room left under the cap.
	/// </summary>
	public List<RecvMailData> GetMailList()
	{
		mMaillist.Clear();
		RecvMailData mailData=null;
		foreach (var item in this.mSystemMail)
		{
			mailData = item.Value as RecvMailData;
			if (!mailData.IsRevcState())
			{
				mMaillist.Add(mailData);
			}
		}
		// This check and the next run only after a whole map has been added, so the first two
		// passes can go over the cap: with a cap of 5, three unclaimed system mails and four
		// unclaimed common ones return seven entries.
		if (mMaillist.Count >= mMailMaxShowNum)
		{
			return mMaillist;
		}
		foreach (var item in this.mCommonMail)
		{
			mailData = item.Value as RecvMailData;
			if (!mailData.IsRevcState())
			{
				mMaillist.Add(mailData);
			}
		}
		if (mMaillist.Count >= mMailMaxShowNum)
		{
			return mMaillist;
		}
		// Here the cap is checked after each entry, so the claimed-mail passes stop at exactly the
		// cap.
		foreach (var item in this.mSystemMail)
		{
			mailData = item.Value as RecvMailData;
			if (mailData.IsRevcState())
			{
				mMaillist.Add(mailData);
			}
			if (mMaillist.Count >= mMailMaxShowNum)
			{
				return mMaillist;
			}
		}
		foreach (var item in this.mCommonMail)
		{
			mailData = item.Value as RecvMailData;
			if (mailData.IsRevcState())
			{
				mMaillist.Add(mailData);
			}
			if (mMaillist.Count >= mMailMaxShowNum)
			{
				return mMaillist;
			}
		}
		return mMaillist;
	}
	
	/// <summary>
	/// 请求邮件列表
	/// </summary>
	public void SendRequestMail()
	{
		// Sends the IDs of unclaimed mail already held, system first. If system mail fills the
		// cap, the common list goes out empty; otherwise common IDs are capped separately, so up
		// to twice the cap can be sent.
		MsgRequestMail msg = new MsgRequestMail();
		bool systemFull = false;
		foreach (var item in this.mSystemMail)
		{
			var mailData = item.Value as RecvMailData;
			if (mailData == null)
			{
				continue;
			}
			if (mailData.IsRevcState())
			{
				continue;
			}
			msg.systemList.Add(mailData.MailID);
			if (msg.systemList.Count >= mMailMaxShowNum)
			{
				systemFull = true;
				break;
			}
		}
		if (!systemFull)
		{
			foreach (var item in this.mCommonMail)
			{
				var mailData = item.Value as RecvMailData;
				if (mailData == null)
				{
					continue;
				}
				if (mailData.IsRevcState())
				{
					continue;
				}
				msg.commonList.Add(mailData.MailID);
				if (msg.commonList.Count >= mMailMaxShowNum)
				{
					break;
				}
			}
		}
		Net.NetManager.GetInstance().SendMsgToServer("RMAIL", msg);
	}
	
	public void RecvRequestMail(Net.Message msg)
	{
		// System mail is merged and trimmed before common mail, whose merge triggers automatic
		// claims, and the GUI refresh comes last.
		MemoryStream stream = new MemoryStream (msg.ReadBytes ());
		MsgMailList mails = Game.Serial.Deserialize (stream, null, typeof(MsgMailList)) as MsgMailList;
		
		RecvSystemMail (mails.systemList);
		RecvCommonMail (mails.commonList);
		NotificationRefreshMailGUI ();
	}
	
	public void SendSystemReward(ulong id)
	{
		MsgGainReward msg = new MsgGainReward();
		msg.idx = id;
		Net.NetManager.GetInstance().SendMsgToServer("SRAD", msg);
	}
	
	public void SendCommonReward(ulong id)
	{
		MsgGainReward msg = new MsgGainReward();
		msg.idx = id;
		Net.NetManager.GetInstance().SendMsgToServer("CRAD", msg);
	}
	
	public void RecvSystemReward(Net.Message msg)
	{
		MemoryStream stream = new MemoryStream (msg.ReadBytes ());
		MsgGainReward reward = Game.Serial.Deserialize (stream, null, typeof(MsgGainReward)) as MsgGainReward;
		// idx carries the MailID that SendSystemReward sent; an unknown ID is dropped with no
		// change.
		ulong key = reward.idx;
		if (!mSystemMail.ContainsKey (key))
		{
			return;
		}
		
		RecvMailData data = mSystemMail [key];
		if (data == null)
		{
			return;
		}
		if (reward.moneySpecified)
		{
			// Money is credited from the stored mail, not from the reply; RMB below is overwritten
			// with the server's total, while the message shows the mail's own Rmb amount.
			mPlayerData.MONEY += (long)data.Money;
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString((int)MessageConfig.ID.Message_ID_MAIL_RECV_REWARD), data.Money));
		}
		if(reward.rmbSpecified)
		{
			mPlayerData.RMB = reward.rmb;
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString((int)MessageConfig.ID.Message_ID_ADD_RECH_SUCCEED), data.Rmb));
		}
		BackPackModule backpack = ModuleManager.Instance.GetModule<BackPackModule> ();
		if(backpack!=null)
		{
			backpack.RefreshItem(reward.msg_item);
		}
		// The mail becomes REVE only after crediting, and the new state is saved so that a later
		// LoadMail sees the mail as claimed.
		NotificationRefreshFalg (key);
		data.SetState (MailReceiveState.REVE);
		db.UnityDBCS.GetInstance ().onRefreshSystemMail (data);
	}
	
	public void RecvCommonReward(Net.Message msg)
	{
		MemoryStream stream = new MemoryStream (msg.ReadBytes ());
		MsgGainReward reward = Game.Serial.Deserialize (stream, null, typeof(MsgGainReward)) as MsgGainReward;
		ulong key = reward.idx;
		// Mirrors RecvSystemReward on the common map, but the REVE state set at the end is kept in
		// memory only.
		if (!mCommonMail.ContainsKey (key))
		{
			return;
		}
		
		RecvMailData data = mCommonMail [key];
		if (data == null)
		{
			return;
		}
		if (reward.moneySpecified)
		{
			mPlayerData.MONEY += (long)data.Money;
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString((int)MessageConfig.ID.Message_ID_MAIL_RECV_REWARD), data.Money));
		}
		if(reward.rmbSpecified)
		{
			mPlayerData.RMB = reward.rmb;
			GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString((int)MessageConfig.ID.Message_ID_ADD_RECH_SUCCEED), data.Rmb));
		}
		BackPackModule backpack = ModuleManager.Instance.GetModule<BackPackModule> ();
		if(backpack!=null)
		{
			backpack.RefreshItem(reward.msg_item);
		}
		NotificationRefreshFalg (key);
		data.SetState (MailReceiveState.REVE);
	}
	
	
	/// <summary>
	/// 领取奖励.
	/// </summary>
	public void AllReceiveMail()
	{
		bool tbMoney = false;
		// GetMailList is rebuilt on each pass of the loop; the Send calls below only send
		// messages, so nothing here changes the mail maps between rebuilds.
		for(int i=0;i<GetMailList().Count;i++)
		{
			RecvMailData tmail = GetMailList()[i];
			// Skips mail with no reward and mail already claimed; the claimed state changes only
			// when the server reply arrives.
			if(!tmail.IsReward() || tmail.IsRevcState())
			{
				continue;
			}
			// IsPrivateMail is true only for mail built by RecvCommonMail, so common mail takes
			// the CRAD path.
			if(tmail.IsPrivateMail)
			{
				SendCommonReward(tmail.MailID);
			}
			else
			{
				SendSystemReward(tmail.MailID);
			}

			if(tmail.Money > 0)
			{
				tbMoney = true;
			}
		}
		
		// The coin effect plays once, after the loop, if any claimed mail carried money.
		if(Convert.ToBoolean(tbMoney))
		{
			Utilities.PlayFallCoinEffect();
		}
	}

	public void DeleteSystemMail(ulong mailID)
	{
		DeleteSMail(mailID);
		NotificationRefreshMailGUI();
	}
	
	/// <summary>
	/// Removes a system mail from the shown buffer, the map and the database without refreshing the
	/// GUI; an unknown ID does nothing.
	/// </summary>
	public void DeleteSMail(ulong mailID)
	{
		if(!mSystemMail.ContainsKey (mailID))
		{
			return;
		}
		
		for(int i=0;i<mMaillist.Count;i++)
		{
			RecvMailData tdata = mMaillist[i];
			if(tdata == null)
			{
				continue;
			}
			
			if(tdata.MailID!=mailID)
			{
				continue;
			}
			
			mMaillist.RemoveAt(i);
			break;
		}
		
		
		mSystemMail.Remove(mailID);
		
		db.UnityDBCS.GetInstance().onDeleteSysteMail(mPlayerData.PID, mailID);
	}
	
	/// <summary>
	/// Same removal for common mail, but nothing is written to the database and no refresh is sent.
	/// </summary>
	public void DeleteCommonMail(ulong mailID)
	{
		if(!mCommonMail.ContainsKey (mailID))
		{
			return;
		}
		
		for(int i=0;i<mMaillist.Count;i++)
		{
			RecvMailData tdata = mMaillist[i];
			if(tdata == null)
			{
				continue;
			}
			
			if(tdata.MailID!=mailID)
			{
				continue;
			}
			
			mMaillist.RemoveAt(i);
			break;
		}

		mCommonMail.Remove(mailID);
	}
	
	/// <summary>
	/// Only system mail counts: the result is true at the first mail that is not a notice, is
	/// unclaimed and carries a reward.
	/// </summary>
	public bool IsShowRedPoint()
	{
		RecvMailData mailData=null;
		foreach (var item in this.mSystemMail)
		{
			mailData = item.Value as RecvMailData;
			if (!mailData.IsNoticeType()&&!mailData.IsRevcState()&&mailData.IsReward())
			{
				return true;
			}
		}
		return false;
	}
	
	public void NotificationRefreshFalg(ulong mailID)
	{
		// Carries the mail ID so listeners can update that one mail's flag.
		Notification notify = new Notification ("REFFLAGUI", this, mailID);
		notify.Send ();
	}
	
	private void NotificationRefreshMailGUI()
	{
		Notification notify = new Notification ("REFGUI", this, null);
		notify.Send ();
	}	
	
	/// <summary>
	/// Every incoming mail is rebuilt as NOT_RECEIVED. A known ID therefore replaces its stored
	/// record, including a local REVE state, and that replacement is not written to the database;
	/// only new IDs are saved.
	/// </summary>
	private void RecvSystemMail(List<MsgSystemMail> list)
	{		
		for (int i=0;i<list.Count;i++)
		{
			MsgSystemMail msgMail = list[i];
			RecvMailData data = new RecvMailData();
			data.KindType = (int)msgMail.type;
			data.MailID = msgMail.mailid;
			data.Sendname = msgMail.name;
			data.Title = msgMail.title;
			data.Rontent = msgMail.content;
			data.Sendtime = msgMail.sendtime;
			data.Money = msgMail.reward;
			data.RoleID = mPlayerData.PID;
			data.SetState(MailReceiveState.NOT_RECEIVED); //先统一为未领取状态，领取之后改变
			data.ItemID = msgMail.template_id;
			data.ItemNum = msgMail.item_count;
			data.Rmb = msgMail.reward_rmb;
			
			data.IsPrivateMail = false;
			
			
			if (mSystemMail.ContainsKey(data.MailID))
			{
				mSystemMail[data.MailID] = data;
			}
			else
			{
				mSystemMail.Add(data.MailID,data);
				
				db.UnityDBCS.GetInstance().onSaveSystemMail(data);
			}
			
			// Sent once for each incoming mail, including IDs that were already held.
			Notification notification = new Notification("HALL_SHOW_MAIL_RED_POINT",this,null);
			notification.Send();
		}
		// Trimming runs even for an empty list, so the cap is checked on every reply.
		ScreeningMail();
	}
	
	/// <summary>
	/// Runs only when system mail exceeds the cap. For example, with a cap of 3 and five mails of
	/// which one is claimed, offset is 2: the claimed mail at index 0 is deleted, index 1 is
	/// unclaimed and skipped, four remain, and deleteCount 1 passes the earliest-sent entry of the
	/// re-sorted list to DeleteSMail.
	/// </summary>
	private void ScreeningMail()
	{
		mRecvMailList.Clear();
		if (mSystemMail.Count>mMailMaxShowNum)
		{
			foreach (var item in mSystemMail)
			{
				var mailData=item.Value as RecvMailData;
				mRecvMailList.Add(mailData);
			}
			// false sorts before true, so after the Reverse below the claimed mail sits at the
			// front.
			mRecvMailList.Sort((s1,s2)=>{
				return s1.IsRevcState().CompareTo(s2.IsRevcState());
			});
			mRecvMailList.Reverse();
			// First pass: among the first offset entries, only claimed mail is deleted.
			var offset = mSystemMail.Count - mMailMaxShowNum;
			for (int i = 0; i < offset; i++)
			{
				if (mRecvMailList[i].IsRevcState() == false)
				{
					continue;
				}
				DeleteSMail(mRecvMailList[i].MailID);
			}
			mRecvMailList.Sort((s1,s2)=>{
				return s1.Sendtime.CompareTo(s2.Sendtime);
			});
			// Second pass: the excess is recomputed after the first deletions, and entries are
			// deleted from the oldest Sendtime up.
			var deleteCount = mSystemMail.Count - mMailMaxShowNum;
			if (deleteCount <= 0) {
				return;
			}
			for (int i = 0; i < deleteCount; i++) {
				DeleteSMail(mRecvMailList[i].MailID);
			}
		}
	}
	
	/// <summary>
	/// Common mail is merged the same way as system mail but is never saved; afterwards
	/// AuthGetRoomItem sends a claim for every reward-type entry.
	/// </summary>
	private void RecvCommonMail(List<MsgCommonMail> list)
	{		
		for (int i=0;i<list.Count;i++)
		{
			MsgCommonMail msgMail = list[i];
			RecvMailData data = new RecvMailData();
			data.KindType = (int)msgMail.type;
			data.MailID = msgMail.mailid;
			data.Sendname = msgMail.name;
			data.Title = msgMail.title;
			data.Rontent = msgMail.content;
			data.Sendtime = msgMail.sendtime;
			data.Money = msgMail.reward;
			data.RoleID = mPlayerData.PID;
			data.SetState(MailReceiveState.NOT_RECEIVED); //先统一为未领取状态，领取之后改变
			data.ItemID = msgMail.template_id;
			data.ItemNum = msgMail.item_count;
			data.Rmb = msgMail.reward_rmb;
			
			data.IsPrivateMail = true;
			
			if (mCommonMail.ContainsKey(data.MailID))
			{
				mCommonMail[data.MailID] = data;
			}
			else
			{
				mCommonMail.Add(data.MailID,data);
			}
		}
		
		AuthGetRoomItem ();
	}
	
	public void RevcMailCheck(Net.Message msg)
	{
		// The message body is not read; any MFG message just re-runs the automatic claims.
		AuthGetRoomItem ();
	}
	
	public void AuthGetRoomItem()
	{
		// No IsRevcState check is made here, so every reward-type common mail gets a claim on each
		// run.
		foreach (var item in mCommonMail)
		{
			var MailData = item.Value as RecvMailData;
			if (MailData == null)
			{
				continue;
			}
			if(!IsRoomItem(MailData))
			{
				continue;
			}
			
			SendCommonReward (MailData.MailID);
		}
	}
	
	private bool IsRoomItem(RecvMailData MailData)
	{
		// Only KindType decides; a null mail counts as not eligible.
		if (MailData == null) {
			return false;
		}
		if (MailData.KindType != (int)Mail_Type.TMail_Type_Reward) {
			return false;
		}
		return true;
	}
	
	//TalkingData统计邮件奖励
	private void TalkingDataForRoomCard(RecvMailData MailData)
	{
		// Only reward-type mail passes; the event records its ItemNum under a fixed key.
		if(!IsRoomItem(MailData))
		{
			return;
		}
		
		Dictionary<string,object> TalkingMailData = new Dictionary<string, object>();
		TalkingMailData.Add("3U78获得房卡", MailData.ItemNum);
		TalkingDataGA.OnEvent("麻将私人房", TalkingMailData);
	}
}
