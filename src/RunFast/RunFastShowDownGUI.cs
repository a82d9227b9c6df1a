/*
 * Shows the round result taken from RunFastShowDownModule, one line per player with round score
 * and total score. Continue closes this view. If over_info has entries it opens the whole-match
 * result instead, and otherwise it asks RunFastModule to start the next round. The share button
 * sets a share id and opens ShareGUI.
 */
using System.Text;
using SolnoVia;

namespace RunFast
{
    /// <summary>
    /// 一局的结算: 每个玩家这一局的得分与总分. 继续时开下一局; 房间打完了 (有 over_info) 就换成
    /// 整场结算界面.
    /// </summary>
    public class RunFastShowDownGUI : BaseUI
    {
        public UIButton mButtonContinue;
        public UIButton mButtonFlaunt;
        public UILabel mLabelScore;

        private MsgRunFastRoomShowDown mShowDown;

        public override EnumUIType GetUIType()
        {
            return EnumUIType.RunFastShowDownGUI;
        }

        protected override void OnLoad()
        {
            UIManager.SetButtonEventHandler(mButtonContinue.gameObject, EnumButtonEvent.OnClick, EventContinue, 0, 0);
            UIManager.SetButtonEventHandler(mButtonFlaunt.gameObject, EnumButtonEvent.OnClick, EventFlaunt, 0, 0);
            mShowDown = ModuleManager.Instance.GetModule<RunFastShowDownModule>().ShowDown;
            StringBuilder text = new StringBuilder();
            // The null check sits inside the loop condition, so a missing showdown gives an empty
            // label instead of an exception.
            for (int i = 0; mShowDown != null && i < mShowDown.player_list.Count; i++)
            {
                MsgRunFastPlayer player = mShowDown.player_list[i];
                // Each line is name, this round's score, then running total.
                text.AppendLine(player.player_base.name + "  " + player.show_down_score + "  " + player.score);
            }
            mLabelScore.text = text.ToString();
            base.OnLoad();
        }

        private void EventContinue(ButtonScript obj, object args, int param1, int param2)
        {
            UIManager.GetInstance().CloseUI(EnumUIType.RunFastShowDownGUI);
            // A finished room shows the match result and never sends continue.
            if (mShowDown != null && mShowDown.over_info.Count > 0)
            {
                UIManager.GetInstance().OpenUI(EnumUIType.RunFastPrivateShowDownGUI);
                return;
            }
            ModuleManager.Instance.GetModule<RunFastModule>().SendContinueGame();
        }

        private void EventFlaunt(ButtonScript obj, object args, int param1, int param2)
        {
            // 分享编号与整场结算界面相同.
            ModuleManager.Instance.GetModule<ShareModule>().CurrentShareID = 12000007;
            UIManager.GetInstance().OpenUI(EnumUIType.ShareGUI);
        }
    }
}
