// Stand-in for the native component's diagnostics device of one kind, and the device behind it:
// it keeps which functionalities are opened and the internal device object of each.
namespace CarAPILib.Stubs
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DiagnosticsDevice : IDiagnosticsDevice
	{
		const int E_FAIL = unchecked((int)0x80004005);

		readonly DeviceType kind;
		readonly Dictionary<DeviceFunctionality, InternalDevice> opened = new Dictionary<DeviceFunctionality, InternalDevice>();
		bool attached;

		public DiagnosticsDevice(DeviceType kind)
		{
			this.kind = kind;
		}

		public bool AttachDevice(DeviceType DeviceType, string deviceSerial, string deviceGUID)
		{
			if (DeviceType != kind || string.IsNullOrEmpty(deviceSerial))
				return false;
			attached = true;
			return true;
		}

		public void DetachDevice()
		{
			attached = false;
			opened.Clear();
		}

		public bool IsDeviceFunctionalitySupported(DeviceFunctionality DeviceFunctionality)
		{
			return attached;
		}

		public bool IsDeviceFunctionalityAvailableForOpening(DeviceFunctionality DeviceFunctionality)
		{
			return IsDeviceFunctionalitySupported(DeviceFunctionality) && !IsDeviceFunctionalityOpened(DeviceFunctionality);
		}

		public bool IsDeviceFunctionalityOpened(DeviceFunctionality DeviceFunctionality)
		{
			return opened.ContainsKey(DeviceFunctionality);
		}

		public void OpenDeviceFunctionality(DeviceFunctionality DeviceFunctionality)
		{
			if (!IsDeviceFunctionalityAvailableForOpening(DeviceFunctionality))
				throw new COMException(DeviceFunctionality + " is not available for opening", E_FAIL);
			opened[DeviceFunctionality] = new InternalDevice();
		}

		public void CloseDeviceFunctionality(DeviceFunctionality DeviceFunctionality)
		{
			if (!opened.Remove(DeviceFunctionality))
				throw new COMException(DeviceFunctionality + " is not opened", E_FAIL);
		}

		public bool IsInternalDevicePointerAvailable(DeviceFunctionality DeviceFunctionality)
		{
			return IsDeviceFunctionalityOpened(DeviceFunctionality);
		}

		public object CatchInternalDevicePointer(DeviceFunctionality DeviceFunctionality)
		{
			if (!IsInternalDevicePointerAvailable(DeviceFunctionality))
				throw new COMException("no internal device pointer for " + DeviceFunctionality, E_FAIL);
			return opened[DeviceFunctionality];
		}

		public void ReleaseInternalDevicePointer(DeviceFunctionality DeviceFunctionality, object pInterface)
		{
			InternalDevice caught;
			if (!opened.TryGetValue(DeviceFunctionality, out caught) || caught != pInterface)
				throw new COMException("not the pointer caught for " + DeviceFunctionality, E_FAIL);
		}
	}

	/// <summary>
	/// The COM object that an opened functionality hands out as its internal device pointer.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class InternalDevice
	{
	}
}
