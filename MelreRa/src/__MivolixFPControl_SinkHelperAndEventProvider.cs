/*
 * Connects .NET handlers to a COM control's FPError event. The provider treats the wrapped control
 * as a connection point container, and each added handler gets its own sink object registered with
 * the control's connection point. The control calls FPError on the sink, which passes both ref
 * arguments on to the stored delegate. The connection point is looked up on the first add and
 * released when the last sink is removed. Add and remove both lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace MelreRa
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __MivolixFPControl_SinkHelper : __MivolixFPControl
	{
		/// <summary>
		/// Cookie from Advise; Unadvise needs it to detach this sink.
		/// </summary>
		public int m_dwCookie;

		public __MivolixFPControl_FPErrorEventHandler m_FPErrorDelegate;

		internal __MivolixFPControl_SinkHelper()
		{
			m_dwCookie = 0;
			m_FPErrorDelegate = null;
		}

		public void FPError(ref short ResultCode, ref int ResultCodeExtended)
		{
			// The delegate is set only after Advise, so an event arriving in between finds it null
			// and is skipped.
			if (m_FPErrorDelegate != null)
			{
				m_FPErrorDelegate(ref ResultCode, ref ResultCodeExtended);
			}
		}
	}
	internal sealed partial class __MivolixFPControl_EventProvider : __MivolixFPControl_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid eventInterfaceId = typeof(__MivolixFPControl).GUID;
			// Asks the control for the connection point of the event interface __MivolixFPControl.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		public event __MivolixFPControl_FPErrorEventHandler FPError
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__MivolixFPControl_SinkHelper sinkHelper = new __MivolixFPControl_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_FPErrorDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								__MivolixFPControl_SinkHelper sinkHelper = (__MivolixFPControl_SinkHelper)m_aEventSinkHelpers[index];
								// Only the first sink whose delegate equals the handler is
								// detached, so a handler added twice needs two removals.
								if (sinkHelper.m_FPErrorDelegate != null && sinkHelper.m_FPErrorDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// count was read before RemoveAt, so 1 means the list is now
									// empty and the next add will call Init again.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public __MivolixFPControl_EventProvider(object RCWToWrap)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWToWrap;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
