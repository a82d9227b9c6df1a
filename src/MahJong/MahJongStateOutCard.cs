/*
 * Applies a discard to the acting player when the out-card state is entered. The shared object
 * first checks that this state is executing for the scene's current action user. It then moves the
 * discarded card to that player's river and updates role state and hand data from
 * scenes.CurrOutCard. Only after that does it send five notifications.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateOutCard : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateOutCard mInst = null;
        public static MahJongStateOutCard Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateOutCard();
                mInst.load(TMahJongState.MAHJONG_STATE_OUT_CARD);
            }

            mInst.mRoomData = room;

            return mInst;
        }

        public override void load(TMahJongState state)
        {
            base.load(state);
        }
        public override void enter(MahJongGameScenes scenes)
        {
            if (scenes == null) return;
            // Both this check and the null-role check below exit before base.enter, so nothing
            // changes for a user not in this state.
            if (!scenes.mFSM.IsExecuteState(TMahJongState.MAHJONG_STATE_OUT_CARD, scenes.CurrActionUser)) return;

            MahJongPlayer role = scenes.GetRolePlayer(scenes.CurrActionUser);
            if (role == null) return;

            // Scene data is updated first, so the notifications below are sent only after the
            // river card, role state, hand count and hand cards are set.
            role.AddRiverCard(scenes.CurrOutCard.card);
            role.RefreshRoleState((int)scenes.CurrOutCard.role_state);

            scenes.RefreshHandNum(scenes.CurrActionUser, scenes.CurrOutCard.hand_num);
            scenes.RefreshHandCard(scenes.CurrActionUser, scenes.CurrOutCard.hand_card);

            Notification notif = new Notification("MJ_AD_CD", this);
            notif.Send();

            Notification notif1 = new Notification("MJ_SW_OC", this);
            notif1.Send();

            Notification notif2 = new Notification("MJ_OC_AE", this);
            notif2.Send();

            Notification notif3 = new Notification("MJ_RF_MN", this);
            notif3.Send();

            Notification notif4 = new Notification("MJ_RF_RS", this);
            notif4.Send();

            base.enter(scenes);
        }

        public override void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }

        public override void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }
}
