/*
 * Shows the revealed cards and a count label taken from the current scene's CurrShowDownData, then
 * plays a voice clip for that count. OnLoad fills the card slots and the label first, then plays
 * the clip, and only after that calls the base OnLoad. The clip is looked up by other_count. Its
 * variant is chosen from the profile of the first showdown entry with money above zero. Both steps
 * read the scene afresh and do nothing when the current scene is not a MahJongGameScenes.
 */
namespace MahJong
{
    using System;
    using UnityEngine;
    using System.Collections.Generic;
    using SolnoVia;

    public class MahJongMengCardGUI : BaseUI
    {
		/// <summary>
		/// Slot i shows other_card[i]. Only slots that receive a non-zero card are activated here;
		/// the others keep whatever state the prefab gives them.
		/// </summary>
		public List<HandCardGUI>			    mListErMeng;
        public List<HandCardGUI>                mListSiMeng;
        public UILabel                          mLabelShowMengCard;

        public override EnumUIType GetUIType()
        {
            return EnumUIType.MahJongMengCardGUI;
        }

		protected override void OnLoad ()
		{
			RefreshGUI ();

            PlayOpenMengSound();
			
			base.OnLoad ();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        private void RefreshGUI()
        {
            MahJongGameScenes game = Game.Instance.CurScene as MahJongGameScenes;
            if (null == game)
            {
                return;
            }

            // The card count picks the slot list: three or more revealed cards use mListSiMeng,
            // and two or fewer use mListErMeng.
            List<HandCardGUI> MengCard = game.CurrShowDownData.other_card.Count > 2 ? mListSiMeng : mListErMeng;

            for (int i = 0; i < game.CurrShowDownData.other_card.Count; ++i)
            {
                //显示明牌
                uint CardData = game.CurrShowDownData.other_card[i];
                // A zero entry is skipped but still uses up its index, so the later cards stay in
                // their own slots.
                if (0 == CardData)
                {
                    continue;
                }
                // Cards beyond the last slot of the chosen list are dropped.
                if (i >= MengCard.Count)
                {
                    break;
                }
				HandCardGUI MahJong = MengCard[i];
                if (null == MahJong)
                {
                    continue;
                }
                MahJong.gameObject.SetActive(true);
                MahJong.RefreshZMSprite(CardData);
            }

            // Below 10 the count is shown as is. From 10 up it becomes "=" plus its last digit, or
            // just "=" when that digit is 0. Example: 7 gives "7", 13 gives "=3" and 20 gives "=".
            string TempString = (game.CurrShowDownData.other_count % 10) < 1 ? string.Empty : (game.CurrShowDownData.other_count % 10).ToString();
            string ShowString = game.CurrShowDownData.other_count < 10 ? game.CurrShowDownData.other_count.ToString() : "=" + TempString; 
            mLabelShowMengCard.text = ShowString;
        }

        private void PlayOpenMengSound()
        {
            MahJongGameScenes game = Game.Instance.CurScene as MahJongGameScenes;
            if (null == game)
            {
                return;
            }

            // A clip plays only when some showdown entry has money above zero; the first such
            // entry decides whose profile picks the clip variant.
            MsgShowDown Data = game.CurrShowDownData.showdown_list.Find(x => x.money > 0);
            if (null == Data)
            {
                return;
            }
            int type = (int)game.CurrShowDownData.other_count;
            MengCardAudio card = ClientConfig.Instance.GetMengCardAudio(type);
            if (null == card)
            {
                return;
            }

            HeadPoolModule ModuleHead = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (null == ModuleHead)
            {
                return;
            }

            MahJongPlayer Player = game.GetRolePlayer(Data.roleid);
            if (null == Player)
            {
                return;
            }

            WeChatData mWeChatData = ModuleHead.GetWeChatBaseData(Player.PlayerInfo.username, Player.PlayerInfo.pid);

            // Without profile data the man clip is used. With it, a Sex value of 2 picks wuman and
            // any other value picks man.
            if(null == mWeChatData)
            {
                AudioManager.Instance.PlayGameAudio(card.man);
                return;
            }

            AudioManager.Instance.PlayGameAudio(mWeChatData.Sex == 2 ? card.wuman : card.man);
        }
    }
}
