/*
 * Reuses the left-seat layout and only swaps in the right-side start and end positions for the
 * played-card tween.
 */
using UnityEngine;

namespace RunFast
{
    /// <summary>
    /// 右边的座位: 与左边相同, 出的牌从 SEATRIGHTPOS 移到 SEATRIGHTENDPOS.
    /// </summary>
    public class RunFastSeatsRight : RunFastSeatsLeft
    {
        protected override Vector3 OutCardStartPos
        {
            get { return RunFastGlobal.SEATRIGHTPOS; }
        }

        protected override Vector3 OutCardEndPos
        {
            get { return RunFastGlobal.SEATRIGHTENDPOS; }
        }
    }
}
