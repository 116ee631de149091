/*
 * Declares the COM contract the wrappers are used through. IDiagnosticsDevice, IECUFinder and
 * IEmulatorExecutor carry every callable member, each with its DispId. Each Co interface inherits
 * one of them and names through CoClass the class that new creates. The two enums are the
 * arguments the device calls take.
 */
namespace CarAPILib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The interfaces and enums that the coclass wrappers in CarAPILib.cs implement and take. Each
	/// interface holds exactly the members its class declares, with the same DispIds and marshalling.
	/// </summary>
	[Guid("dddc1877-1a45-4045-bd8c-6321cb75a839")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IDiagnosticsDevice
	{
		[DispId(2)]
		bool AttachDevice([In] DeviceType DeviceType, [In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID);
		[DispId(3)]
		void DetachDevice();
		[DispId(0x60020007)]
		bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020008)]
		bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020009)]
		bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000a)]
		void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000b)]
		void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000c)]
		bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// The object comes back as an IUnknown; ReleaseInternalDevicePointer takes an IUnknown
		/// back for the same functionality, and the example and tests hand it the object caught
		/// here.
		/// </summary>
		[DispId(0x6002000d)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000e)]
		void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [In][MarshalAs(UnmanagedType.IUnknown)] object pInterface);
	}

	/// <summary>
	/// Because of CoClass, new CoDiagnosticsDevice_COM() compiles to creating
	/// CoDiagnosticsDevice_COMClass and casting it to this interface; the same holds for each Co
	/// interface below, none of which adds members.
	/// </summary>
	[Guid("dddc1877-1a45-4045-bd8c-6321cb75a839")]
	[CoClass(typeof(CoDiagnosticsDevice_COMClass))]
	[ComImport]
	public interface CoDiagnosticsDevice_COM : IDiagnosticsDevice
	{
	}

	[Guid("dddc1877-1a45-4045-bd8c-6321cb75a839")]
	[CoClass(typeof(CoDiagnosticsDevice_DiSco2CANClass))]
	[ComImport]
	public interface CoDiagnosticsDevice_DiSco2CAN : IDiagnosticsDevice
	{
	}

	[Guid("dddc1877-1a45-4045-bd8c-6321cb75a839")]
	[CoClass(typeof(CoDiagnosticsDevice_ELM327Class))]
	[ComImport]
	public interface CoDiagnosticsDevice_ELM327 : IDiagnosticsDevice
	{
	}

	/// <summary>
	/// The _IRCEvents_Event it also inherits declares nothing, so an MMKey wrapper offers the same
	/// calls as the other kinds.
	/// </summary>
	[Guid("dddc1877-1a45-4045-bd8c-6321cb75a839")]
	[CoClass(typeof(CoDiagnosticsDevice_MMKeyClass))]
	[ComImport]
	public interface CoDiagnosticsDevice_MMKey : IDiagnosticsDevice, _IRCEvents_Event
	{
	}

	[Guid("dddc1877-1a45-4045-bd8c-6321cb75a839")]
	[CoClass(typeof(CoDiagnosticsDevice_SMClass))]
	[ComImport]
	public interface CoDiagnosticsDevice_SM : IDiagnosticsDevice
	{
	}

	[Guid("dddc1877-1a45-4045-bd8c-6321cb75a839")]
	[CoClass(typeof(CoDiagnosticsDevice_ScanMasterCANClass))]
	[ComImport]
	public interface CoDiagnosticsDevice_ScanMasterCAN : IDiagnosticsDevice
	{
	}

	[Guid("5ef4bc71-64db-4a2d-9543-dfa96183c4b2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IRCEvents
	{
	}

	/// <summary>
	/// ComVisible(false) keeps this interface, like _IECUFinderEvents_Event, out of what COM sees.
	/// </summary>
	[ComVisible(false)]
	public interface _IRCEvents_Event
	{
	}

	[Guid("57e69b36-d720-48ce-9013-858ed4ab8e6f")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IECUFinder
	{
		[DispId(1)]
		void Clear();
		/// <summary>
		/// Marshalled as a VARIANT, so one argument can carry a single string or an array: the
		/// example passes a string array, and the tests also pass a lone string and an int.
		/// </summary>
		[DispId(2)]
		bool load([MarshalAs(UnmanagedType.Struct), In] object varECURequired);
		[DispId(3)]
		bool Start();
		[DispId(4)]
		bool Stop();
		[DispId(9)]
		bool ExportToXML([MarshalAs(UnmanagedType.BStr), In] string fileName);
	}

	[Guid("57e69b36-d720-48ce-9013-858ed4ab8e6f")]
	[CoClass(typeof(CoECUFinderClass))]
	[ComImport]
	public interface CoECUFinder : IECUFinder, _IECUFinderEvents_Event
	{
	}

	[Guid("f498b743-ebd6-4e8c-a7a6-f64ba7010d49")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IECUFinderEvents
	{
	}

	[ComVisible(false)]
	public interface _IECUFinderEvents_Event
	{
	}

	[Guid("f1ff9a05-017e-44dd-ad23-5d3f00767c0f")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IEmulatorExecutor
	{
		[DispId(4)]
		void TerminateExecution();
	}

	[Guid("f1ff9a05-017e-44dd-ad23-5d3f00767c0f")]
	[CoClass(typeof(CoEmulatorExecutorClass))]
	[ComImport]
	public interface CoEmulatorExecutor : IEmulatorExecutor
	{
	}

	/// <summary>
	/// Values run from 0 to 5 in this order. The example and tests loop from COM to ScanMasterCAN
	/// and index their wrapper arrays by (int)kind, so any reordered or added kind must be matched
	/// there too.
	/// </summary>
	public enum DeviceType
	{
		COM,
		DiSco2CAN,
		ELM327,
		MMKey,
		SM,
		ScanMasterCAN
	}

	/// <summary>
	/// The example walks these through Enum.GetValues, so a new value is opened and closed there
	/// without other changes.
	/// </summary>
	public enum DeviceFunctionality
	{
		ECUFinder,
		Emulator
	}
}
