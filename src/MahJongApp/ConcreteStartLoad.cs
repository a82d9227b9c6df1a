/*
 * Download step. The first tick resets the counters and the bar and asks UpdateManager to start
 * handling resources. Each later tick copies the download progress to the bar and rebuilds a speed
 * text from the loader's running byte total. The step finishes when progress reaches 1 or the
 * loader reports downloading over, and Handle then moves to ConcreteStartLoadDll.
 */
using System;
using MahJongApp.Update.Define;

namespace MahJongApp
{
    //处理资源开始长下载
    public class ConcreteStartLoad : ContextState
    {
        //更新进度值
        private float value;
        //记录刷新显示的进度步骤
        private bool IsFirst = true;
        //当前显示的速度值
        private int mCurrentSpeed;
        //字符串记录
        private string mCurrent = string.Empty;
        //提示语句
        private string ShowFirst = "正在为您计算更新文件大小";
        //Byte显示格式
        private string ShowByte = "{0}Byte/s";
        //Kb显示格式
        private string ShowKb = "{0}Kb/s";
        //M显示格式
        private string ShowM = "{0}M/s";
        //刷新单位时间
        private float EveryTime = 0.3f;
        //刷新当前数量
        private long currentSize;
        //刷新的比较数
        private long oldSize;
        //速度刷新判断
        private int UpdateSpeedNum;
        //速度的差计算
        private long Speed;
        //每s单位
        private float EveryByte;
        private float EveryKb;

        public override void Handle(UpdateContext context)
        {
            context.SetCurrentState(new ConcreteStartLoadDll());
        }

        public override bool UpdateUI()
        {
            if (IsFirst)
            {
                IsFirst = false;
                InitUpdateUI();
                //刷新初始化进度条
                JustControlUI.mInstance.SetSliderValueForce(0.00f);
                // On the first tick both sizes are zero, so this shows the size-calculating
                // prompt.
                JustControlUI.mInstance.SetContentValue(GetCurrentSliderSize());
                UpdateManager.mInstace.StartDealWithRes();
            }
            else
            {
                value = UpdateManager.mInstace.GetCurrentDownSliderValue();
                //刷新进度条
                JustControlUI.mInstance.SetSliderValue(value);
                JustControlUI.mInstance.SetContentValue(GetCurrentSliderSize());

                // Either condition ends the step, so a run whose downloads end without the
                // progress value reaching 1 still advances.
                if (value >= 1.0f || UpdateManager.mInstace.mUpdateLoader.IsOverDownLoad)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The loader's total only grows when a whole file finishes, by that file's listed size, so
        /// Speed is the bytes completed since the total last changed. When the total has not moved,
        /// the previous text is returned and UpdateSpeedNum counts the unchanged ticks.
        /// </summary>
        public string GetCurrentSliderSize()
        {
            currentSize = UpdateManager.mInstace.mUpdateLoader.GetEvetySecondUpdateFileSize();
            if (currentSize == 0 && oldSize == 0)
            {
                return ShowFirst;
            }
            if (currentSize == oldSize)
            {
                UpdateSpeedNum++;
                return mCurrent;
            }
            else
            {
                UpdateSpeedNum = 0;
            }
            //差
            if (oldSize != currentSize)
            {
                Speed = currentSize - oldSize;
                oldSize = currentSize;
            }

            // Speed is measured per refresh tick, so it is compared with per-tick thresholds. With
            // a 0.5 s refresh time, every is 512, and a Speed of 2048 bytes gives (int)(2048 /
            // 512) = 4 in the Kb format; values below every are printed as the raw Speed.
            float every = EveryByte * AppConst.mRefreshTime;
            if (Speed < every)
            {
                mCurrent = UpdateManager.mInstace.GetCurrentSize() + string.Format(ShowByte, Speed);
                return mCurrent;
            }
            else
            {
                float everyFinally = EveryKb * AppConst.mRefreshTime;
                if (Speed >= every && Speed < everyFinally)
                {
                    // Dividing by the per-tick threshold turns bytes per tick into units per
                    // second.
                    mCurrentSpeed = (int)(Speed / every);
                    mCurrent = UpdateManager.mInstace.GetCurrentSize() + string.Format(ShowKb, mCurrentSpeed);
                    return mCurrent;
                }
                else if (Speed >= everyFinally)
                {
                    mCurrentSpeed = (int)(Speed / everyFinally);
                    mCurrent = UpdateManager.mInstace.GetCurrentSize() + string.Format(ShowM, mCurrentSpeed);
                    return mCurrent;
                }
            }
            return mCurrent;
        }

        /// <summary>
        /// Resets the counters and sets the unit sizes that GetCurrentSliderSize uses: 1024 bytes
        /// per Kb and 1048576 bytes per M.
        /// </summary>
        private void InitUpdateUI()
        {
            currentSize = 0;
            oldSize = 0;
            EveryByte = 1024;
            EveryKb = 1048576;
            UpdateSpeedNum = 0;
        }
    }
}
