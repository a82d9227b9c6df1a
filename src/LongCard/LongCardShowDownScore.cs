/*
 * Fills a name and score label pair for one settlement event from its config data and repeat
 * count, or sets both labels directly from the given text and color.
 */
using System.Text;
using UnityEngine;

namespace LongCard
{
    public class LongCardShowDownScore : MonoBehaviour
    {
        public UILabel mName;
        public UILabel mScore;


        public void RefreshScore(LongCardShowDownEvent Data, uint Count)
        {
            mName.text = Data.name + "  ";

            PrivateRoomModule privateModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            if(null == privateModule)
            {
                return;
            }
            // The base score is the scoreDict value for the current game kind. When the dictionary
            // is null or has no entry for that kind, it falls back to Data.number.
            int gameKind = (int)privateModule.EnumGameKindTab;
            int dicScore = 0;
            if(null == Data.scoreDict)
            {
                dicScore = Data.number;
            }else if (Data.scoreDict.ContainsKey(gameKind))
            {
                dicScore = Data.scoreDict[gameKind];
            }
            else
            {
                dicScore = Data.number;
            }

            // If the current scene is not a LongCard scene, the method returns here: the name is
            // already set but the score label is not.
            LongCardGameScenes MJScenes = Game.Instance.CurScene as LongCardGameScenes;
            if(null == MJScenes)
            {
                return;
            }
            StringBuilder stb = new StringBuilder();
            stb.Append(Data.des);
            // When Data.count is 1 the score grows as a power, otherwise as a product. A base of 2
            // with Count 3 gives 8 in the first case and 6 in the second.
            stb.Append ( Data.count == 1 ? Mathf.Pow(dicScore, Count) : dicScore * Count);
            mScore.text = stb.ToString();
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
