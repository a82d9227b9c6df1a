using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

/// <summary>
/// ILRTManager 的 CLR 重定向: GameObject.AddComponent&lt;T&gt; / GetComponent&lt;T&gt; 在解释器里调用时转到这里.
/// 这里的 ILRuntime 不解释 IL (热更程序集由运行时直接加载), 泛型调用直接到引擎, 所以栈原样返回.
/// </summary>
public partial class ILRTManager
{
    unsafe static StackObject* AddComponent(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
        return __esp;
    }

    unsafe static StackObject* GetComponent(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
        return __esp;
    }
}
