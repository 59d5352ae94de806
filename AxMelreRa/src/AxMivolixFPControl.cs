/*
 * Hosts a COM control in a Windows Forms AxHost and passes the control's FPError calls on to
 * managed handlers. AttachInterfaces keeps the control's dispatch interface in ocx. CreateSink,
 * which needs that ocx, advises an AxMivolixFPControlEventMulticaster on the control's event
 * interface and keeps the cookie that DetachSink later disconnects. When the control fires
 * FPError, the multicaster wraps both codes in an __MivolixFPControl_FPErrorEvent and
 * RaiseOnFPError hands it to fpErrorHandlers. Whatever the handlers leave in its fields goes back
 * to the control through the ref arguments.
 */
namespace AxMelreRa
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [AxHost.Clsid("{54522EED-F1CD-464F-B1D3-40289F28FA86}"), DesignTimeVisible(true), DefaultEvent("FPError")]
    public partial class AxMivolixFPControl : AxHost
    {
        private MelreRa._MivolixFPControl ocx;

        private __MivolixFPControl_FPErrorEventHandler fpErrorHandlers;

        private AxMivolixFPControlEventMulticaster eventMulticaster;

        /// <summary>
        /// Stays null if CreateSink fails before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxMivolixFPControl() : base("54522eed-f1cd-464f-b1d3-40289f28fa86")
        {
        }

        /// <summary>
        /// The host's failures are caught here, as in every generated wrapper: a control that can't be
        /// created leaves ocx null, and every member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (MelreRa._MivolixFPControl) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMivolixFPControlEventMulticaster(this);
                // Any exception here is swallowed, so a failed advise leaves cookie null and no
                // FPError ever arrives. DetachSink's Disconnect then throws
                // NullReferenceException, which it swallows too.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MelreRa.__MivolixFPControl));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnFPError(object sender, __MivolixFPControl_FPErrorEvent e)
        {
            // With no handlers nothing runs, and the multicaster hands both codes back unchanged.
            if (this.fpErrorHandlers != null)
            {
                this.fpErrorHandlers(sender, e);
            }
        }
    }

    public delegate void __MivolixFPControl_FPErrorEventHandler(object sender, __MivolixFPControl_FPErrorEvent e);

    public class __MivolixFPControl_FPErrorEvent
    {
        /// <summary>
        /// These are public mutable fields so that handlers can overwrite them; the multicaster
        /// copies both back to the control after the handlers run.
        /// </summary>
        public short resultCode;

        public int resultCodeExtended;

        public __MivolixFPControl_FPErrorEvent(short resultCode, int resultCodeExtended)
        {
            this.resultCode = resultCode;
            this.resultCodeExtended = resultCodeExtended;
        }
    }

    /// <summary>
    /// The sink advised on the control's connection point: it raises the wrapper's FPError and hands
    /// the handlers' changes to both codes back to the control.
    /// </summary>
    public class AxMivolixFPControlEventMulticaster : MelreRa.__MivolixFPControl
    {
        private AxMivolixFPControl parent;

        public AxMivolixFPControlEventMulticaster(AxMivolixFPControl parent)
        {
            this.parent = parent;
        }

        public virtual void FPError(ref short resultCode, ref int resultCodeExtended)
        {
            __MivolixFPControl_FPErrorEvent fperrorEvent = new __MivolixFPControl_FPErrorEvent(resultCode, resultCodeExtended);
            // The sender given to handlers is the wrapper, not the multicaster.
            this.parent.RaiseOnFPError(this.parent, fperrorEvent);
            // For example, the control passes 1 and 10, a handler sets resultCode to 9 and adds 1
            // to the extended code, and the control gets back 9 and 11.
            resultCode = fperrorEvent.resultCode;
            resultCodeExtended = fperrorEvent.resultCodeExtended;
        }
    }
}
