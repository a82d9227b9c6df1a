using UnityEngine;
using Spine;
using SolnoVia;

namespace LongCard
{
    /// <summary>
    /// Chooses the win-related Spine effect from the game state machine's current state. Show-down
    /// plays either the hu effect or a deal-in effect, with a lightning object spawned over the
    /// seat's latest river card. Kong-end plays the draw effect only for the local player's seat,
    /// and every other state plays the self-draw effect.
    /// </summary>
    public class LongCardHuCardEffect : LongCardEffectBase
    {
		/// <summary>
		/// Lightning object kept apart from mSpineObj, so it can play alongside the deal-in effect.
		/// </summary>
		private GameObject mDianPaoEffecrObj;//点炮动画对象
        private int mTimeTotal;
        public LongCardHuCardEffect()
        {

        }

        /// <summary>
        /// Overload of the base PlaySpineEffect that takes the show-down message and seat. A null
        /// message returns before anything is cleared.
        /// </summary>
        public void PlaySpineEffect(MsgShowDown ShowDown, LongCardSeats seats)
        {
            if (null == ShowDown)
            {
                return;
            }

            if ( null != mSpineObj)
            {
                GameObject.Destroy(mSpineObj);
                mSpineObj = null;
            }

            LongCardGameScenes tLongCardGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == tLongCardGameScenes)
            {
                return;
            }
            PlayerData tPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            if (null == tPlayerData)
            {
                return;
            }
            // Stores the configured time for the current state and the selected room.
            mTimeTotal = (int)LongCardConfig.Instance.GetStateTime(tLongCardGameScenes.mFSM.State.State, tPlayerData.SelectRoom);

			switch(tLongCardGameScenes.mFSM.State.State)
			{
			case LongCardWorkState.ES_GAME_SHOW_DOWN:
					PlayDianPaoEffect(ShowDown, seats);
				break;
			case LongCardWorkState.ES_GAME_KONG_END:
				{
					if (null == seats)
					{
						return;
					}
					// Only the seat bound to the local player's PID gets the draw effect.
					if (tPlayerData.PID != seats.BindRoleId)
                    {
                        return;
                    }
					PlaySpineEffect(LongCardGlobal.LiuJu);
				}
				break;
			default:
				{
					PlaySpineEffect(LongCardGlobal.ZiMo);
				}
				break;
			}
        }

        private void PlayDianPaoEffect(MsgShowDown ShowDown, LongCardSeats seats)
        {
			// A specified hu kind plays the hu effect and skips the deal-in branch entirely.
			if(ShowDown.hukindSpecified)
			{
				PlaySpineEffect(MahJongGlobal.Hu);
			}
			else
			{
	            // A money value of zero or less shows nothing.
	            if (ShowDown.money <= 0)
	            {
	                return;
	            }
	            PlaySpineEffect(MahJongGlobal.DianPao);//点炮动画特效
	            LongCardRiverCardGUI tMahJongRiverCardGUI = seats.GetCurrentRiver();
	            if( null == tMahJongRiverCardGUI)
	            {
	                return;
	            }
	            // A lightning object left from the previous deal-in is destroyed before the new
	            // one is spawned.
	            if( null != mDianPaoEffecrObj)
	            {
	                GameObject.Destroy(mDianPaoEffecrObj);
	                mDianPaoEffecrObj = null;
	            }
	            GameObject tSearchM = ResourcesManager.Instance.GetResources("Prefab/Spine/MahJong/"+MahJongGlobal.Lightning) as GameObject; 
	            if(null == tSearchM)
	            {
	                return ;
	            }
	            mDianPaoEffecrObj = UnityEngine.GameObject.Instantiate(tSearchM) as GameObject; 
	            Vector3 scale = mDianPaoEffecrObj.transform.localScale; 
	            // The parent must be set before the next lines, because the local position is
	            // computed through this parent's InverseTransformPoint.
	            mDianPaoEffecrObj.transform.parent = this.transform; 
	            mDianPaoEffecrObj.transform.localScale = scale; 
	            // The river card's world position is converted into this transform's space, so the
	            // lightning sits over the card.
	            mDianPaoEffecrObj.transform.localPosition = mDianPaoEffecrObj.transform.parent.InverseTransformPoint(tMahJongRiverCardGUI.transform.position);

	            SkeletonAnimation tSkeleton = mDianPaoEffecrObj.GetComponent<SkeletonAnimation>();
	            Spine.Animation tData = tSkeleton.skeleton.data.FindAnimation("play");
	            // Without a "play" animation the lightning stays until the next deal-in destroys
	            // it.
	            if (tData == null)
	            {
	                return;
	            }
	            
	            tSkeleton.state.End += delegate { 

	                GameObject.Destroy(mDianPaoEffecrObj);
	                mDianPaoEffecrObj = null;
	            }; 
			}
        }


    }
}
