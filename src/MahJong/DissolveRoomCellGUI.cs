/*
 * Shows one vote row: the player's name, and by alpha either the agree sprite or the no-vote
 * sprite, chosen from the player's relieve bit.
 */
using UnityEngine;

namespace MahJong
{
    /// <summary>
    /// 解散房间投票的一行: 玩家名与是否已同意.
    /// </summary>
    public class DissolveRoomCellGUI : MonoBehaviour
    {
        public UILabel mLabelName;
        public UISprite mUISpriteAgree;
        public UISprite mUISpriteNoVote;

        public void RefreshCellGUI(MahJongPlayer player)
        {
            mLabelName.text = player.PlayerInfo.name;
            mUISpriteAgree.alpha = player.IsRelieve() ? 1f : 0f;
            mUISpriteNoVote.alpha = player.IsRelieve() ? 0f : 1f;
        }
    }
}
