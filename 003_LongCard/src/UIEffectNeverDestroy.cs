using UnityEngine;

public class UIEffectNeverDestroy : UIEffectBase {
    [HideInInspector]
    public bool mIsDynamic;
    [HideInInspector]
    public bool mIsRepeat;
    [HideInInspector]
    public float mDynamicTime;

    public UIEffectNeverDestroy(GameObject uiPrefebObj, int effectid, EnumUIType uiType, float deltTimeDynamic,bool isRepeat)
    {
        mprefebObj = uiPrefebObj;
        meffectId = effectid;
        muiType = uiType;
        mcreateTime = Time.deltaTime;
        mIsDynamic = true;
        mDynamicTime = deltTimeDynamic;
        mIsRepeat = isRepeat;
    }

    /// <summary>
    /// Leaves mIsDynamic false, so Update never toggles the object.
    /// </summary>
    public void SetNomalData(GameObject uiPrefebObj, int effectid, EnumUIType uiType)
    {
        mprefebObj = uiPrefebObj;
        meffectId = effectid;
        muiType = uiType;
    }

    void Update()
    {
        // Past mDynamicTime the active state flips; with mIsRepeat the baseline resets, otherwise
        // flipping stops.
        if (mIsDynamic && Time.deltaTime - mcreateTime > mDynamicTime)
        {
            if (mIsRepeat)
            {
                mcreateTime = Time.deltaTime;
            }
            else
            {
                mIsDynamic = false;
            }
            gameObject.SetActive(!gameObject.activeSelf);
        }
    }
}
