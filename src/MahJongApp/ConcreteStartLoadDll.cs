/*
 * Final loading step. Each tick cycles the status text through four variants with fewer trailing
 * dots, and the first tick also initializes AssetsBundleManager and then starts the script driver
 * through JustControlUI. UpdateUI always returns false and Handle is empty, so the state machine
 * stays here once it arrives.
 */
using System;
using MahJongApp.Update.Define;

namespace MahJongApp
{
    //开始加载Dll资源
    public class ConcreteStartLoadDll : ContextState
    {
        //记录完毕后是否需要刷新
        private bool IsFirst = true;
        private int Index;

        //记录显示各个资源包的状态
        private string First = "游戏资源加载中....";
        private string Second = "游戏资源加载中...";
        private string Third = "游戏资源加载中..";
        private string Four = "游戏资源加载中.";

        public override void Handle(UpdateContext context)
        {
        }

        public override bool UpdateUI()
        {
            //刷新初始化进度条
            JustControlUI.mInstance.SetContentValue(GetShowText());
            //计算是否结束
            if (IsFirst)
            {
                IsFirst = false;
                // Runs before StartShowCurrentLoadDll in the same tick, so the manifest and the
                // permanent bundles are loaded before the driver starts.
                AssetsBundleManager.Instance.InitAssetBundleManger();
                JustControlUI.mInstance.StartShowCurrentLoadDll();
            }
            return false;
        }

        private string GetShowText()
        {
            // Index steps 0, 1, 2, 3 and wraps to 0, giving four dots, then three, two, one, and
            // repeating.
            switch (Index)
            {
                case 0:
                    Index++;
                    return First;
                case 1:
                    Index++;
                    return Second;
                case 2:
                    Index++;
                    return Third;
                case 3:
                    Index = 0;
                    return Four;
                default:
                    return First;
            }
        }
    }
}
