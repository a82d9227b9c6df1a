/*
 * Fills one name label and one score label for a mahjong showdown row, either from a showdown
 * event or directly from given text and color.
 */
using UnityEngine;
using System.Text;

namespace MahJong
{
    public class ShowDownScore : MonoBehaviour
    {
        public UILabel mName;
        public UILabel mScore;

        public void RefreshScore(MahJongShowDownEvent Data, uint Count)
        {
            this.mName.text = Data.name + "  ";
            PrivateRoomModule prModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            // An early return here, or at the scene check below, leaves the name already written
            // but the score label unchanged.
            if (null == prModule)
                return;
            int gameKey = (int)(prModule.EnumGameKindTab);
            // The score is the scoreDict entry for the current private-room game kind, falling
            // back to Data.number when the dictionary is null or lacks that key.
            int showDownScore = 0;
            if (Data.scoreDict == null)
            {
                showDownScore = Data.number;
            }
            else if (!Data.scoreDict.ContainsKey(gameKey))
            {
                showDownScore = Data.number;
            }
            else
            {
                showDownScore = Data.scoreDict[gameKey];
            }
            MahJongGameScenes mahJongGameScene = (Game.Instance.CurScene as MahJongGameScenes);
            if (null == mahJongGameScene)
                return;

            StringBuilder builder = new StringBuilder();
            builder.Append(Data.des);
            // A count of 1 raises the score to the power Count, so score 2 with Count 3 gives 8;
            // otherwise it multiplies, giving 6.
            builder.Append(Data.count == 1 ? Mathf.Pow(showDownScore, Count) : showDownScore * Count);
            this.mScore.text = builder.ToString();
        }

        public void RefreshScore(string labelName, string num, Color color)
        {
            mName.text = labelName;
            mScore.text = num;
            mName.color = color;
            mScore.color = color;
        }
    }
}
