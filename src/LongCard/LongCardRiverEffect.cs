/*
 * Keeps one guide-arrow object that bobs above the latest river card. The arrow is created on
 * first use, repositioned on every PlayEffect call, and destroyed by DeleteObject. Its offsets and
 * timing come from the common config that Start reads.
 */
using DG.Tweening;
using UnityEngine;
using Spine;

namespace LongCard
{
    //河上动画效果
    public class LongCardRiverEffect : LongCardEffectBase
    {
        /// <summary>
        /// The arrow instance; null until the first successful PlayEffect call or after
        /// DeleteObject.
        /// </summary>
        protected GameObject mCreateObj;            //创建出来的对象
        private LongCardCommonData mMahJongCommonData;        //公共数据
        public LongCardRiverEffect()
        {

        }

        void Start()
        {
            // The config is read in Start; a PlayEffect call that runs earlier creates the arrow,
            // then returns without moving it.
            mMahJongCommonData = LongCardConfig.Instance.GetLongCardCommonData();
        }

        public void PlayEffect(LongCardRiverCardGUI RiverCard)
        {
            if (null == RiverCard)
            {
                return;
            }
            if (null == mCreateObj)
            {
                GameObject tGameObject = ResourcesManager.Instance.GetResources("Prefab/MahJong/GuideAnimation") as GameObject;
                if (null == tGameObject)
                {
                    return;
                }
                
                mCreateObj = UnityEngine.GameObject.Instantiate(tGameObject) as GameObject;
                Vector3 scale = mCreateObj.transform.localScale;
                mCreateObj.transform.parent = this.transform;
                mCreateObj.transform.localScale = scale;
            }

            if (mMahJongCommonData == null)
            {
                return;
            }
            // Vertical offset that raises the arrow above the card.
            Vector3 tMovePos = new Vector3(0.0f, mMahJongCommonData.river_add_position, 0.0f);
            Vector3 tPosition = mCreateObj.transform.parent.InverseTransformPoint(RiverCard.transform.position) + tMovePos;
            // Stops the previous bobbing loop first, so tweens from earlier cards do not stack on
            // this one.
            mCreateObj.transform.DOKill();
            mCreateObj.transform.DOLocalMove(tPosition, 0.0f);
            // Yoyo between the base Y and base Y plus river_up_move_positon, repeated 10000 times.
            // For example, a duration of 0.5 gives one full up-and-down every second, for about
            // 5000 seconds in all.
            mCreateObj.transform.DOLocalMoveY(tPosition.y + mMahJongCommonData.river_up_move_positon, mMahJongCommonData.river_duration_time).SetLoops(10000, LoopType.Yoyo);
        }

        public void DeleteObject()
        {
            if (mCreateObj != null)
            {
                // Destroying the object ends its tweens along with it, and the next PlayEffect
                // creates a fresh one.
                GameObject.Destroy(mCreateObj);
                mCreateObj = null;
            }
        }
    }
}
