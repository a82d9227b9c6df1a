// The cross-binding adaptors that ILRTManager registers (the program's own, missing from the tree):
// hot-fix classes that derive from MonoBehaviour live on an Adaptor component, and coroutines on IEnumerator.
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using UnityEngine;

public class MonoBehaviourAdapter : CrossBindingAdaptor
{
    public override System.Type BaseCLRType { get { return typeof(MonoBehaviour); } }

    public class Adaptor : MonoBehaviour, CrossBindingAdaptorType
    {
        public ILTypeInstance ILInstance { get; set; }
    }
}

public class CoroutineAdapter : CrossBindingAdaptor
{
    public override System.Type BaseCLRType { get { return typeof(IEnumerator<object>); } }
}
