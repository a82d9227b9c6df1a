/*
 * Base component for interface effects; each instance's prefab, effect id, UI type and creation
 * time are kept out of the Inspector.
 */
using UnityEngine;

/// <summary>
/// UIEffectManager 管理的界面特效基类.
/// </summary>
public class UIEffectBase : MonoBehaviour
{
    [HideInInspector]
    public GameObject mprefebObj;
    [HideInInspector]
    public int meffectId;
    [HideInInspector]
    public EnumUIType muiType;
    [HideInInspector]
    public float mcreateTime;
}
