using UnityEngine;

/// <summary>
/// 热更代码的 MonoBehaviour 桥: 热更对象把生命周期回调以这些委托交给主工程, ILRTManager 为它们注册委托转换.
/// </summary>
public class BaseMono : MonoBehaviour
{
    public delegate void OnStart();
    public delegate void OnEnableDel();
    public delegate void OnUpdate();
    public delegate void OnDisEnableDel();
    public delegate void OnDestroyDel();
}
