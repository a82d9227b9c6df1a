/*
 * A singleton registry that spawns UI effects and tracks them by a running id. Both PlayEffct
 * overloads first search the parent for an existing effect with the same UI type and source prefab
 * and simply reactivate it. Otherwise they instantiate the prefab as a child, attach a
 * UIEffectOnce or UIEffectNeverDestroy carrying the new id, position it, and record it in the
 * dictionary. RemoveEffect drops the entry and destroys its GameObject; UIEffectOnce calls it when
 * its delay expires.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIEffectManager
{
    public enum Play_EffectType
    {
        Play_Once,              //播放一次
        Play_NeverDestroy,      //一直播放
    }

    /// <summary>
    /// This shared counter is incremented before each new effect, so the first id is 1; it is the
    /// dictionary key.
    /// </summary>
    protected static int sEffectId = 0;
    Dictionary<int, UIEffectBase> mEffectManager;
    /// <summary>
    /// The constructor is private, so GetInstance is the only way to obtain the registry, which it
    /// creates on first call.
    /// </summary>
    UIEffectManager()
    {
        mEffectManager = new Dictionary<int, UIEffectBase>();
    }

    private static UIEffectManager sManager =null;

    public static UIEffectManager GetInstance()
    {
        if (sManager == null)
        {
            sManager = new UIEffectManager();
        }
        return sManager;
    }


    public static void PlayEffct(GameObject prefebObj,Vector3 localPos,GameObject parentObj,EnumUIType uiType,Play_EffectType efftype,float destoryDleTime)
    {
        GameObject uinewObj = prefebObj;
        if (uinewObj != null)
        {
            if (parentObj!= null)
	        {
                UIEffectBase[] arrEffectObj = parentObj.GetComponentsInChildren<UIEffectBase>();
                for ( int i = 0; i < arrEffectObj.Length; i++ )
                {
                    // Matching is by reference to the source prefab, so the same prefab under a
                    // different UI type gets a new copy.
                    if (arrEffectObj[i].muiType == uiType && arrEffectObj[i].mprefebObj == uinewObj)
                    {
                        arrEffectObj[i].gameObject.SetActive(true);
                        return;
                    }
                }
	        }
            
            sEffectId++;
            if (parentObj != null)
            {
                // Without a parent, the passed object itself is used rather than a copy.
                uinewObj = NGUITools.AddChild(parentObj, uinewObj);
            }
            // This stays null for an effect type the switch doesn't handle; the object is then
            // neither positioned nor registered, although an id was consumed.
            UIEffectBase effOnce = null;
            switch (efftype)
            {
                case Play_EffectType.Play_Once:

                    UIEffectOnce _effOnce = uinewObj.AddComponent<UIEffectOnce>();
                    _effOnce.SetData(prefebObj, UIEffectManager.sEffectId, uiType,destoryDleTime);
                    effOnce = _effOnce;
                    break;
                case Play_EffectType.Play_NeverDestroy:
                    UIEffectNeverDestroy _effNomal = uinewObj.AddComponent<UIEffectNeverDestroy>();
                    _effNomal.SetNomalData(prefebObj, UIEffectManager.sEffectId, uiType);
                    effOnce = _effNomal;
                    break;
            }

            if (effOnce != null)
            {
                uinewObj.transform.localPosition = localPos;
                Dictionary<int, UIEffectBase> dirs = GetInstance().mEffectManager;
                // Ids only grow, so this check normally passes; it prevents a duplicate-key
                // exception from Add.
                if (!dirs.ContainsKey(UIEffectManager.sEffectId))
                {
                    dirs.Add(UIEffectManager.sEffectId, effOnce);
                }
            }
        }
    }

    public static void PlayEffct(string uiPath, Vector3 localPos, GameObject parentObj, EnumUIType uiType, Play_EffectType efftype,float destoryDleTime)
    {
        GameObject uinewObj = (GameObject)ResourcesManager.Instance.GetResources(uiPath);
        if (uinewObj != null)
        {
            if (parentObj != null)
            {
                UIEffectBase[] arrEffectObj = parentObj.GetComponentsInChildren<UIEffectBase>();
                for (int i = 0; i < arrEffectObj.Length; i++)
                {
                    if (arrEffectObj[i].muiType == uiType && arrEffectObj[i].mprefebObj == uinewObj )
                    {
                        arrEffectObj[i].gameObject.SetActive(true);
                        GameObject.Destroy(uinewObj);
                        return;
                    }
                }
            }
            sEffectId++;
            // The loaded object is kept as the prefab key, because uinewObj is replaced by the
            // instantiated child below.
            GameObject loadObj = uinewObj;
            if (parentObj != null)
            {
                uinewObj = NGUITools.AddChild(parentObj, uinewObj);
            }
            UIEffectBase effOnce = null;
            switch (efftype)
            {
                case Play_EffectType.Play_Once:

                    UIEffectOnce _effOnce = uinewObj.AddComponent<UIEffectOnce>();
                    _effOnce.SetData(loadObj, UIEffectManager.sEffectId, uiType,destoryDleTime);
                    effOnce = _effOnce;
                    break;
                case Play_EffectType.Play_NeverDestroy:
                    UIEffectNeverDestroy _effNomal = uinewObj.AddComponent<UIEffectNeverDestroy>();
                    _effNomal.SetNomalData(loadObj, UIEffectManager.sEffectId, uiType);
                    effOnce = _effNomal;
                    break;
            }

            if (effOnce != null)
            {
                uinewObj.transform.localPosition = localPos;
                Dictionary<int, UIEffectBase> dirs = GetInstance().mEffectManager;
                if (!dirs.ContainsKey(UIEffectManager.sEffectId))
                {
                    dirs.Add(UIEffectManager.sEffectId, effOnce);
                }
            }
        }
    }
  

    public static void RemoveEffect(int effectid)
    {
        UIEffectBase effobj = null;
        Dictionary<int,UIEffectBase> dirs = GetInstance().mEffectManager;
        if (dirs.TryGetValue(effectid,out effobj))
        {
            // The entry is removed before destroying, so a second call with the same id, or an
            // unknown id, does nothing.
            dirs.Remove(effectid);
            GameObject.Destroy(effobj.gameObject);
        }
    }
}
