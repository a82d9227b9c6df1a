/*
 * Drives the update state machine. It starts at ConcreteStartCheck and, at most once per
 * AppConst.mRefreshTime, asks the current state to update and lets it hand over to the next state
 * when it reports done.
 */
using UnityEngine;
using iBoxDB.LocalServer;
using MahJongApp.Update.Define;

namespace MahJongApp
{
    public class UpdateShowUI : MonoBehaviour
    {
        /// <summary>
        /// 绑定管理
        /// </summary>
        private UpdateContext mUpDateContext;

        /// <summary>
        /// 时间间隔
        /// </summary>
        private float mTime = AppConst.mRefreshTime;

        private void Start()
        {
            InitCurrent();
        }

        private void InitCurrent()
        {
            mUpDateContext = new UpdateContext(new ConcreteStartCheck());
        }

        private void Update()
        {
            // Starting mTime at the refresh time makes the first frame tick at once; resetting to
            // zero drops any overshoot.
            mTime = mTime + Time.deltaTime;
            if (mTime > AppConst.mRefreshTime)
            {
                mTime = 0;
                if (mUpDateContext.UpdateUI())
                {
                    //不需要继续刷新
                    mUpDateContext.Handle();
                }
            }
        }
    }
}
