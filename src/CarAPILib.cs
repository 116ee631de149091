/*
 * Declares COM classes whose methods have no managed body: the runtime forwards each call to the
 * COM object registered under the class's Guid. Creating one with new asks COM for the object by
 * that Guid. If the Guid is not registered on the machine, creation throws a COMException. The six
 * device classes declare the same ten members with the same DispIds and all implement
 * IDiagnosticsDevice, so a caller can hold any of them through that interface and pick the
 * hardware class only at creation. Two classes also implement an event interface tied to the
 * source interface named in their ComSourceInterfaces attribute.
 */
namespace CarAPILib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid is the CLSID COM looks up when the class is created. ClassInterfaceType.None means
	/// no class interface is generated, so callers reach the members only through
	/// IDiagnosticsDevice or CoDiagnosticsDevice_COM. FCanCreate marks the class as creatable.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("7352f663-cc57-43bc-a432-4cc9236ba923")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CoDiagnosticsDevice_COMClass : IDiagnosticsDevice, CoDiagnosticsDevice_COM
	{
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime means the runtime supplies the body and passes
		/// the call on to COM. Each DispId must equal the one on the implemented interface, or
		/// late-bound IDispatch callers and early-bound callers reach different members. Both
		/// strings go in as BSTRs, and [In] means nothing the COM side writes to them is copied
		/// back.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool AttachDevice([In] DeviceType DeviceType, [In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID);
		/// <summary>
		/// The order of the MethodImpl and DispId attributes carries no meaning; only their values
		/// matter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void DetachDevice();
		/// <summary>
		/// This member and the ones after it each take a single DeviceFunctionality value passed by
		/// value. That value is their only input besides the object itself.
		/// </summary>
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020008)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// OpenDeviceFunctionality returns nothing, so the managed caller learns of a result only
		/// through the query members or an exception raised from the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000a)]
		public virtual extern void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000b)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000c)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// The return is marshalled as a bare IUnknown, so the caller gets a runtime callable
		/// wrapper with no typed interface. To use it, cast it to an interface the object supports.
		/// That cast performs a QueryInterface and throws InvalidCastException if the object does
		/// not support the interface.
		/// </summary>
		[DispId(0x6002000d)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// The object parameter is marshalled back to COM as an IUnknown pointer, the same shape
		/// CatchInternalDevicePointer returns. A wrapper obtained there can be handed back here
		/// together with its DeviceFunctionality value.
		/// </summary>
		[DispId(0x6002000e)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [In][MarshalAs(UnmanagedType.IUnknown)] object pInterface);
	}

	/// <summary>
	/// Declares the same ten members and DispIds as CoDiagnosticsDevice_COMClass; only the CLSID
	/// and the second interface, CoDiagnosticsDevice_DiSco2CAN, differ. A DispId change here must
	/// be mirrored in both interfaces it implements.
	/// </summary>
	[Guid("2a522f2a-1aa1-4394-8378-20b65b064e2b")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CoDiagnosticsDevice_DiSco2CANClass : IDiagnosticsDevice, CoDiagnosticsDevice_DiSco2CAN
	{
		/// <summary>
		/// DeviceType is an enum passed by value, so COM receives its integer value. deviceSerial
		/// and deviceGUID are converted to BSTRs on each call.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool AttachDevice([In] DeviceType DeviceType, [In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DetachDevice();
		/// <summary>
		/// The queries return a plain bool to managed code. The COM side decides the value for each
		/// DeviceFunctionality passed in.
		/// </summary>
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020008)]
		public virtual extern bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020009)]
		public virtual extern bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000a)]
		public virtual extern void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000b)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000c)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// As in the other device classes, the returned IUnknown is wrapped on each call. Releasing
		/// the wrapper with Marshal.ReleaseComObject drops the managed reference to the COM pointer
		/// deterministically instead of waiting for garbage collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000d)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000e)]
		public virtual extern void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [In][MarshalAs(UnmanagedType.IUnknown)] object pInterface);
	}

	/// <summary>
	/// Another creatable device class with its own CLSID, implementing IDiagnosticsDevice and
	/// CoDiagnosticsDevice_ELM327. Its members match the other device classes one for one, so code
	/// written against IDiagnosticsDevice needs no change to use it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("eb44177f-5f6d-4c97-82f4-b95b93886f45")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CoDiagnosticsDevice_ELM327Class : IDiagnosticsDevice, CoDiagnosticsDevice_ELM327
	{
		/// <summary>
		/// AttachDevice is declared at DispId 2 and DetachDevice at DispId 3 in every device class
		/// here; keep these numbers in step with the interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern bool AttachDevice([In] DeviceType DeviceType, [In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DetachDevice();
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020008)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000a)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000b)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000c)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// The IUnknown return gives no compile-time type, so any interface the caller expects has
		/// to be checked at run time by casting.
		/// </summary>
		[DispId(0x6002000d)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000e)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [In][MarshalAs(UnmanagedType.IUnknown)] object pInterface);
	}

	/// <summary>
	/// The ComSourceInterfaces string lists source interface names, each ended by a null character,
	/// with an extra null closing the list. Here it names one interface, _IRCEvents. Implementing
	/// _IRCEvents_Event exposes that interface's callbacks as .NET events, which subscribe a sink
	/// through COM connection points when a handler is added.
	/// </summary>
	[ComSourceInterfaces("CarAPILib._IRCEvents\0\0")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("b56eab42-0415-4e73-9914-10bacac180de")]
	public class CoDiagnosticsDevice_MMKeyClass : IDiagnosticsDevice, CoDiagnosticsDevice_MMKey, _IRCEvents_Event
	{
		/// <summary>
		/// The device members of this class match the other device classes exactly. Only the event
		/// interface sets it apart.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool AttachDevice([In] DeviceType DeviceType, [In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void DetachDevice();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020007)]
		public virtual extern bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020008)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000a)]
		public virtual extern void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000b)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000c)]
		public virtual extern bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000d)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// Writing MarshalAs and In inside one pair of brackets is the same as writing them in
		/// separate brackets, as the earlier classes do.
		/// </summary>
		[DispId(0x6002000e)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [MarshalAs(UnmanagedType.IUnknown), In] object pInterface);
	}

	/// <summary>
	/// A creatable device class for CoDiagnosticsDevice_SM with the same ten-member layout. Its
	/// Guid is the only thing COM uses to pick the object created.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("051904f9-d37a-4e4b-8ee5-ddb0b6c82168")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CoDiagnosticsDevice_SMClass : IDiagnosticsDevice, CoDiagnosticsDevice_SM
	{
		/// <summary>
		/// The same AttachDevice signature as every device class: a DeviceType plus two BSTR
		/// strings, all passed in only.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool AttachDevice([In] DeviceType DeviceType, [In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DetachDevice();
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020008)]
		public virtual extern bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020009)]
		public virtual extern bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000a)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000b)]
		public virtual extern void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000c)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000d)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// The release member takes the same DeviceFunctionality and IUnknown pair as in the other
		/// device classes.
		/// </summary>
		[DispId(0x6002000e)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [MarshalAs(UnmanagedType.IUnknown), In] object pInterface);
	}

	/// <summary>
	/// The last device class, for CoDiagnosticsDevice_ScanMasterCAN. Its attribute order differs
	/// from the others, which has no effect.
	/// </summary>
	[ComImport]
	[Guid("83f97807-d0ea-4d37-8b8d-36b7990fb288")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CoDiagnosticsDevice_ScanMasterCANClass : IDiagnosticsDevice, CoDiagnosticsDevice_ScanMasterCAN
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool AttachDevice([In] DeviceType DeviceType, [In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DetachDevice();
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalitySupported([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020008)]
		public virtual extern bool IsDeviceFunctionalityAvailableForOpening([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsDeviceFunctionalityOpened([In] DeviceFunctionality DeviceFunctionality);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000a)]
		public virtual extern void OpenDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000b)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDeviceFunctionality([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000c)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsInternalDevicePointerAvailable([In] DeviceFunctionality DeviceFunctionality);
		[DispId(0x6002000d)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CatchInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality);
		/// <summary>
		/// DispId 0x6002000e matches the release member in every other device class. Changing it
		/// here alone would split early-bound and late-bound behaviour for this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000e)]
		public virtual extern void ReleaseInternalDevicePointer([In] DeviceFunctionality DeviceFunctionality, [MarshalAs(UnmanagedType.IUnknown), In] object pInterface);
	}

	/// <summary>
	/// Implements IECUFinder and CoECUFinder, with events from the single source interface
	/// _IECUFinderEvents named in the null-ended list of the ComSourceInterfaces string. Handlers
	/// added to the events of _IECUFinderEvents_Event connect a sink to the COM object.
	/// </summary>
	[ComSourceInterfaces("CarAPILib._IECUFinderEvents\0\0")]
	[Guid("68fb1425-6568-4f4b-b477-554fae15b347")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CoECUFinderClass : IECUFinder, CoECUFinder, _IECUFinderEvents_Event
	{
		/// <summary>
		/// Each DispId here must match IECUFinder. The numbers in this class are not contiguous, so
		/// do not renumber them by position.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Clear();
		/// <summary>
		/// MarshalAs Struct sends the object as a VARIANT, so load accepts any value the marshaller
		/// can turn into one. For example, an int becomes VT_I4, a string VT_BSTR, and a managed
		/// array a SAFEARRAY inside the VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern bool load([MarshalAs(UnmanagedType.Struct), In] object varECURequired);
		/// <summary>
		/// Start and Stop each return a bool from COM. These declarations impose no call order; any
		/// ordering rule lives in the COM object.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Start();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern bool Stop();
		/// <summary>
		/// The file name travels in as a BSTR only. Any path rules, such as relative versus
		/// absolute, are applied on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern bool ExportToXML([MarshalAs(UnmanagedType.BStr), In] string fileName);
	}

	/// <summary>
	/// Only TerminateExecution is declared on this class, at DispId 4, the number that
	/// IEmulatorExecutor gives it; do not renumber it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("37ddc381-4b82-4a9a-ab72-eb66ece11ead")]
	[ComImport]
	public class CoEmulatorExecutorClass : IEmulatorExecutor, CoEmulatorExecutor
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void TerminateExecution();
	}
}
