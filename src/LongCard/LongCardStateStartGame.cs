/*
 * Start-of-round state: enter closes the showdown and remind UIs, clears private-room scene data,
 * records the state, rebuilds players and seats from the room data, stores the game circle and
 * base flower count, then sends a fixed series of notifications. Afterwards, for the room owner
 * while CurrGameCount is zero or less, it reports the room-card spend and the chosen private-room
 * options to TalkingData. The shared instance takes its room data from the latest Instance call,
 * which enter reads directly.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LongCard
{
	public class LongCardStateStartGame : LongCardState
	{
		public LongCardStateStartGame()
		{}
		
		private static LongCardStateStartGame mInst = null;
		public static LongCardStateStartGame Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateStartGame();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_GAME_START);
			}
			mInst.mRoomData = room;
			
			return mInst;
		}
		
		override public void load(SolnoVia.TMahJongState state)
		{
			base.load(state);
		}
		
		override public void enter(LongCardGameScenes scenes)
		{
			if (scenes == null)
			{
				return;
			}
			
			// Once GAME_STATE_GAME_START is the machine's finish state, enter does nothing,
			// including the UI closing and data clearing.
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.GAME_STATE_GAME_START)
			{
				return;
			}
			
			// 先关闭胡界面
			UIManager.GetInstance().CloseUI(EnumUIType.LongCardShowDownGUI);
			UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);
			
			// 清空一些数据
			scenes.ClearPrivateGameScenesData();

			scenes.AddExecState(SolnoVia.TMahJongState.GAME_STATE_GAME_START);
			
			// 每局游戏开始由用户的位置确认坐位方位
			scenes.RefreshPlayerlist(mRoomData.player_list);

			scenes.RefreshSeats();

			scenes.CurrGameCircle = mRoomData.game_circle;

			scenes.RefreshBaseFlowerCount(mRoomData.base_flower);

			// The waiting state sends this same notification with true; here it goes out with
			// false.
			Notification note = new Notification("MJ_RT_DA", this, false);
			note.Send();

			Notification noteBase = new Notification("MJ_BD_SS", this, null);
			noteBase.Send();

			Notification note1 = new Notification("MJ_SS_GE", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_ME_RD", this, true);
			note2.Send();

			// 每局重新来游戏可用剩余牌
			Notification note3 = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
			note3.Send();

			Notification note4 = new Notification("MJ_SS_CT", this, true);
			note4.Send();

			Notification note5 = new Notification("MJ_ST_TO", this, false);
			note5.Send();

			Notification note6 = new Notification("MJ_RF_MN", this, null);
			note6.Send();

			Notification note7 = new Notification("MJ_RF_RE", this, null);
			note7.Send();

			// 用户开始游戏消耗
			TDMahJongConsumeRoomID(scenes);
			
			base.enter(scenes);
		}
		
		override public void execute(LongCardGameScenes scenes)
		{
			base.execute(scenes);
		}
		
		override public void leave(LongCardGameScenes scenes)
		{
			base.leave(scenes);
		}

		// 消耗场算法
		private void TDMahJongConsumeRoomID(LongCardGameScenes scenes)
		{
			if (scenes == null)
			{
				return;
			}

			// Reporting runs only while the game count is zero or less, and only for the local
			// player when IsOwenrRoom is true; any missing module or player ends it silently.
			if (scenes.CurrGameCount <= 0)
			{
				PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
				if (data == null)
				{
					return;
				}

				LongCardPlayer pPlayer = scenes.GetRolePlayer(data.PID);
				if (pPlayer == null)
				{
					return;
				}

				if (pPlayer.IsOwenrRoom())
				{
					PrivateRoomModule pModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
					if (pModule == null)
					{
						return;
					}

					// The cost comes from the module's ConsumeID, while the round count below uses
					// CurrMsgPrivateRoom.consume_id.
					int money = GameCreateRoomCost.Instance.GetCreatePrivateRoomCard((uint)pModule.ConsumeID);
					TalkingDataManager.TDSaveMySpendMoneyForUseItem("房卡", money);

					Dictionary<string, object> data1 = new Dictionary<string, object>();

					int circle = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(scenes.CurrMsgPrivateRoom.consume_id);
					data1.Add("圈数选择", string.Format(MessageConfig.Instance.GetString(198), circle.ToString()));

					string sScore = ClientConfig.Instance.GetPrivateRoomScore((int)scenes.CurrMsgPrivateRoom.score);
					data1.Add("封顶选择", sScore);

					// Integer division: a special_kind of 6 or 7 both report 3.
					data1.Add("番数选择", string.Format(MessageConfig.Instance.GetString(199), scenes.CurrMsgPrivateRoom.special_kind / 2));
					TalkingDataGA.OnEvent("玩家游戏类型选择", data1);//玩家游戏类型选择

					Dictionary<string, object> data2 = new Dictionary<string, object>();
					// Each reported start counts as one private room.
					data2.Add("开始游戏房间数", 1);
					TalkingDataGA.OnEvent("麻将私人房", data2);

				}
			}

		}

		
		private SolnoVia.MsgMahJongRoom mRoomData;
	}
}
