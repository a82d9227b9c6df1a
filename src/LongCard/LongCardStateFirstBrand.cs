/*
 * Singleton for TMahJongState_FirstBrand that sets up a new deal from the room message held by
 * Instance. enter skips when the recorded state is already this one, closes the previous round's
 * windows, marks the state as executed on the scene, and copies banker, players, hand, seats,
 * special cards and base flower count from mRoomData. It then sends twelve view notifications and
 * records the finish pair last.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateFirstBrand : LongCardState
	{
		public LongCardStateFirstBrand()
		{}
		
		private static LongCardStateFirstBrand mInst = null;
		public static LongCardStateFirstBrand Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateFirstBrand();
				
				mInst.load(SolnoVia.TMahJongState.TMahJongState_FirstBrand);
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

			// Only the state is checked, so a repeat is skipped whoever made it.
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.TMahJongState_FirstBrand)
			{
				return;
			}

			// What is left of the last round is closed before the deal is drawn.
			UIManager.GetInstance().CloseUI(EnumUIType.LongCardShowDownGUI);
			UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);
			UIManager.GetInstance().CloseUI(EnumUIType.CathecticGUI);

			scenes.AddExecState(SolnoVia.TMahJongState.TMahJongState_FirstBrand);

			// Banker, players, hand and seats come first so the listeners read this deal.
			scenes.CurrBankerId = mRoomData.banker_id;
			// mRoomData is the room passed in the latest Instance call, so the caller must hand in
			// this deal's room; its fields are read one by one here.
			scenes.RefreshPlayerlist(mRoomData.player_list);
			scenes.RefreshHandCard(mRoomData.hand_card);
			scenes.RefreshSeats();
			scenes.CurrHuiPiCard = mRoomData.hui_card;
			// The Hui card comes from param1, not from a field of its own.
			scenes.CurrHuiCard = mRoomData.param1;
			scenes.RefreshBaseFlowerCount(mRoomData.base_flower);

			Notification note = new Notification("MJ_BD_SS", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_CT_HD", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_SF_BD", this, null);
			note2.Send();

			// Some notifications carry a bool payload, false here and for MJ_ST_TO, true for
			// MJ_SS_CT and MJ_RF_HE; listeners read it from the notification.
			Notification note3 = new Notification("MJ_ME_RD", this, false);
			note3.Send();

			Notification note4 = new Notification("MJ_RF_BT", this, null);
			note4.Send();

			Notification note5 = new Notification("MJ_SS_GE", this, null);
			note5.Send();

			// Sends the remaining count as it stands after this setup.
			Notification note6 = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
			note6.Send();

			Notification note7 = new Notification("MJ_SS_CT", this, true);
			note7.Send();

			Notification note8 = new Notification("MJ_ST_TO", this, false);
			note8.Send();

			Notification note9 = new Notification("MJ_RF_MN", this, null);
			note9.Send();

			Notification note10 = new Notification("MJ_RF_HE", this, true);
			note10.Send();

			Notification note11 = new Notification("MJ_RF_RE", this, null);
			note11.Send();

			// Recorded last, so a missing room or an exception above leaves the previous state as
			// the finish pair.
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
