/*
 * Picks the Spine effect name for a table-fee index and passes it to the base class's
 * PlaySpineEffect. Indexes 0, 1, 2 and 3 each map to a MahJongGlobal constant, and every other
 * value falls back to NoScore, the same as 0.
 */
using UnityEngine;
using MahJong;

/// <summary>
/// 台费特效
/// </summary>
public class MaJongCathecticEffect : MahJongEffectBase
{
    public void PlayCathecticEffect(uint unIndex)
    {
        string strType = MahJongGlobal.NoScore;

        // e.g. 2 selects TwoScore, while 7 reaches default and shows NoScore.
        switch (unIndex)
        {
            case 0:
                {
                    strType = MahJongGlobal.NoScore;
                    break;
                }

            case 1:
                {
                    strType = MahJongGlobal.OnScore;
                    break;
                }

            case 2:
                {
                    strType = MahJongGlobal.TwoScore;
                    break;
                }

            case 3:
                {
                    strType = MahJongGlobal.alwaysbuy;
                    break;
                }

            default:
                {
                    strType = MahJongGlobal.NoScore;
                    break;
                }
        }

        PlaySpineEffect(strType);
    }
}
