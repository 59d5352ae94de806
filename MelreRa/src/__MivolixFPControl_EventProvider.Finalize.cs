using System;
using System.Runtime.InteropServices;
using System.Threading;
namespace MelreRa
{
	internal sealed partial class __MivolixFPControl_EventProvider
	{
		/// <summary>
		/// Called by Dispose: drops every subscription that is left, as remove drops one, and lets
		/// nothing escape.
		/// </summary>
#pragma warning disable CS0465 // Dispose calls it by name: a plain method, not a destructor.
		public void Finalize()
#pragma warning restore CS0465
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (__MivolixFPControl_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
