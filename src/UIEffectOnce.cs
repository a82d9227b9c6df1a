/*
 * A timed UI effect. SetData records the start time and delay, and Update removes the effect
 * through UIEffectManager once that delay has passed.
 */
using UnityEngine;

public class UIEffectOnce : UIEffectBase {
    [HideInInspector]
    public float mdestoryDltTime;
	public UIEffectOnce()
    {
    }

    public void SetData(GameObject uiPrefebObj,int effectid,EnumUIType uiType,float destorydltTime)
    {
        mprefebObj = uiPrefebObj;
        muiType = uiType;
        meffectId = effectid;
        mcreateTime = Time.time;
        mdestoryDltTime = destorydltTime;
    }

    void Update () 
    {
        if (Time.time - mcreateTime > mdestoryDltTime)
        {
            // Disabling stops further Update calls on this component.
            this.enabled = false;
            UIEffectManager.RemoveEffect(meffectId);
        }
    }
}
