/*
 * First update step. On its first tick it resets the progress bar, shows a checking message, and
 * starts either the first-run or the repeat-run update depending on
 * UpdateManager.IsExistVersionTxt. On later ticks it polls UpdateManager until resource handling
 * is reported done, then fills the bar and finishes, and Handle moves to ConcreteStartLoad.
 */
using MahJongApp.Update.Define;

namespace MahJongApp
{
    //检查本地是否存在更新资源
    public class ConcreteStartCheck : ContextState
    {
        //记录刷新显示的进度步骤
        private bool IsFirst = true;
        public override void Handle(UpdateContext context)
        {
            context.SetCurrentState(new ConcreteStartLoad());
        }

        public override bool UpdateUI()
        {
            if (IsFirst)
            {
                IsFirst = false;
                //刷新初始化进度条
                JustControlUI.mInstance.SetSliderValueForce(0.00f);
                JustControlUI.mInstance.SetContentValue("开始为您检查游戏更新");
                //不是第一次
                if (UpdateManager.mInstace.IsExistVersionTxt())
                {
                    UpdateManager.mInstace.UpdateNotFirstTime();
                }
                else
                {
                    UpdateManager.mInstace.UpdateFirstTime();
                }
            }
            else
            {
                // Polled once per refresh tick, so the step can only finish on a tick after the
                // first.
                if (UpdateManager.mInstace.ControlResDeal())
                {
                    //刷新进度条
                    JustControlUI.mInstance.SetSliderValueForce(1f);
                    return true;
                }
            }
            return false;
        }
    }
}
