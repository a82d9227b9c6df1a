/*
 * Loading-screen view that caches its progress slider and text label on Awake and exposes itself
 * through the static mInstance. The update states use it to show progress and to start the next
 * loading step.
 */
using UnityEngine;
using iBoxDB.LocalServer;
using MahJongApp;
using MahJongApp.Update.Define;

public class JustControlUI : MonoBehaviour
{
    /// <summary>
    /// UI 默认更新管理器
    /// </summary>
    public static JustControlUI mInstance;
    /// <summary>
    /// 下载资源存储
    /// </summary>
    private UISlider mSlider;
    /// <summary>
    /// 更新动态状态
    /// </summary>
    private UILabel mContent;


    private void Awake()
    {
        // Both lookups rely on the child path "ShowCenter/Slider". mInstance is only set after
        // they succeed, so callers must not use it before this Awake has run.
        mSlider = transform.Find("ShowCenter/Slider").GetComponent<UISlider>();
        mContent = gameObject.transform.Find("ShowCenter/Slider/text").GetComponent<UILabel>();
        mInstance = this;
    }
    /// <summary>
    /// 刷新进度条
    /// </summary>
    /// <param name="values"></param>
    public void SetSliderValue(float values)
    {
        mSlider.value = values;
    }

    public void SetSliderValueForce(float values)
    {
        mSlider.value = values;
        // Same as SetSliderValue, followed by the slider's ForceUpdate; the states use it when
        // they reset or complete the bar.
        mSlider.ForceUpdate();
    }

    public void SetContentValue(string values)
    {
        mContent.text = values;
    }
    public void SetDriver()
    {
        //看是否需要解压，并设置驱动才是真正有用的
        ILRTManager.Instance.InitStart();
    }

    //管理多层读取
    public void StartShowCurrentLoadDll()
    {
        //开始加载读取DLL文件
        SetDriver();
    }

    public void DisableThisPanel()
    {
        gameObject.SetActive(false);
    }
}
