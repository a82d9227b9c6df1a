/*
 * Chooses the end-of-hand effect from the game state machine. In the river state PlayDianPaoEffect
 * shows either a hu or a dianpao effect; the second also places a lightning prefab on the current
 * river card. In the baohuang state the liuju effect plays only for the local player's seat. Any
 * other state plays zimo. All of these go through the base PlaySpineEffect, so one main instance
 * exists at a time.
 */
using UnityEngine;
using Spine.Unity;
using Spine;
using SolnoVia;

public class MahJongHuCardEffect : MahJongEffectBase
{
    /// <summary>
    /// Separate from mSpineObj so the lightning can play alongside the dianpao effect; it is
    /// replaced on each dianpao and destroyed when its own animation ends.
    /// </summary>
    private GameObject mDianPaoEffecrObj;
    /// <summary>
    /// 获取状态机总时间
    /// </summary>
    int mTimeTotal;

    #region 处于不同状态机处理方法
    /// <summary>
    /// 处于不同状态机 处理逻辑
    /// </summary>
    /// <param name="ShowDown"></param>
    /// <param name="seats"></param>
    public void PlaySpineEffect(MsgShowDown ShowDown, MahJong.Seats seats)
    {
        if (null == ShowDown)
        {
            return;
        }
        // The previous effect is destroyed even when a later check returns early.
        if (null != mSpineObj)
        {
            Destroy(mSpineObj);
            mSpineObj = null;
        }
        MahJong.MahJongGameScenes MahJongScene = Game.Instance.CurScene as MahJong.MahJongGameScenes;
        if (MahJongScene == null)
        {
            return;
        }
        PlayerData PlayerModule = ModuleManager.Instance.GetModule<PlayerData>();
        if (PlayerModule == null)
        {
            return;
        }
        // The configured state time is truncated to int, so 2.9 becomes 2.
        mTimeTotal = (int)MahJongConfig.Instance.GetStateTime(MahJongScene.mFSM.State.State, PlayerModule.SelectRoom);
        switch (MahJongScene.mFSM.State.State)
        {
            case GAME_STATE.GAMESTATE_RIVER: //当我打牌的时候如果形成了别人点炮
                PlayDianPaoEffect(ShowDown, seats);
                break;
            case GAME_STATE.GAMESTATE_BAOHUANG://只有在所有牌打完了才会进这个方法 否则一直是在点炮状态机里面
                if (null == seats)
                {
                    return;
                }
                // Stops unless the seat is bound to the local player, so only that player sees
                // liuju.
                if (PlayerModule.PID != seats.BindRoleId)
                {
                    return;
                }
                PlaySpineEffect(MahJongGlobal.LiuJu);
                break;
            default: //自摸
                PlaySpineEffect(MahJongGlobal.ZiMo);
                break;
        }

    }
    private void PlayDianPaoEffect(MsgShowDown ShowDown, MahJong.Seats seats)
    {
        // A specified hu kind takes priority; if no hu kind is specified and money is not above 0,
        // nothing plays.
        if (ShowDown.hukindSpecified)   //先判断hukind 胡牌类型
        {
            PlaySpineEffect(MahJongGlobal.Hu);
        }
        else if (ShowDown.money > 0)
        {
            // The main dianpao effect starts before the river card check, so it still plays when
            // there is no current river card.
            PlaySpineEffect(MahJongGlobal.DianPao);
            RiverCardGUI RiverCard = seats.GetCurrentRiver();
            if (null == RiverCard)
            {
                return;
            }
            if (null != mDianPaoEffecrObj)
            {
                Destroy(mDianPaoEffecrObj);
                mDianPaoEffecrObj = null;
            }
            // Uses the same Spine prefab folder as the base class, with the lightning prefab name.
            GameObject objectPrefab = ResourcesManager.Instance.GetResources("Prefab/Spine/MahJong/" + MahJongGlobal.Lightning) as GameObject;
            if (null == objectPrefab)
            {
                return;
            }
            mDianPaoEffecrObj = Instantiate(objectPrefab) as GameObject;
            Vector3 scale = mDianPaoEffecrObj.transform.localScale;
            mDianPaoEffecrObj.transform.parent = this.transform;
            mDianPaoEffecrObj.transform.localScale = scale;
            // Converts the river card's world position into this effect's local space so the
            // lightning sits on that card.
            mDianPaoEffecrObj.transform.localPosition = mDianPaoEffecrObj.transform.parent.InverseTransformPoint(RiverCard.transform.position);
            SkeletonAnimation DianPao = mDianPaoEffecrObj.GetComponent<SkeletonAnimation>();
            var DianPaos = DianPao.skeleton.Data.FindAnimation("play");
            if (DianPaos == null)
            {
                return;
            }
            DianPao.state.End += delegate
            {
                Destroy(mDianPaoEffecrObj);
                mDianPaoEffecrObj = null;
            };
        }
    }
    #endregion


}
