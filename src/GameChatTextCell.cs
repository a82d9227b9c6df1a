/*
 * Fills one in-game chat line by finding the sender through mFriendUserId in the current MahJong
 * scene. It shows the player's name followed by a colon. The chat-word lookup result, or the raw
 * text when the lookup returns null, goes to the GameChatTextBorder on the content label. When the
 * scene or player is missing, it returns without touching either label.
 */
using UnityEngine;
using MahJong;

public class GameChatTextCell : MonoBehaviour
{
    public UILabel mLabelName;
    public UILabel mLabelContent;

    public void RefreshData(ChatData Data)
    {
        var scenes = Game.Instance.CurScene as MahJongGameScenes;
        if (null == scenes)
        {
            return;
        }

        var player = scenes.GetRolePlayer(Data.mFriendUserId);
        if (null == player)
        {
            return;
        }

        string sRetString = ChatConfig.Instance.GetChatWordsString(Data.mFriendText);

        if (sRetString == null)
        {
            sRetString = Data.mFriendText;
        }

        mLabelName.text = player.PlayerInfo.name.ToString() + ":";
        // The border component sits on the content label itself; without it the name is set but
        // the content stays unchanged.
        GameChatTextBorder textBorder = mLabelContent.GetComponent<GameChatTextBorder>();
        if (null == textBorder)
        {
            return;
        }
        textBorder.ShowTextInfo(sRetString);
    }
}
