// Stand-in for the native component's class registry and the COM runtime's class creation: it
// serves each wrapper's CLSID with a new stand-in object, through stubs/ole32.c.
namespace CarAPILib.Stubs
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	public static class NativeComponent
	{
		const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

		delegate int Creator(ref Guid clsid, out IntPtr ppv);

		static readonly Creator creator = Create;

		static readonly Dictionary<Guid, Func<object>> classes = new Dictionary<Guid, Func<object>>
		{
			{ typeof(CoDiagnosticsDevice_COMClass).GUID, () => new DiagnosticsDevice(DeviceType.COM) },
			{ typeof(CoDiagnosticsDevice_DiSco2CANClass).GUID, () => new DiagnosticsDevice(DeviceType.DiSco2CAN) },
			{ typeof(CoDiagnosticsDevice_ELM327Class).GUID, () => new DiagnosticsDevice(DeviceType.ELM327) },
			{ typeof(CoDiagnosticsDevice_MMKeyClass).GUID, () => new DiagnosticsDevice(DeviceType.MMKey) },
			{ typeof(CoDiagnosticsDevice_SMClass).GUID, () => new DiagnosticsDevice(DeviceType.SM) },
			{ typeof(CoDiagnosticsDevice_ScanMasterCANClass).GUID, () => new DiagnosticsDevice(DeviceType.ScanMasterCAN) },
			{ typeof(CoECUFinderClass).GUID, () => new ECUFinder() },
			{ typeof(CoEmulatorExecutorClass).GUID, () => new EmulatorExecutor() },
		};

		[DllImport("ole32.dll")]
		static extern void RegisterCreator(Creator creator);

		/// <summary>
		/// The host's part: call once before the first new of a wrapper.
		/// </summary>
		public static void Register()
		{
			RegisterCreator(creator);
		}

		static int Create(ref Guid clsid, out IntPtr ppv)
		{
			Func<object> make;
			ppv = IntPtr.Zero;
			if (!classes.TryGetValue(clsid, out make))
				return REGDB_E_CLASSNOTREG;
			ppv = Marshal.GetIUnknownForObject(make());
			return 0;
		}
	}
}
