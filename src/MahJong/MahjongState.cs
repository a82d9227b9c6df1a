/*
 * Drives a mahjong game scene through a finite state machine whose states do their work when
 * entered. MahJongStateMachine keeps the current state, calls enter on it as soon as it is
 * assigned, and calls execute on each update. Each concrete state is a lazily created singleton,
 * tagged once with its TMahJongState value and rebound to the latest room message on every
 * Instance call. Entering a state runs its guards, updates scene data and sends notifications,
 * then calls base.enter, which records the state and the current action user in the machine so a
 * repeated entry can be recognised and skipped.
 */
using System;
using SolnoVia;

namespace MahJong
{
    /// <summary>
    /// Base state that holds the TMahJongState tag and supplies the enter step that marks this
    /// state as the last one completed; execute and leave do nothing here, so subclasses that only
    /// call through to them add no behaviour.
    /// </summary>
    public class MahJongState
    {
        protected string mParameter;
        /// <summary>
        /// Set by load, normally once from a subclass Instance method; base.enter copies it into
        /// the machine's StateFinish.
        /// </summary>
        private TMahJongState mState;

        public MahJongState()
        {
        }

        /// <summary>
        /// Only stores the tag and does not touch the machine, so a state that was loaded but never
        /// entered leaves StateFinish unchanged.
        /// </summary>
        virtual public void load(TMahJongState state)
        {
            mState = state;
        }

        /// <summary>
        /// Writes the two finish markers that IsExecuteState and the subclasses' StateFinish checks
        /// read. Subclasses call it last, after their own work, and skip it when they return early,
        /// so an entry that was guarded out never marks the state as done.
        /// </summary>
        virtual public void enter(MahJongGameScenes scenes)
        {
            // Records which state last finished entering; a later entry of the same state is
            // compared against this value.
            scenes.mFSM.StateFinish = mState;

            // Pairs the state with the user whose action it was, so IsExecuteState can allow the
            // same state again for a different user.
            scenes.mFSM.ActionFinish = scenes.CurrActionUser;
        }

        virtual public void execute(MahJongGameScenes scenes)
        {
            
        }

        virtual public void leave(MahJongGameScenes scenes)
        {
            
        }

        /// <summary>
        /// Lets callers read or overwrite the tag after load; a change reaches the machine only on
        /// the next base.enter.
        /// </summary>
        public TMahJongState State
        {
            get { return mState; }
            set { mState = value; }
        }
    }

    /// <summary>
    /// State for a player's action turn; re-entry is skipped only when this state was last finished
    /// for the same action user.
    /// </summary>
    public class MahJongStateAction : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        /// <summary>
        /// Shared by every caller of Instance; built on the first call and never cleared here.
        /// </summary>
        static private MahJongStateAction mInst = null;
        /// <summary>
        /// Creates and tags the singleton on the first call only; every call, the first included,
        /// replaces mRoomData with room, so the shared instance sees whichever room was passed
        /// last.
        /// </summary>
        static public MahJongStateAction Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateAction();
                mInst.load(TMahJongState.kSTATE_ACTION);
            }
            mInst.mRoomData = room;

            return mInst;
        }
        public MahJongStateAction()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            // Example: if StateFinish is kSTATE_ACTION and ActionFinish is 5, entering again for
            // user 5 returns here, while entering for user 6 goes on.
            if (!scenes.mFSM.IsExecuteState(TMahJongState.kSTATE_ACTION, scenes.CurrActionUser))
            {
                return;
            }

            UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);

            var ann = new Notification("MJ_AN_RA", this);
            ann.Send();
      
            var rpoint = new Notification("MJ_RH_CT", this);
            rpoint.Send();

            var sawp = new Notification("MJ_SW_CD", this);
            sawp.Send();

            var uuune = new Notification("MJ_UU_CE", this);
            uuune.Send();

            // The only notification in this sequence that carries data: the scene's
            // CurrSurplusCount as read at the moment of entry.
            var rsanum = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
            rsanum.Send();

            var rhdfr = new Notification("MJ_RH_FR", this);
            rhdfr.Send();

            // Reached only when the guard passed, so the markers move to this state and
            // CurrActionUser after every notification above has been sent.
            base.enter(scenes);  
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }



    /// <summary>
    /// Entry has no StateFinish guard, so each entry repeats the notifications; it stops only when
    /// scenes is null or the current action user has no player.
    /// </summary>
    public class MahJongStateAholdMendFlower : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateAholdMendFlower mInst = null;
        static public MahJongStateAholdMendFlower Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateAholdMendFlower();
                mInst.load(TMahJongState.kSTATE_HOLD_MEND_FLOWER);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateAholdMendFlower()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
             if (scenes == null)
             {
                 return ;
             }

             // The player is not used further; the lookup only decides whether the entry goes on.
             MahJongPlayer player = scenes.GetRolePlayer(scenes.CurrActionUser);
             if (player == null)
             {
                 return ;
             }

             var ann = new Notification("MJ_AN_RA", this);
             ann.Send();
  
             var rpoint = new Notification("MJ_RH_CT", this);
             rpoint.Send();

             var sawp = new Notification("MJ_SW_CD", this);
             sawp.Send();

             var uuune = new Notification("MJ_UU_CE", this);
             uuune.Send();

             var rsanum = new Notification("MJ_RH_FR", this);
             rsanum.Send();

             var rsonum = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
             rsonum.Send();

             

             // A flower bar count of zero or less sends one notification; any positive count sends
             // two others instead, plus a possible third below.
             if (scenes.CurrFlowerBarCount <= 0)
             {
                 var afet = new Notification("MJ_AF_ET", this);
                 afet.Send();
             }
             else
             {
                 var rhfr = new Notification("MJ_FG_ET", this);
                 rhfr.Send();

                 var rdhfk = new Notification("MJ_RF_MN", this);
                 rdhfk.Send(); 

                 // Equals is tested against the uint values 7u and 8u; a match sends the extra
                 // notification with that number as an int, and any other positive count, such as
                 // 3, sends nothing more.
                 if (scenes.CurrFlowerBarCount.Equals(7u))
                 {
                     var mdeft = new Notification("MJ_ER_AE", this, 7);
                     mdeft.Send();
                 }else if (scenes.CurrFlowerBarCount.Equals(8u)) 
                 {
                     var mdeft = new Notification("MJ_ER_AE", this, 8);
                     mdeft.Send();
                 }
             }

            // Runs after either branch, so the markers are written whatever the flower bar count
            // was.
            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }


    /// <summary>
    /// State for a bar-card move, guarded like the action state by both the state and the action
    /// user.
    /// </summary>
    public class MahJongStateBarCard : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateBarCard mInst = null;
        static public MahJongStateBarCard Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateBarCard();
                mInst.load(TMahJongState.kSTATE_BAR_CARD);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateBarCard()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return ;
            }

            // Returns only if this state was last finished for this same CurrActionUser; a
            // different user gets through.
            if (!scenes.mFSM.IsExecuteState(TMahJongState.kSTATE_BAR_CARD, scenes.CurrActionUser))
            {
                return;
            }

            var rhuce1 = new Notification("MJ_HU_CE", this);
            rhuce1.Send();

            var ydp = new Notification("MJ_DE_CP", this);
            ydp.Send();

            var rRcatd = new Notification("MJ_UB_CD", this);
            rRcatd.Send();

            var rhcancel = new Notification("MJ_UB_ET", this);
            rhcancel.Send();

            var ndrm1 = new Notification("MJ_GD_RR", this);
            ndrm1.Send();

            var rdorm = new Notification("MJ_RF_MN", this);
            rdorm.Send();

            // Markers are updated only after the six notifications, in the order shown, have been
            // sent.
            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }

    }



    /// <summary>
    /// Entry does nothing but record the markers, and is ignored whenever StateFinish already
    /// equals this state, whoever the action user is.
    /// </summary>
    public class MahJongStateBarFinish : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateBarFinish mInst = null;
        static public MahJongStateBarFinish Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateBarFinish();
                mInst.load(TMahJongState.kSTATE_BAR_FINISH);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateBarFinish()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return;
            }

            // Unlike IsExecuteState this compares only the state, so a second entry for a
            // different action user is also skipped and ActionFinish keeps the earlier user.
            if (scenes.mFSM.StateFinish == TMahJongState.kSTATE_BAR_FINISH)
            {
                return;
            }

            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }

    }

    /// <summary>
    /// Entry acts for the player found by CurrPlayerData.PID rather than the action user, and is
    /// skipped when StateFinish already equals this state.
    /// </summary>
    public class MahJongStateCathitic : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateCathitic mInst = null;
        static public MahJongStateCathitic Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateCathitic();
                mInst.load(TMahJongState.kSTATE_CATHECTIC);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateCathitic()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return;
            }

            if (scenes.mFSM.StateFinish == TMahJongState.kSTATE_CATHECTIC)
            {
                return;
            }

            // Closed before the player lookup, so the window closes even when the entry then stops
            // because no player matches.
            UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);

            MahJongPlayer player = scenes.GetRolePlayer(scenes.CurrPlayerData.PID);
            if (player == null)
            {
                return;
            }

            // The notification goes out only when IsCathenState reports false for that player;
            // base.enter still runs in either case.
            if (!player.IsCathenState())
            {
                var rct = new Notification("MJ_OP_CT", this);
                rct.Send();
            }

            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }

    }


    /// <summary>
    /// No behaviour beyond base.enter: each entry records this state and the current action user,
    /// with no guard against re-entry.
    /// </summary>
    public class MahJongStateDianPaoHu : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateDianPaoHu mInst = null;
        static public MahJongStateDianPaoHu Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateDianPaoHu();
                mInst.load(TMahJongState.kSTATE_DIAN_PAO_HU);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateDianPaoHu()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }


    /// <summary>
    /// Guarded by state alone like the finish states, then sends five notifications in a fixed
    /// order before recording the markers.
    /// </summary>
    public class MahJongStateEatCard : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateEatCard mInst = null;

        static public MahJongStateEatCard Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateEatCard();
                mInst.load(TMahJongState.kSTATE_EAT_CARD);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateEatCard()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return ;
            }

            // A second entry is skipped even when the action user has changed, since ActionFinish
            // is not compared.
            if (scenes.mFSM.StateFinish == TMahJongState.kSTATE_EAT_CARD)
            {
                return;
            }
            var rhuce = new Notification("MJ_HU_CE", this);
            rhuce.Send();

            var rmcp = new Notification("MJ_DE_CP", this);
            rmcp.Send();

            var rnec = new Notification("MJ_UB_EC", this);
            rnec.Send();

            var ndrm = new Notification("MJ_ED_RR", this);
            ndrm.Send();

            var rute = new Notification("MJ_ET_ET", this);
            rute.Send();
            
            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }


    /// <summary>
    /// Like MahJongStateBarFinish: entry only records the markers, and is ignored when StateFinish
    /// already equals this state.
    /// </summary>
    public class MahJongStateEatFinish : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateEatFinish mInst = null;
        static public MahJongStateEatFinish Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateEatFinish();
                mInst.load(TMahJongState.kSTATE_EAT_FINISH);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateEatFinish()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return ;
            }

            if (scenes.mFSM.StateFinish == TMahJongState.kSTATE_EAT_FINISH)
            {
                return;
            }

            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }

    /// <summary>
    /// Sets up a round from the room message, so Instance must have been called with a non-null
    /// room before entry, since enter reads mRoomData fields directly.
    /// </summary>
    public class MahJongStateFirstBrand : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateFirstBrand mInst = null;
        static public MahJongStateFirstBrand Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateFirstBrand();
                mInst.load(TMahJongState.kSTATE_FIRST_BRAND);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateFirstBrand()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return;
            }
            if (scenes.mFSM.StateFinish == TMahJongState.kSTATE_FIRST_BRAND)
            {
                return;
            }

            // Three windows are closed before any scene data is rebuilt.
            UIManager.GetInstance().CloseUI(EnumUIType.ShowDownGUI);
            UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);
            UIManager.GetInstance().CloseUI(EnumUIType.CathecticGUI);

            // Registered as an executed state before any room data is applied.
            scenes.AddExecState(TMahJongState.kSTATE_FIRST_BRAND);

            // Banker, player list, hand cards and seats are refreshed in this order from the same
            // room message, seats last.
            scenes.CurrBankerId = mRoomData.banker_id;
            scenes.RefreshPlayerlist(mRoomData.player_list);

            scenes.RefreshHandCard(mRoomData.hand_card);  

            scenes.RefreshSeats();

            // The card from the message is stored before GetHuiErCard runs, so the derived card is
            // computed within the same entry, after the values above are set.
            scenes.CurrHuiPiCard = mRoomData.hui_card;
            //计算回儿牌
            scenes.CurrHuiCard = scenes.GetHuiErCard();


            // The message's param1 is what is passed as the count to RefreshHuangFanCount.
            scenes.RefreshHuangFanCount(mRoomData.param1);
            scenes.RefreshBaseFlowerCount(mRoomData.base_flower);

            // Twelve notifications follow in a fixed order; four carry a bool and one carries
            // CurrSurplusCount, and all are sent after the scene data above has been updated.
            var ssgt = new Notification("MJ_BD_SS", this);
            ssgt.Send();

            var msth1 = new Notification("MJ_CT_HD", this);
            msth1.Send();

            var rfs = new Notification("MJ_SF_BD", this);
            rfs.Send();

            var meud = new Notification("MJ_ME_RD", this, false);
            meud.Send();

            var rbtk = new Notification("MJ_RF_BT", this);
            rbtk.Send();

            var ssge = new Notification("MJ_SS_GE", this);
            ssge.Send();

            var rsanm = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
            rsanm.Send();

            var sscth = new Notification("MJ_SS_CT", this, true);
            sscth.Send();

            var ttok = new Notification("MJ_ST_TO", this, false);
            ttok.Send();

            var rfmn = new Notification("MJ_RF_MN", this);
            rfmn.Send();

            var rfhe = new Notification("MJ_RF_HE", this, true);
            rfhe.Send();

            var rfre = new Notification("MJ_RF_RE", this);
            rfre.Send();

            // Markers are written only after the whole setup, so a second entry while StateFinish
            // still equals this state returns at the guard.
            base.enter(scenes);

        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }


    /// <summary>
    /// Applies a mend-flower result taken from CurrMendFlower; with no StateFinish guard, each
    /// entry applies it again.
    /// </summary>
    public class MahJongStateHandMendFlower : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        static private MahJongStateHandMendFlower mInst = null;
        static public MahJongStateHandMendFlower Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateHandMendFlower();
                mInst.load(TMahJongState.kSTATE_HANG_MEND_FLOWER);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateHandMendFlower()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return;
            }
            // Runs before the player lookup, so the flower count is refreshed even if no player
            // matches the id.
            scenes.RefreshFlowerNum(scenes.CurrMendFlower.id, scenes.CurrMendFlower.flower_card.Count);

            MahJongPlayer player = scenes.GetRolePlayer(scenes.CurrMendFlower.id);
            if (player == null)
            {
                return ;
            }
            // The local player receives the actual cards and its count becomes the size of that
            // list; any other player only gets the numeric hand_num from the message, cast to int.
            if (player.IsSelf())
            {
                player.AddHandCard(scenes.CurrMendFlower.handcard);
                player.HandNum = scenes.CurrMendFlower.handcard.Count;

                var ntfrthc = new Notification("MJ_RT_HC", this);
                ntfrthc.Send();

                var msgttok = new Notification("MJ_ST_TO", this, false);
                msgttok.Send();
            }
            else
            {
                player.HandNum = (int)scenes.CurrMendFlower.hand_num;
            }
            var ntfrfhe = new Notification("MJ_RH_FR", this);
            ntfrfhe.Send();

            // Same split as in the other flower state: zero or less sends one notification, any
            // positive count sends two others.
            if (scenes.CurrFlowerBarCount <= 0)
            {
                var mdfet = new Notification("MJ_MD_ET", this);
                mdfet.Send();
            }
            else
            {
                var ntfrhfr = new Notification("MJ_FG_ET", this);
                ntfrhfr.Send();

                var ntrdhfm = new Notification("MJ_RF_MN", this);
                ntrdhfm.Send();
            }

            // Sent last, after either branch, carrying the current CurrSurplusCount.
            var ntfrfsat = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
            ntfrfsat.Send();

            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }


    /// <summary>
    /// Handles a player leaving the room, splitting on whether the leaving PID is the local
    /// player's.
    /// </summary>
    public class MahJongStateLeaveGame : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateLeaveGame mInst = null;
        static public MahJongStateLeaveGame Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateLeaveGame();
                mInst.load(TMahJongState.kSTATE_LEAVE_GAME);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateLeaveGame()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            if (scenes == null)
            {
                return ;
            }
            UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);

            // If the ShowDown window is open and CurrActiveExit is false, the whole entry is
            // skipped, leaving roles and markers as they were.
            bool show = UIManager.GetInstance().IsOPenState(EnumUIType.ShowDownGUI);   

            if (show == true && scenes.CurrActiveExit == false)
            {
                return;                    
            }

            // The local player's data comes from the module manager; without it nothing further
            // happens.
            PlayerData myplayer = ModuleManager.Instance.GetModule<PlayerData>();
            if (myplayer == null)
            {
                return ;
            }

            ulong leavepid = (ulong)scenes.CurrLeaveData.value;

            // When the local player is the one leaving, the lobby scene is created and the game
            // window closed; base.enter is not called on this path, so StateFinish and
            // ActionFinish keep their previous values.
            if (myplayer.PID == leavepid) 
            {
                TDLeaveRoom(scenes);

                var ntfchro = new Notification("MJ_CHANGE_CH", this);
                ntfchro.Send();

                Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);

                UIManager.GetInstance().CloseUI(EnumUIType.MahJongGameGUI);
            }
            else
            {
                // Removes only the first role whose ID matches; the break right after RemoveAt
                // means the index shift never skips an element. If no role matches, no leave
                // notifications are sent but the cleanup below still runs.
                for (int i = 0; i < scenes.CurrRoleList.Count; ++i)
                {
                    if (scenes.CurrRoleList[i].ID == leavepid)
                    {
                        scenes.CurrRoleList.RemoveAt(i);

                        var ntfrhle = new Notification("MJ_LE_GE", this, leavepid);
                        ntfrhle.Send();

                        var ntfrhr = new Notification("MJ_BD_SS", this);
                        ntfrhr.Send();

                        var ntrhr = new Notification("MJ_SS_HD", this, true);
                        ntrhr.Send();

                        break;
                    }
                }   

                UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);
                scenes.ClearPrivateGameScenesData();
    
                // base.enter runs after ChangeState, so this state's markers are the last ones
                // written during this entry.
                scenes.ChangeState(TMahJongState.kSTATE_INVALID, null);

                base.enter(scenes);
            }
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }

        private void TDLeaveRoom(MahJongGameScenes scenes)
        {
        }
    }


    /// <summary>
    /// Like MahJongStateDianPaoHu, entry only records the markers and has no re-entry guard.
    /// </summary>
    public class MahJongStateLiuJuHu : MahJongState
    {
        private MsgMahJongRoom mRoomData;
        static private MahJongStateLiuJuHu mInst = null;
        static public MahJongStateLiuJuHu Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateLiuJuHu();
                mInst.load(TMahJongState.kSTATE_LIU_JU_HU);
            }
            mInst.mRoomData = room;
            return mInst;
        }
        public MahJongStateLiuJuHu()
        {
        }

        override public void load(TMahJongState state)
        {
            base.load(state);
        }
        override public void enter(MahJongGameScenes scenes)
        {
            base.enter(scenes);
        }
        override public void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }
        override public void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }


    /// <summary>
    /// Owns the current state and the finish markers that states read and write through
    /// scenes.mFSM.
    /// </summary>
    public class MahJongStateMachine
    {
        private MahJongGameScenes mOwner;
        /// <summary>
        /// Starts as a plain MahJongState, so update has a state to call before any real state is
        /// assigned.
        /// </summary>
        private MahJongState mState = new MahJongState();
        /// <summary>
        /// Written by base.enter; read by IsExecuteState and by the states that compare it
        /// directly.
        /// </summary>
        private TMahJongState mStateFinish;
        /// <summary>
        /// Action user recorded with StateFinish; only IsExecuteState reads it.
        /// </summary>
        private ulong mActionID;
 

        public MahJongStateMachine(MahJongGameScenes scenes)
        {
            mOwner = scenes;
        }

        /// <summary>
        /// Returns false only when CurState equals StateFinish (compared as int) and CurActionID
        /// equals ActionFinish; any other pair returns true.
        /// </summary>
        public bool IsExecuteState(TMahJongState CurState, ulong CurActionID)
        {
            if ((int)CurState == (int)StateFinish)
            {
                if (CurActionID == ActionFinish)
                {
                    return false;
                }
            }
            return true;
        }
        public MahJongState State
        {
            get { return mState; }
            // Assignment immediately calls enter with the owning scene; leave is not called on the
            // previous state here, and a null value throws on the enter call.
            set 
            {
                mState = value; 
                mState.enter(mOwner);
            }
        }
        public TMahJongState StateFinish
        {
            get { return mStateFinish; }
            set { mStateFinish = value; }
        }
        public ulong ActionFinish
        {
            get { return mActionID; }
            set { mActionID = value; }
        }

        /// <summary>
        /// Calls execute on the current state; every execute shown ends in the empty base method,
        /// so with these states an update has no further effect.
        /// </summary>
        public void update()
        {
            if (State != null)
            {
                State.execute(mOwner);
            }
        }
    }
}
