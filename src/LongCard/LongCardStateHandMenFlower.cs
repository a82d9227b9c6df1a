/*
 * Handles the flower-replacement step of a hand. Instance hands out one shared object, loads its
 * state id once, and stores the room passed on each call. On enter it reads scenes.CurrMendFlower
 * to find the player, updates that player's hand, and sends view notifications for the flowers,
 * the replacement outcome and the remaining-card count. It calls base.enter only after all of
 * that.
 */
namespace LongCard
{
    public class LongCardStateHandMenFlower : LongCardState
    {
        /// <summary>
        /// One object is shared by every caller; it is created the first time Instance runs.
        /// </summary>
        private static LongCardStateHandMenFlower mInst = null;

        private SolnoVia.MsgMahJongRoom mRoomData;

        /// <summary>
        /// 获取实例.
        /// </summary>
        /// <returns></returns>
        public static LongCardStateHandMenFlower Instance(SolnoVia.MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new LongCardStateHandMenFlower();
                mInst.load(SolnoVia.TMahJongState.STATE_HAND_MEN_FLOWER);
            }
            // Replaced on every call, so the cached instance keeps the room from the latest
            // caller.
            mInst.mRoomData = room;
            return mInst;
        }

        /// <summary>
        /// 加载状态数据
        /// </summary>
        /// <param name="state"></param>
        public override void load(SolnoVia.TMahJongState state)
        {
            base.load(state);
        }

        public override void enter(LongCardGameScenes scenes)
        {
            if (null == scenes)
            {
                return;
            }

            // If the scene or the player for CurrMendFlower.id is missing, enter returns early, so
            // no notification is sent and base.enter is not run.
            LongCardPlayer role = scenes.GetRolePlayer(scenes.CurrMendFlower.id);
            if (null == role)
            {
                return;
            }

            if (role.IsSelf())
            {
                // The local player gets the actual cards, and HandNum is set to the length of that
                // list; a list of 14 cards gives HandNum 14.
                role.AddHandCard(scenes.CurrMendFlower.handcard);
                role.HandNum = scenes.CurrMendFlower.handcard.Count;

                //刷新手牌
                Notification msg0 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_RT_HC.ToString(), this);
                msg0.Send();

                //出牌按钮
                Notification msg1 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_ST_TO.ToString(), this, false);
                msg1.Send();
            }
            else
            {
                // Other players' cards are not sent, so only their count is updated, cast from
                // hand_num.
                role.HandNum = (int)scenes.CurrMendFlower.hand_num;
            }

            //刷新花
            Notification msg = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_RH_FR.ToString(), this);
            msg.Send();

            //如果补花后，没有新补的花牌，则发送补花结束的消息
            if (scenes.CurrFlowerBarCount <= 0)
            {
                Notification msg0 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_MD_ET.ToString(), this);
                msg0.Send();
            }
            else
            {
                //补花飞出动效
                Notification msg1 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_FG_ET.ToString(), this);
                msg1.Send();

                //补花完成
                Notification msg2 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_RF_MN.ToString(), this);
                msg2.Send();
            }

            //剩余牌
            Notification msg3 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_RF_ST.ToString(), this, scenes.CurrSurplusCount);
            msg3.Send();

            base.enter(scenes);
        }

        /// <summary>
        /// 执行该状态下的逻辑处理
        /// </summary>
        public override void execute(LongCardGameScenes scenes)
        {
            base.execute(scenes);
        }

        /// <summary>
        /// 离开该状态
        /// </summary>
        public override void leave(LongCardGameScenes scenes)
        {
            base.leave(scenes);
        }
    }

}
