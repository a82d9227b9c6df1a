/*
 * Shows the cards and count revealed at showdown and plays a voice clip when the UI loads. Both
 * steps read the current scene's CurrShowDownData and do nothing unless the scene is a
 * LongCardGameScenes. RefreshGUI fills one of two preset card lists with face sprites and sets the
 * label. PlayOpenMengSound picks a clip by other_count and a male or female variant from the
 * revealing player's cached profile.
 */
using UnityEngine;
using System.Collections.Generic;
using SolnoVia;

namespace LongCard
{
    public class LongCardMengCardGUI : BaseUI
    {
        public List<LongCardHandCardGUI> mListErMeng;

        public List<LongCardHandCardGUI> mListSiMeng;

        public UILabel mLabelShowMengCard;

        public override EnumUIType GetUIType()
        {
            return EnumUIType.MahJongMengCardGUI;
        }

        protected override void OnLoad()
        {

            RefreshGUI();
            PlayOpenMengSound();
            base.OnLoad();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        private void RefreshGUI()
        {
            var curScene = Game.Instance.CurScene as LongCardGameScenes;
            if (curScene == null)
            {
                return;
            }
            // More than two entries uses the SiMeng slots, so 4 entries pick SiMeng while 2 pick
            // ErMeng.
            List<LongCardHandCardGUI> curList = curScene.CurrShowDownData.other_card.Count > 2 ? mListSiMeng : mListErMeng;
            for (int i = 0; i < curScene.CurrShowDownData.other_card.Count; i++)
            {
                var value = curScene.CurrShowDownData.other_card[i];
                // Zero entries are skipped but the index still advances, so slot i always matches
                // other_card[i]. Skipped slots keep whatever active state they already had.
                if (value == 0)
                {
                    continue;
                }
                if (i >= curList.Count)
                {
                    break;
                }
                LongCardHandCardGUI card = curList[i];
                if (null == card)
                {
                    continue;
                }

                card.gameObject.SetActive(true);
                card.RefreshZMSprite(value);

            }

            // Counts below 10 show as is. Otherwise "=" is shown followed by the last digit, or
            // nothing when that digit is 0. For example, 7 gives "7", 13 gives "=3" and 20 gives
            // "=".
            string str = curScene.CurrShowDownData.other_count % 10 < 1 ? string.Empty : (curScene.CurrShowDownData.other_count % 10).ToString();
			string result = curScene.CurrShowDownData.other_count < 10 ? curScene.CurrShowDownData.other_count.ToString() : "="+str;
            mLabelShowMengCard.text = result;
        }

        private void PlayOpenMengSound()
        {
            LongCardGameScenes curScene = Game.Instance.CurScene as LongCardGameScenes;
            if (curScene == null)
            {
                return;
            }

            //获取亮牌人
            MsgShowDown openPlayer = curScene.CurrShowDownData.showdown_list.Find(x => x.money > 0);
            if (openPlayer == null)
            {
                return;
            }

            //获取亮牌声音
            int mengCount = (int)curScene.CurrShowDownData.other_count;
            var aduio = ClientConfig.Instance.GetMengCardAudio(mengCount);
            if (aduio == null)
            {
                return;
            }

            //获取玩家信息
            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (module == null)
            {
                return;
            }

            //播放男女声音
            LongCardPlayer player = curScene.GetRolePlayer(openPlayer.roleid);
            if (player == null)
            {
                return;
            }
            // With no cached profile the male clip plays. A Sex value of 2 picks the wuman clip
            // and any other value picks the male clip.
            WeChatData cachedData = module.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid); ;
            if (cachedData == null)
            {
                AudioManager.Instance.PlayGameAudio(aduio.man);
                return;
            }

            AudioManager.Instance.PlayGameAudio(cachedData.Sex == 2 ? aduio.wuman : aduio.man);
        }
    }
}
