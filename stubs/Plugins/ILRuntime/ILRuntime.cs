// Stands in for ILRuntime, the IL interpreter that runs the hot-fix assembly, and for the parts of
// Mono.Cecil it brings: the calls ILRTManager makes. Here the hot-fix assembly is loaded into the
// real runtime (Assembly.Load) and its methods are called by reflection, so nothing is interpreted:
// delegate, adaptor and CLR-redirection registrations are taken and dropped, as nothing needs them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Mono.Cecil.Cil
{
    public interface ISymbolReaderProvider
    {
    }
}

// The project imports this namespace (the generated CLR bindings) and calls nothing in it.
namespace ILRuntime.Runtime.Generated { }

namespace ILRuntime.Runtime.Stack
{
    public struct StackObject
    {
    }
}

namespace ILRuntime.Runtime.Intepreter
{
    using ILRuntime.CLR.TypeSystem;

    public class ILIntepreter
    {
    }

    public class ILTypeInstance
    {
        public ILType Type { get; internal set; }

        internal object CLRInstance;
    }
}

namespace ILRuntime.CLR.Method
{
    public interface IMethod
    {
        string Name { get; }
    }

    public class CLRMethod
    {
    }

    internal class ILMethod : IMethod
    {
        internal MethodInfo m_Info;

        public string Name { get { return m_Info.Name; } }
    }
}

namespace ILRuntime.CLR.TypeSystem
{
    using ILRuntime.CLR.Method;

    public interface IType
    {
    }

    public class ILType : IType
    {
        internal readonly Type m_Type;

        internal ILType(Type type) { m_Type = type; }

        /// <summary>paramCount -1 takes the first method of that name.</summary>
        public IMethod GetMethod(string name, int paramCount = -1)
        {
            foreach (MethodInfo m in m_Type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
                if (m.Name == name && (paramCount < 0 || m.GetParameters().Length == paramCount))
                    return new ILMethod { m_Info = m };
            return null;
        }
    }
}

namespace ILRuntime.Runtime.Debugger
{
    public class DebugService
    {
        /// <summary>No remote debugger is served here.</summary>
        public void StartDebugService(int port)
        {
            Debug.Log("ILRuntime: debugger not started on port " + port + ", the hot-fix code runs as plain .NET here");
        }
    }
}

namespace ILRuntime.Runtime.Enviorment
{
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.TypeSystem;
    using ILRuntime.Runtime.Debugger;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using Mono.Cecil.Cil;

    public unsafe delegate StackObject* CLRRedirectionDelegate(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj);

    public interface CrossBindingAdaptorType
    {
        ILTypeInstance ILInstance { get; }
    }

    public abstract class CrossBindingAdaptor
    {
        public abstract Type BaseCLRType { get; }
    }

    public class DelegateManager
    {
        public void RegisterMethodDelegate<T1>() { }
        public void RegisterMethodDelegate<T1, T2>() { }
        public void RegisterMethodDelegate<T1, T2, T3, T4>() { }
        public void RegisterFunctionDelegate<TResult>() { }
        public void RegisterFunctionDelegate<T1, TResult>() { }
        public void RegisterFunctionDelegate<T1, T2, TResult>() { }

        public void RegisterDelegateConvertor<T>(Func<Delegate, Delegate> action) { }
    }

    public class AppDomain
    {
        readonly Dictionary<string, IType> m_Types = new Dictionary<string, IType>();

        public AppDomain()
        {
            DelegateManager = new DelegateManager();
            DebugService = new DebugService();
        }

        public DelegateManager DelegateManager { get; private set; }

        public DebugService DebugService { get; private set; }

        /// <summary>The loaded assemblies' types by full name.</summary>
        public Dictionary<string, IType> LoadedTypes { get { return m_Types; } }

        public void LoadAssembly(Stream stream, Stream symbol, ISymbolReaderProvider symbolReader)
        {
            MemoryStream bytes = new MemoryStream();
            stream.CopyTo(bytes);
            foreach (Type t in Assembly.Load(bytes.ToArray()).GetTypes())
                m_Types[t.FullName] = new ILType(t);
        }

        public void RegisterCrossBindingAdaptor(CrossBindingAdaptor adaptor) { }

        public void RegisterCLRMethodRedirection(MethodBase mi, CLRRedirectionDelegate func) { }

        /// <summary>Calls the method of that name on the loaded type; null when either is missing.</summary>
        public object Invoke(string type, string method, object instance, params object[] p)
        {
            IType t;
            IMethod m = m_Types.TryGetValue(type, out t) ? ((ILType)t).GetMethod(method, p != null ? p.Length : 0) : null;
            return m != null ? Invoke(m, instance, p) : null;
        }

        /// <summary>An adaptor or ILTypeInstance given as instance stands for the object it wraps.</summary>
        public object Invoke(IMethod m, object instance, params object[] p)
        {
            CrossBindingAdaptorType adaptor = instance as CrossBindingAdaptorType;
            ILTypeInstance il = adaptor != null ? adaptor.ILInstance : instance as ILTypeInstance;
            if (adaptor != null || il != null) instance = il != null ? il.CLRInstance : null;
            return ((ILMethod)m).m_Info.Invoke(instance, BindingFlags.DoNotWrapExceptions, null, p, null);
        }
    }
}
