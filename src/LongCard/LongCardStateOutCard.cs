/*
 * Out-card state: enter adds the current out card to the acting player's river, updates that
 * player's role state and hand count, refreshes the full hand only for the local player, then
 * sends five notifications. The single shared instance is loaded once with GAME_STATE_OUT_CARD.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateOutCard : LongCardState
	{
		public LongCardStateOutCard()
		{}
		
		private static LongCardStateOutCard mInst = null;
		public static LongCardStateOutCard Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateOutCard();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_OUT_CARD);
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

			// The acting user id serves as the action id, so enter is skipped when this state and
			// user equal the machine's recorded finish pair.
			if (!scenes.mFSM.IsExecuteState(SolnoVia.TMahJongState.GAME_STATE_OUT_CARD, scenes.CurrActionUser))
			{
				return;
			}

			// An unknown action user stops enter before any notification is sent.
			LongCardPlayer player = scenes.GetRolePlayer(scenes.CurrActionUser);
			if (player == null)
			{
				return;
			}

			player.AddRiverCard(scenes.CurrOutCard.card);

			player.RefreshRoleState((int)scenes.CurrOutCard.role_state);

			scenes.RefreshHandNum(scenes.CurrActionUser, scenes.CurrOutCard.hand_num);

			// 自己的出牌亮出手中的牌
			PlayerData pPlayer = ModuleManager.Instance.GetModule<PlayerData>();
			// Other players' hand contents are not refreshed here; only their hand count is.
			if (scenes.CurrActionUser == pPlayer.PID)
			{
				scenes.RefreshHandCard(scenes.CurrActionUser, scenes.CurrOutCard.hand_card);
			}

			Notification note = new Notification("MJ_AD_CD", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_SW_OC", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_OC_AE", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_RF_MN", this, null);
			note3.Send();

			Notification note4 = new Notification("MJ_RF_RS", this, null);
			note4.Send();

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
		
		private SolnoVia.MsgMahJongRoom mRoomData;
	}
}
