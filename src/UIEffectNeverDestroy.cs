/*
 * A persistent UI effect that, in dynamic mode, toggles each child's active state whenever its
 * delay elapses, either once or repeatedly. SetNomalData sets only the identity fields, and
 * UIEffectManager uses it, leaving mIsDynamic false so Update does nothing for effects it spawns.
 */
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
        mcreateTime = Time.time;
        mIsDynamic = true;
        mDynamicTime = deltTimeDynamic;
        mIsRepeat = isRepeat;
    }

    public void SetNomalData(GameObject uiPrefebObj, int effectid, EnumUIType uiType)
    {
        mprefebObj = uiPrefebObj;
        meffectId = effectid;
        muiType = uiType;
    }

    void Update()
    {
        if (mIsDynamic && Time.time - mcreateTime > mDynamicTime)
        {
            if (mIsRepeat)
            {
                // Restarting the clock makes the children blink with period mDynamicTime; for
                // example, 0.5 toggles them about twice a second.
                mcreateTime = Time.time;
            }
            else
            {
                mIsDynamic = false;
            }
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(!child.gameObject.activeSelf);
            }
        }
    }
}
