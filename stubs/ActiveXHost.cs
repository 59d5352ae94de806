// A stand-in for the host's part of ActiveX hosting, which Windows does and Mono can't: it joins the
// control stand-in to the wrapper, and gives the interop's event interface for it.
namespace MelreRa.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using AxMelreRa;

    public static class ActiveXHost
    {
        /// <summary>
        /// Does what GetOcx and ConnectionPointCookie give AttachInterfaces and CreateSink on Windows:
        /// the stand-in becomes the wrapper's ocx, and the wrapper's multicaster is advised on it.
        /// </summary>
        public static void Attach(AxMivolixFPControl control, MivolixFPControl standIn)
        {
            typeof(AxMivolixFPControl).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, standIn);
            Guid eventInterfaceId = typeof(__MivolixFPControl).GUID;
            ((IConnectionPointContainer) standIn).FindConnectionPoint(ref eventInterfaceId, out IConnectionPoint connectionPoint);
            connectionPoint.Advise(new AxMivolixFPControlEventMulticaster(control), out int cookie);
        }

        /// <summary>
        /// Gives the event interface as the runtime gives it for a COM object: the provider named by
        /// the ComEventInterface attribute of __MivolixFPControl_Event, created around the control.
        /// </summary>
        public static __MivolixFPControl_Event Events(object control)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(__MivolixFPControl_Event), typeof(ComEventInterfaceAttribute));
            return (__MivolixFPControl_Event) Activator.CreateInstance(attribute.EventProvider, control);
        }
    }
}
