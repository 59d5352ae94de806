using System.Runtime.InteropServices;
namespace MelreRa
{
	/// <summary>
	/// The control's event (source) interface. Its GUID is the IID that
	/// __MivolixFPControl_EventProvider.Init asks the connection point container for.
	/// </summary>
	[ComImport]
	[Guid("9300D95B-0943-4022-8663-7320D7888425")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __MivolixFPControl
	{
		void FPError(ref short ResultCode, ref int ResultCodeExtended);
	}

	[ComVisible(false)]
	public delegate void __MivolixFPControl_FPErrorEventHandler(ref short ResultCode, ref int ResultCodeExtended);

	/// <summary>
	/// The managed view of the control's events; the runtime finds the provider that implements it
	/// through ComEventInterface.
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(__MivolixFPControl), typeof(__MivolixFPControl_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __MivolixFPControl_Event
	{
		event __MivolixFPControl_FPErrorEventHandler FPError;
	}
}
