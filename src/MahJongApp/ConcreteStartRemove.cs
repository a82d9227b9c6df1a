/*
 * Extraction step. The first tick resets the bar, shows an extracting message and asks
 * UpdateManager to start handling resources. Later ticks mirror the removal progress on the bar
 * until it reaches 1, then show a completion message and finish, and Handle moves to
 * ConcreteStartLoadDll.
 */
using MahJongApp.Update.Define;

namespace MahJongApp
{
    //资源更新完成后，运行import到本地路径
    public class ConcreteStartRemove : ContextState
    {
        //更新进度值
        private float values;
        //记录刷新显示的进度步骤
        private bool IsFirst = true;
        public override void Handle(UpdateContext context)
        {
            context.SetCurrentState(new ConcreteStartLoadDll());
        }

        public override bool UpdateUI()
        {
            if (IsFirst)
            {
                IsFirst = false;
                values = 0f;
                //刷新显示的进度条
                JustControlUI.mInstance.SetSliderValueForce(values);
                JustControlUI.mInstance.SetContentValue("正在为您解压资源（此过程不消耗流量）");
                //开始划分资源
                UpdateManager.mInstace.StartDealWithRes();
            }
            else
            {
                values = UpdateManager.mInstace.GetCurrentRemoveSliderValue();
                //刷新进度条
                JustControlUI.mInstance.SetSliderValue(values);
                // Only the progress value ends this step; unlike ConcreteStartLoad there is no
                // separate over flag.
                if (values >= 1.0f)
                {
                    JustControlUI.mInstance.SetContentValue("解压资源完毕");
                    return true;
                }
            }
            return false;
        }
    }
}
