// Stand-in for the native GUI message engine (VelleVan_CPP, the native half of VelleVan, not available here): it keeps
// the proxy of each managed message handler and calls it through its function pointer, as the native engine does, with
// each runtime message of the proxy's type that it is given.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe class SiCCMessageHandler
{
    private class Registration
    {
        public Delegate Proxy;
        public IntPtr Function;
        public Type Message;
    }

    private static readonly List<Registration> s_registrations = new List<Registration>();

    /// <summary>
    /// Registers a handler's proxy (a delegate taking a pointer to one runtime message type) and returns the storage
    /// for the handler's copy of that message. Both stay for the life of the process.
    /// </summary>
    public static void* Register(Delegate proxy)
    {
        Registration registration = new Registration();
        registration.Proxy = proxy;
        registration.Function = Marshal.GetFunctionPointerForDelegate(proxy);
        registration.Message = proxy.Method.GetParameters()[0].ParameterType.GetElementType();
        lock (s_registrations)
        {
            s_registrations.Add(registration);
        }
        return (void*)Marshal.AllocHGlobal(Marshal.SizeOf(registration.Message));
    }

    /// <summary>
    /// Hands a runtime message to every handler registered for its type.
    /// </summary>
    public static void ProcessSiCMessage<TMessage>(TMessage* pMessage) where TMessage : unmanaged
    {
        List<Registration> targets;
        lock (s_registrations)
        {
            targets = s_registrations.FindAll(r => r.Message == typeof(TMessage));
        }
        foreach (Registration target in targets)
        {
            ((delegate* unmanaged[Stdcall]<void*, void>)target.Function)(pMessage);
        }
    }

    /// <summary>
    /// A native wide string for a message field; the engine keeps it for the life of the process.
    /// </summary>
    public static char* NativeString(string text)
    {
        return (char*)Marshal.StringToHGlobalUni(text);
    }
}
