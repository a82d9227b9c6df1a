/*
 * Loads a hot-fix assembly from an asset bundle into an ILRuntime AppDomain and hands control to
 * the interpreted code. InitStart starts a coroutine that reads the DLL bytes, loads them into the
 * static appdomain, registers adaptors and delegate bridges, then invokes the hot-fix entry point.
 * OnHotFixLoaded is static, so it works on that shared domain without an instance.
 * InitAllModulesData uses the ILType GetComponent lookup to find the interpreted object behind a
 * MonoBehaviourAdapter on this GameObject and calls into it, so it expects the assembly to be
 * loaded first. The SetupCLRRedirection methods route generic GameObject component calls to
 * handlers in this class.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using System;
using System.Reflection;
using System.IO;
using Mono.Cecil.Cil;
using LitJson;
using ILRuntime.Runtime.Generated;



public partial class ILRTManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so the last ILRTManager to wake replaces any earlier value.
    /// </summary>
    public static ILRTManager Instance;

    /// <summary>
    /// Only this manager's own object is kept across scene loads; the MainGame instance created
    /// here is not marked.
    /// </summary>
    void Awake()
    {
        Instance = this;
        GameObject go = GameObject.Instantiate<GameObject>(Resources.Load<GameObject>("Prefab/MainGame"));
        go.name = "MainGame";
        GameObject.DontDestroyOnLoad(this.gameObject);
    }

    /// <summary>
    /// Returns at once, and the loading continues in LoadHotFixAssembly over later frames.
    /// </summary>
    public void InitStart()
    {
        StartCoroutine(LoadHotFixAssembly());
    }

    /// <summary>
    /// A single domain shared by every instance and by the static OnHotFixLoaded, so loading and
    /// all registrations below target the same domain.
    /// </summary>
    static ILRuntime.Runtime.Enviorment.AppDomain appdomain = new ILRuntime.Runtime.Enviorment.AppDomain();

    
    /// <summary>
    /// Teaches the domain how interpreted code crosses into CLR delegate types.
    /// RegisterMethodDelegate or RegisterFunctionDelegate lets interpreted code build an Action or
    /// Func with those argument types. RegisterDelegateConvertor wraps such an Action or Func in
    /// the concrete delegate type a CLR API expects, casting it to exactly the generic shape named
    /// inside the lambda.
    /// </summary>
    void InitializeILRuntime()
    {
        GameDebug.LogR("注册一些IL调用的东西");
        // Registers LitJson's JsonMapper redirections with this domain, so hot-fix calls into
        // JsonMapper are routed through them.
        JsonMapper.RegisterILRuntimeCLRRedirection(appdomain);

        //这里需要注册所有热更DLL中用到的跨域继承Adapter，否则无法正确抓取引用
        appdomain.RegisterCrossBindingAdaptor(new MonoBehaviourAdapter());
        // Lets interpreted classes derive from MonoBehaviour and use coroutines; the MonoBehaviour
        // adaptor is what GetComponent(ILType) searches for.
        appdomain.RegisterCrossBindingAdaptor(new CoroutineAdapter());

        //这里做一些ILRuntime的注册
        
        appdomain.DelegateManager.RegisterMethodDelegate<ImThirdLoginResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImChannelLoginResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<System.Object>();
        // The IM library's Callback of object wraps the interpreted Action of object registered on
        // the line before.
        appdomain.DelegateManager.RegisterDelegateConvertor<YunvaIM.Callback<System.Object>>((action) =>
        {
            return new YunvaIM.Callback<System.Object>((arg1) =>
            {
                ((Action<System.Object>)action)(arg1);
            });
        });
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImRecordStopResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<ImThirdLoginResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImChannelLoginResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImRecordStopResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImUploadFileResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImRecordFinishPlayResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImSpeechStopResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImGetThirdBindInfoResp>();
        appdomain.DelegateManager.RegisterMethodDelegate<YunvaIM.ImDownLoadFileResp>();
        // The convertors from here on share one pattern: a lambda with the target delegate's
        // signature forwards its arguments unchanged to the interpreted Action or Func, and
        // returns its result if it has one.
        appdomain.DelegateManager.RegisterDelegateConvertor<UIScrollView.OnDragNotification>((action) =>
        {
            return new UIScrollView.OnDragNotification(() =>
            {
                ((Action)action)();
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<UICenterOnChild.OnCenterCallback>((action) =>
        {
            return new UICenterOnChild.OnCenterCallback((centeredObject) =>
            {
                ((Action<UnityEngine.GameObject>)action)(centeredObject);
            });
        });
        appdomain.DelegateManager.RegisterMethodDelegate<HedgehogTeam.EasyTouch.Gesture>();
        // All EasyTouch handlers take a single Gesture, so this one and the later EasyTouch
        // convertors reuse the Action of Gesture registered on the line before.
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        // OnTouchButtonHandler below casts to exactly this four-argument Action, so the two must
        // change together.
        appdomain.DelegateManager.RegisterMethodDelegate<ButtonScript, System.Object, System.Int32, System.Int32>();
        appdomain.DelegateManager.RegisterDelegateConvertor<OnTouchButtonHandler>((action) =>
        {
            return new OnTouchButtonHandler((obj,args, param1, param2) =>
            {
                ((Action<ButtonScript,System.Object, System.Int32, System.Int32>)action)(obj,args,param1, param2);
            });
        });
        appdomain.DelegateManager.RegisterMethodDelegate<Notification>();
        appdomain.DelegateManager.RegisterDelegateConvertor<ControllerHandler>((action) =>
        {
            return new ControllerHandler((notify) =>
            {
                ((Action<Notification>)action)(notify);
            });
        });
        // The MsgHandler convertor below depends on this Action of Net.Message.
        appdomain.DelegateManager.RegisterMethodDelegate<Net.Message>();
        appdomain.DelegateManager.RegisterDelegateConvertor<Net.MsgHandler>((action) =>
        {
            return new Net.MsgHandler((msg) =>
            {
                ((Action<Net.Message>)action)(msg);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<EventDelegate.Callback>((action) =>
        {
            return new EventDelegate.Callback(() =>
            {
                ((Action)action)();
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<DG.Tweening.TweenCallback>((action) =>
        {
            return new DG.Tweening.TweenCallback(() =>
            {
                ((Action)action)();
            });
        });
      
        // Predicate over interpreted instances, the shape that List.Find needs when hot-fix code
        // searches a list of interpreted objects with a lambda.
        appdomain.DelegateManager.RegisterFunctionDelegate<ILRuntime.Runtime.Intepreter.ILTypeInstance, System.Boolean>();
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Predicate<ILRuntime.Runtime.Intepreter.ILTypeInstance>>((action) =>
        {
            return new System.Predicate<ILRuntime.Runtime.Intepreter.ILTypeInstance>((obj) =>
            {
                return ((Func<ILRuntime.Runtime.Intepreter.ILTypeInstance, System.Boolean>)action)(obj);
            });
        });

        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        // Comparison between two lists of interpreted instances, as List.Sort needs for a list
        // whose elements are themselves lists.
        appdomain.DelegateManager.RegisterFunctionDelegate<List<ILRuntime.Runtime.Intepreter.ILTypeInstance>, List<ILRuntime.Runtime.Intepreter.ILTypeInstance>, System.Int32>();
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Comparison<List<ILRuntime.Runtime.Intepreter.ILTypeInstance>>>((action) =>
        {
            return new System.Comparison<List<ILRuntime.Runtime.Intepreter.ILTypeInstance>>((x, y) =>
            {
                return ((Func<List<ILRuntime.Runtime.Intepreter.ILTypeInstance>, List<ILRuntime.Runtime.Intepreter.ILTypeInstance>, System.Int32>)action)(x, y);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.DragHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.DragHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>((action) =>
        {
            return new HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler((gesture) =>
            {
                ((Action<HedgehogTeam.EasyTouch.Gesture>)action)(gesture);
            });
        });

        // Predicates over the two player message types, each paired with its Func registration.
        appdomain.DelegateManager.RegisterFunctionDelegate<SolnoVia.MsgTWPlayer, System.Boolean>();
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Predicate<SolnoVia.MsgTWPlayer>>((action) =>
        {
            return new System.Predicate<SolnoVia.MsgTWPlayer>((obj) =>
            {
                return ((Func<SolnoVia.MsgTWPlayer, System.Boolean>)action)(obj);
            });
        });
        appdomain.DelegateManager.RegisterFunctionDelegate<SolnoVia.MsgNNRCPlayer, System.Boolean>();
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Predicate<SolnoVia.MsgNNRCPlayer>>((action) =>
        {
            return new System.Predicate<SolnoVia.MsgNNRCPlayer>((obj) =>
            {
                return ((Func<SolnoVia.MsgNNRCPlayer, System.Boolean>)action)(obj);
            });
        });
        // Color setter and getter shapes, so that hot-fix code can drive DOTween's DOSetter and
        // DOGetter overloads for a Color.
        appdomain.DelegateManager.RegisterMethodDelegate<UnityEngine.Color>();
        appdomain.DelegateManager.RegisterDelegateConvertor<DG.Tweening.Core.DOSetter<UnityEngine.Color>>((action) =>
        {
            return new DG.Tweening.Core.DOSetter<UnityEngine.Color>((pNewValue) =>
            {
                ((Action<UnityEngine.Color>)action)(pNewValue);
            });
        });
        appdomain.DelegateManager.RegisterFunctionDelegate<UnityEngine.Color>();
        appdomain.DelegateManager.RegisterDelegateConvertor<DG.Tweening.Core.DOGetter<UnityEngine.Color>>((action) =>
        {
            return new DG.Tweening.Core.DOGetter<UnityEngine.Color>(() =>
            {
                return ((Func<UnityEngine.Color>)action)();
            });
        });

        appdomain.DelegateManager.RegisterFunctionDelegate<UnityEngine.GameObject, System.Boolean>();
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Predicate<UnityEngine.GameObject>>((action) =>
        {
            return new System.Predicate<UnityEngine.GameObject>((obj) =>
            {
                return ((Func<UnityEngine.GameObject, System.Boolean>)action)(obj);
            });
        });
        // Backs the Spine StartEndDelegate convertor a few lines down.
        appdomain.DelegateManager.RegisterMethodDelegate<Spine.AnimationState,System.Int32>();
        // Comparison of two interpreted instances, used to sort lists of hot-fix objects.
        appdomain.DelegateManager.RegisterFunctionDelegate<ILRuntime.Runtime.Intepreter.ILTypeInstance, ILRuntime.Runtime.Intepreter.ILTypeInstance, System.Int32>();
        appdomain.DelegateManager.RegisterDelegateConvertor<System.Comparison<ILRuntime.Runtime.Intepreter.ILTypeInstance>>((action) =>
        {
            return new System.Comparison<ILRuntime.Runtime.Intepreter.ILTypeInstance>((x, y) =>
            {
                return ((Func<ILRuntime.Runtime.Intepreter.ILTypeInstance, ILRuntime.Runtime.Intepreter.ILTypeInstance, System.Int32>)action)(x, y);
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<Spine.AnimationState.StartEndDelegate>((action) =>
        {
            return new Spine.AnimationState.StartEndDelegate((state,trackIndex) =>
            {
                ((Action<Spine.AnimationState,System.Int32>)action)(state,trackIndex);
            });
        });

        // BaseMono lifecycle callbacks take no arguments, so each wrapper just invokes the Action.
        appdomain.DelegateManager.RegisterDelegateConvertor<BaseMono.OnDestroyDel>((action) =>
        {
            return new BaseMono.OnDestroyDel(() =>
            {
                ((Action)action)();
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<BaseMono.OnStart>((action) =>
        {
            return new BaseMono.OnStart(() =>
            {
                ((Action)action)();
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<BaseMono.OnEnableDel>((action) =>
        {
            return new BaseMono.OnEnableDel(() =>
            {
                ((Action)action)();
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<BaseMono.OnUpdate>((action) =>
        {
            return new BaseMono.OnUpdate(() =>
            {
                ((Action)action)();
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<BaseMono.OnDestroyDel>((action) =>
        {
            return new BaseMono.OnDestroyDel(() =>
            {
                ((Action)action)();
            });
        });
        appdomain.DelegateManager.RegisterDelegateConvertor<BaseMono.OnDisEnableDel>((action) =>
        {
            return new BaseMono.OnDisEnableDel(() =>
            {
                ((Action)action)();
            });
        });

    }


    /// <summary>
    /// Runs the hot-fix Driver's InitModules on the Driver instance attached to this GameObject.
    /// The type lookup relies on LoadHotFixAssembly having loaded the assembly. The adaptor comes
    /// from the ILType GetComponent overload in this class, not Unity's; when no adaptor matches it
    /// yields null, and the method is invoked without an instance.
    /// </summary>
    public void InitAllModulesData()
    {
        //获取类型
        ILRuntime.CLR.TypeSystem.ILType type = appdomain.LoadedTypes["HotFix.Driver"] as ILRuntime.CLR.TypeSystem.ILType;

        //获取这个Adapter实例
        MonoBehaviourAdapter.Adaptor adapter = (MonoBehaviourAdapter.Adaptor)this.GetComponent(type);

        //获取方法
        ILRuntime.CLR.Method.IMethod initMethod = type.GetMethod("InitModules");

        // A null parameter array calls InitModules with no arguments.
        appdomain.Invoke(initMethod, adapter, null);
    }
    /// <summary>
    /// Runs the steps in a fixed order: read the bytes, load them, register the bridges, start the
    /// game.
    /// </summary>
    IEnumerator LoadHotFixAssembly()
    {
        // These bundle and asset names must match how the hot-fix DLL was packed. Nothing is
        // null-checked, so a missing bundle or asset throws and ends the coroutine before the
        // domain is touched.
        AssetBundle bundle = AssetsBundleManager.Instance.GetAssetMainBundleFromURL("updatescripts/hotfix_project");
        var asset = bundle.LoadAsset("hotfix_project", typeof(TextAsset)) as TextAsset;
        byte[] dll = asset.bytes;
       
        // Waits one frame between reading the bytes and loading them.
        yield return null;

        using (System.IO.MemoryStream fs = new MemoryStream(dll))
        {
            // Loads the assembly from memory without a symbol stream or symbol reader.
            appdomain.LoadAssembly(fs, null, null);
        }
        // Registration follows the load but comes before OnHotFixLoaded, because StartGame may
        // create adaptor instances or delegates of these types right away.
        InitializeILRuntime();
        OnHotFixLoaded();
    }
    /// <summary>
    /// 脚本注入成功
    /// </summary>
    public static void OnHotFixLoaded()
    {
        // In debug builds, opens ILRuntime's debug service on port 56000 so a debugger can attach
        // to the interpreted code; other builds skip it.
        if (UnityEngine.Debug.isDebugBuild)
        {
            appdomain.DebugService.StartDebugService(56000);
        }
        // Hands control to the hot-fix assembly by calling the static StartGame on
        // HotFix_Project.EnterHotFix, with no instance and no arguments.
        appdomain.Invoke("HotFix_Project.EnterHotFix", "StartGame",null, null);
    }
   
    /// <summary>
    /// Scans GameObject's public methods and registers a redirection to the AddComponent handler
    /// only for the generic AddComponent with one type parameter. The non-generic
    /// AddComponent(Type) overloads have zero generic arguments, so they are left alone.
    /// </summary>
    unsafe void SetupCLRRedirection()
    {
        var methods = typeof(GameObject).GetMethods();
        foreach (var method in methods)
        {
            if (method.Name == "AddComponent" && method.GetGenericArguments().Length == 1)
            {
                appdomain.RegisterCLRMethodRedirection(method, AddComponent);
            }
        }
    }
    /// <summary>
    /// Makes the same scan for the generic GetComponent with one type parameter and registers the
    /// GetComponent redirection for it.
    /// </summary>
    unsafe void SetupCLRRedirection2()
    {
        var methods = typeof(GameObject).GetMethods();
        foreach (var method in methods)
        {
            if (method.Name == "GetComponent" && method.GetGenericArguments().Length == 1)
            {
                appdomain.RegisterCLRMethodRedirection(method, GetComponent);
            }
        }
    }

    /// <summary>
    /// Returns the first MonoBehaviourAdapter on this GameObject whose wrapped interpreted instance
    /// has exactly the given type; subclasses do not match, because the types are compared with ==.
    /// Adaptors whose ILInstance is still unset are skipped, and null is returned when nothing
    /// matches. For example, with adaptors wrapping type A, nothing, and Driver, a request for
    /// Driver skips the first two and returns the third.
    /// </summary>
    MonoBehaviourAdapter.Adaptor GetComponent(ILRuntime.CLR.TypeSystem.ILType type)
    {
        MonoBehaviourAdapter.Adaptor[] adaptors = GetComponents<MonoBehaviourAdapter.Adaptor>();
        foreach (MonoBehaviourAdapter.Adaptor c in adaptors)
        {
            if (c.ILInstance != null)
            {
                if (c.ILInstance.Type == type)
                    return c;
            }
        }
        return null;
    }

}
