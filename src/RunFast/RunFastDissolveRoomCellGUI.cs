/*
 * Fills one row of the room-dissolve vote list for a single player. It shows the player's
 * head-pool nickname, or their own name when the pool has no entry. It then shows exactly one of
 * the "agreed" and "not voted" sprites, chosen by IsRelieve.
 */
using RunFast;
using UnityEngine;
using SolnoVia;



namespace RunFast
{
    /// <summary>
    /// 解散玩家单元界面
    /// </summary>
    public class RunFastDissolveRoomCellGUI : MonoBehaviour
    {
        /// <summary>
        /// 玩家昵称
        /// </summary>
        public UILabel mLabelName;

        /// <summary>
        /// 同意状态
        /// </summary>
        public UISprite mUISpriteAgree;

        /// <summary>
        /// 没有投票状态
        /// </summary>
        public UISprite mUISpriteNoVote;

        public void RefreshCellGUI(RunFastPlayer player)
        {
            if (player == null)
            {
                return;
            }


            HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (headPoolModule == null)
            {
                return;
            }
            WeChatData playerHead = headPoolModule.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
            if (playerHead == null)
            {
                mLabelName.text = player.PlayerInfo.name;
            }
            else
            {
                mLabelName.text = playerHead.Name;
            }

            // The two sprites are set to opposite alphas (1 and 0), so exactly one is visible
            // after each refresh.
            if (player.IsRelieve())
            {
                mUISpriteAgree.alpha = 1.0f;
                mUISpriteNoVote.alpha = 0.0f;
            }
            else
            {
                mUISpriteNoVote.alpha = 1.0f;
                mUISpriteAgree.alpha = 0.0f;
            }
        }
    }
}
