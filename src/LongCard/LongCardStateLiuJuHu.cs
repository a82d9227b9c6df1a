/*
 * Represents the draw state. It keeps a lazily created shared instance that loads STATE_LIUJU_HU
 * once. Every override here only forwards to LongCardState, so all behavior comes from the base
 * class.
 */
namespace LongCard	
{
    /// <summary>
    /// 流局状态
    /// </summary>
    public class LongCardStateLiuJuHu : LongCardState	
    {
        private static LongCardStateLiuJuHu mInst = null;
        
        private SolnoVia.MsgMahJongRoom mRoomData;

        /// <summary>
        /// 获取实例.
        /// </summary>
        /// <returns></returns>
        public static LongCardStateLiuJuHu Instance(SolnoVia.MsgMahJongRoom room)
        {
            // The load call runs only on first creation, so the state id is set once for the
            // shared object.
            if (mInst == null)
            {
                mInst = new LongCardStateLiuJuHu();
                mInst.load(SolnoVia.TMahJongState.STATE_LIUJU_HU);
            }
            // The room is reassigned on every call, even when the instance already exists.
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
