/*
 * Fills one row of the dissolve-room vote panel for a player. The name comes from HeadPoolModule's
 * WeChat data when that module returns some, otherwise from the player's own info. One of the
 * agree and no-vote sprites is made visible.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardDissolveRoomCellGUI : MonoBehaviour
    {
        public UILabel mLabelName;
        public UISprite mUISpriteAgree;
        public UISprite mUISpriteNoVote;

        public void RefreshCellGUI(LongCardPlayer player)
        {
            // A null player or missing module leaves the row as last drawn.
            if (player == null)
            {
                return;
            }

            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (module == null)
            {
                return;
            }
            WeChatData wechatData = module.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
            if (wechatData == null)
            {
                mLabelName.text = player.PlayerInfo.name;
            }
            else
            {
                mLabelName.text = wechatData.Name;
            }

            // Visibility is switched by alpha, not SetActive; IsRelieve true shows agree,
            // otherwise no-vote.
            if (player.IsRelieve())
            {
                mUISpriteAgree.alpha = 1f;
                mUISpriteNoVote.alpha = 0f;
            }
            else
            {
                mUISpriteNoVote.alpha = 1f;
                mUISpriteAgree.alpha = 0f;
            }
        }
    }
}
