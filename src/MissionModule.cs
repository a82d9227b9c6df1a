/*
 * Tracks missions in two maps built at load from every MissionPrototype, split by the prototype's
 * model value: 1 goes to the game map and any other value to the room map. SendAskMissionData asks
 * the server for mission states, and the SMD reply writes state and target into the matching
 * entries. The MDR reply adds money and marks the mission HasReward. A SHARE notification is
 * forwarded to the server as a mission ID, and both replies finish by posting the SMD notification
 * for the GUI.
 */
using System.Collections.Generic;
using SolnoVia;
using ProtoBuf;
using System.IO;

public class MissionData
{
	public int mID;
	public ulong mTarget;
	public string mMissionType;
	/// <summary>
	/// Server-supplied state; it stays at the enum default until an SMD reply sets it.
	/// </summary>
	public TMissionState mState;

	public MissionData()
	{
	}

	public bool IsReward()
	{
		return mState == TMissionState.TMissionState_HasReward;
	}
	
	public bool IsInvalid()
	{
		return mState == TMissionState.TMissionState_Invalid;
	}
}

public class MissionModule:BaseObject
{
	private PlayerData mPlayerData;
	private Dictionary<int,MissionData> mGameMission = new Dictionary<int, MissionData> ();
	private Dictionary<int,MissionData> mRoomMission = new Dictionary<int, MissionData> ();
	
	private List<MissionData> mListGameData = new List<MissionData> ();
	private List<MissionData> mListRoomData = new List<MissionData> ();
	
	/// <summary>
	/// GetRoomMissionList keeps only room missions whose type name equals this value, which starts
	/// empty.
	/// </summary>
	private string mGameType = string.Empty;
	
	public MissionModule()

	{

		AutoRegisterToModuleManager = true;

	}
	
	
	protected override void OnLoad()

	{
		mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
		Net.NetManager.GetInstance().AddCallback ("SMD", this.RevcAskMissionData);
		Net.NetManager.GetInstance().AddCallback ("MDR", this.RevcAcceptReward);
		
		// Registered here and removed in OnRelease, so shares are forwarded only while the module
		// is loaded.
		MessageController.Instance.AddNotification("SHARE",this.NotificationRefreshShare);
		
		List<PrototypeData> listReward = PrototypeManager.GetInstance ().GetDataListByType ("MissionPrototype");
		for (int i = 0; i < listReward.Count; i++)
		{
			MissionPrototype tMission = listReward [i] as MissionPrototype;
			if (tMission == null)
			{
				continue;
			}
			// Map keys come from the MISSION_ID attribute. Add throws on a repeated ID, and
			// RevcAskMissionData relies on each mission sitting in the map its model selects.
			int id = tMission.GetPrototypeValue<int> ((ATTRIB_TYPE.TAttribType)PrototypeDefine.Mission.MISSION_ID);	
			string typeName = tMission.GetPrototypeValue<string> ((ATTRIB_TYPE.TAttribType)PrototypeDefine.Mission.MISSION_SHORT_RECIPE_NAME);
			int model = tMission.GetPrototypeValue<int> ((ATTRIB_TYPE.TAttribType)PrototypeDefine.Mission.MISSION_MODEL);
			
			MissionData tMissionData = new MissionData ();
			tMissionData.mID = id;
			tMissionData.mMissionType = typeName;
			
			// A prototype with model 1 lands in mGameMission; model 0 or 2 lands in mRoomMission.
			if (model == 1)
			{
				mGameMission.Add (id, tMissionData);
			}
			else
			{
				mRoomMission.Add (id, tMissionData);
			}
		}

		base.OnLoad();

	}
	
	
	protected override void OnRelease()

	{
		MessageController.Instance.RemoveNotification("SHARE",this.NotificationRefreshShare);
		base.OnRelease();

	}
	
	private void NotifyChangeComplete(Notification notify)
	{
		if(notify == null)
		{
			return;
		}
		
		if(notify.Content == null)
		{
			return;
		}
		
		// A non-string Content makes this cast throw; only the TestGame value looks up the mahjong
		// scene.
		string s = (string)notify.Content;
		
		if (s == "TestGame")
		{
			MahJong.MahJongGameScenes scene = Game.Instance.CurScene as MahJong.MahJongGameScenes;
			if (scene == null)
			{
				return;
			}
		}
	}

	private void NotificationRefreshShare(Notification notify)
	{
		if(notify == null)
		{
			return;
		}
		if (notify.Content == null)
		{
			return;
		}

		// Content must be a boxed int mission ID; any other type throws here.
		int missionId = (int)notify.Content;
		
		
		MsgInt tmsg = new MsgInt ();
		tmsg.value = missionId;	
		Net.NetManager.GetInstance().SendMsgToServer ("SHARE", tmsg);

	}
	
	public void SendAskMissionData()
	{
		MsgInt tmsg = new MsgInt ();
		// The request carries the value 0; the reply arrives in RevcAskMissionData.
		tmsg.value = 0;		
		Net.NetManager.GetInstance().SendMsgToServer ("SMD", tmsg);
	}
	
	public List<MissionData> GetGameMissionlist ()
	{
		mListGameData.Clear ();
		foreach (var item in this.mGameMission)
		{
			// The returned list is a shared buffer refilled on each call and holds every game
			// mission, whatever its state.
			mListGameData.Add (item.Value as MissionData);
		}
		return mListGameData;
	}
	
	public List<MissionData> GetRoomMissionList ()
	{
		mListRoomData.Clear ();
		foreach (var item in this.mRoomMission)
		{
			MissionData tData = item.Value as MissionData;
			// A room mission must match mGameType and must not be Invalid.
			if (tData.mMissionType != mGameType)
			{
				continue;
			}
			if (tData.IsInvalid())
			{
				continue;
			}
			mListRoomData.Add (tData);
		}

		return mListRoomData;
	}
	
	private void RevcAcceptReward(Net.Message msg)
	{
		MemoryStream stream = new MemoryStream (msg.ReadBytes ());
		MsgMissionReward rewardInfo = Game.Serial.Deserialize (stream, null, typeof(MsgMissionReward)) as MsgMissionReward;
		
		// Money is added before the mission lookup, so it is credited even for an unknown ID.
		mPlayerData.MONEY += (long)rewardInfo.money;
		
		int missionId = (int)rewardInfo.mission_id;
		
		// Game missions are checked first; an ID found in neither map changes no state.
		if (mGameMission.ContainsKey ((int)rewardInfo.mission_id))
		{
			mGameMission[(int)rewardInfo.mission_id].mState = TMissionState.TMissionState_HasReward;
		}
		else if (mRoomMission.ContainsKey ((int)rewardInfo.mission_id))
		{
			mRoomMission[(int)rewardInfo.mission_id].mState = TMissionState.TMissionState_HasReward;
		}
		// Looks up the prototype for the mission ID. If none exists, prototype is null and the next line
		// throws.
		MissionPrototype prototype = PrototypeManager.GetInstance ().GetPrototype<MissionPrototype> (missionId);
		int type = prototype.GetPrototypeValue<int> ((ATTRIB_TYPE.TAttribType)PrototypeDefine.Mission.MISSION_EVENT_TYPE);
		
		NotificationRefreshMissionList ();
		NotificationMissionTipGUI (missionId);
	}
	
	private void RevcAskMissionData(Net.Message msg)
	{
		MemoryStream stream = new MemoryStream (msg.ReadBytes ());
		MsgMissionList missionList = Game.Serial.Deserialize (stream, null, typeof(MsgMissionList)) as MsgMissionList;
		for (int i = 0; i < missionList.mission_list.Count; i++)
		{
			MsgMissionInfo tMissionInfor = missionList.mission_list [i];
			MissionPrototype tMission = PrototypeManager.GetInstance ().GetPrototype<MissionPrototype> ((int)tMissionInfor.mission_id);
			if (tMission == null)
			{
				continue;
			}

			int model = tMission.GetPrototypeValue<int> ((ATTRIB_TYPE.TAttribType)PrototypeDefine.Mission.MISSION_MODEL);
			// The map is chosen by the prototype's model, the same test OnLoad used; the indexer
			// throws if the ID is missing from that map, while unknown prototypes were skipped
			// above.
			if (model == 1)
			{
				mGameMission [(int)tMissionInfor.mission_id].mState = tMissionInfor.state;
				mGameMission [(int)tMissionInfor.mission_id].mTarget = tMissionInfor.target;
			}
			else
			{
				mRoomMission [(int)tMissionInfor.mission_id].mState = tMissionInfor.state;
				mRoomMission [(int)tMissionInfor.mission_id].mTarget = tMissionInfor.target;
			}
		}
		// A single refresh is posted after all entries are applied.
		NotificationRefreshMissionList ();
	}
	
	public void NotificationRefreshMissionList ()
	{
		Notification notify = new Notification ("SMD", this, null);
		notify.Send ();
	}
	
	public void NotificationMissionTipGUI(int id)
	{
		Notification notify = new Notification ("MISSION_TIP", this, id);
		notify.Send ();
	}
}
