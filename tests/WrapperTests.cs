/*
 * xUnit tests that check each wrapper, created with new and served by the CarAPILib.Stubs classes,
 * against its state rules. They cover attaching only the own kind with a serial, opening and
 * closing each functionality once, and pairing caught and released internal pointers. They also
 * start, stop and export the ECU search and end emulator execution once.
 */
namespace CarAPILib.Tests
{
	using System.IO;
	using System.Runtime.InteropServices;
	using CarAPILib.Stubs;
	using Xunit;

	public class WrapperTests
	{
		const DeviceFunctionality ECUFinder = DeviceFunctionality.ECUFinder;
		const DeviceFunctionality Emulator = DeviceFunctionality.Emulator;

		/// <summary>
		/// xUnit builds a new instance for each Fact, so registration runs ahead of every test's
		/// first new.
		/// </summary>
		public WrapperTests()
		{
			NativeComponent.Register();
		}

		[Fact]
		public void EachDeviceAttachesOnlyItsOwnKindWithASerial_AndDetaches()
		{
			var devices = new IDiagnosticsDevice[]
			{
				new CoDiagnosticsDevice_COM(), new CoDiagnosticsDevice_DiSco2CAN(), new CoDiagnosticsDevice_ELM327(),
				new CoDiagnosticsDevice_MMKey(), new CoDiagnosticsDevice_SM(), new CoDiagnosticsDevice_ScanMasterCAN(),
			};
			for (var kind = DeviceType.COM; kind <= DeviceType.ScanMasterCAN; kind++)
			{
				var device = devices[(int)kind];
				// The next kind, wrapping round: COM (0) gets DiSco2CAN (1), and ScanMasterCAN (5)
				// gets (5 + 1) % 6 = 0, COM, so each device is offered a kind other than its own.
				Assert.False(device.AttachDevice((DeviceType)(((int)kind + 1) % devices.Length), "SN1", ""));
				Assert.False(device.AttachDevice(kind, "", ""));
				Assert.False(device.IsDeviceFunctionalitySupported(ECUFinder));
				Assert.True(device.AttachDevice(kind, "SN1", ""));
				Assert.True(device.IsDeviceFunctionalitySupported(ECUFinder));
				device.DetachDevice();
				Assert.False(device.IsDeviceFunctionalitySupported(ECUFinder));
			}
		}

		[Fact]
		public void FunctionalityOpensOnceWhenAvailable_AndClosesOnceOrOnDetach()
		{
			var device = new CoDiagnosticsDevice_ELM327();
			Assert.True(device.AttachDevice(DeviceType.ELM327, "SN1", ""));
			Assert.True(device.IsDeviceFunctionalityAvailableForOpening(Emulator));
			device.OpenDeviceFunctionality(Emulator);
			Assert.True(device.IsDeviceFunctionalityOpened(Emulator));
			Assert.False(device.IsDeviceFunctionalityAvailableForOpening(Emulator));
			Assert.False(device.IsDeviceFunctionalityOpened(ECUFinder));
			Assert.Throws<COMException>(() => device.OpenDeviceFunctionality(Emulator));
			device.CloseDeviceFunctionality(Emulator);
			Assert.False(device.IsDeviceFunctionalityOpened(Emulator));
			Assert.Throws<COMException>(() => device.CloseDeviceFunctionality(Emulator));
			device.OpenDeviceFunctionality(Emulator);
			// Detaching drops every opened functionality, so Emulator reads as closed without a
			// CloseDeviceFunctionality call.
			device.DetachDevice();
			Assert.False(device.IsDeviceFunctionalityOpened(Emulator));
		}

		[Fact]
		public void InternalPointerIsCaughtFromAnOpenedFunctionality_AndOnlyItComesBack()
		{
			var device = new CoDiagnosticsDevice_MMKey();
			Assert.True(device.AttachDevice(DeviceType.MMKey, "SN1", ""));
			Assert.False(device.IsInternalDevicePointerAvailable(ECUFinder));
			Assert.Throws<COMException>(() => device.CatchInternalDevicePointer(ECUFinder));
			device.OpenDeviceFunctionality(ECUFinder);
			device.OpenDeviceFunctionality(Emulator);
			Assert.True(device.IsInternalDevicePointerAvailable(ECUFinder));
			var pointer = device.CatchInternalDevicePointer(ECUFinder);
			// Each opened functionality holds its own object, so the one caught from Emulator is
			// refused for ECUFinder.
			Assert.Throws<COMException>(() => device.ReleaseInternalDevicePointer(ECUFinder, device.CatchInternalDevicePointer(Emulator)));
			device.ReleaseInternalDevicePointer(ECUFinder, pointer);
		}

		[Fact]
		public void EcuSearchStartsOnlyWithEcusLoaded_AndStopsOnlyWhileRunning()
		{
			var finder = new CoECUFinder();
			Assert.False(finder.Start());
			// 42 is neither a string nor an array and "" is an empty name, so neither loads
			// anything and Start still fails.
			Assert.False(finder.load(42));
			Assert.False(finder.load(""));
			Assert.False(finder.Start());
			Assert.True(finder.load("ENGINE"));
			Assert.True(finder.Start());
			Assert.False(finder.Start());
			Assert.True(finder.Stop());
			Assert.False(finder.Stop());
			// Stop has already ended the search; Clear only empties the loaded ECUs, which alone
			// makes Start fail again.
			finder.Clear();
			Assert.False(finder.Start());
		}

		[Fact]
		public void ExportWritesEachLoadedEcu_AndFailsForAnUnwritablePath()
		{
			var finder = new CoECUFinder();
			Assert.True(finder.load(new[] { "ENGINE", "ABS" }));
			var file = Path.GetTempFileName();
			Assert.True(finder.ExportToXML(file));
			var xml = File.ReadAllText(file);
			File.Delete(file);
			Assert.Contains("ENGINE", xml);
			Assert.Contains("ABS", xml);
			// The temp path is a file, not a folder, so saving beneath it throws and ExportToXML
			// turns that into false.
			Assert.False(finder.ExportToXML(Path.Combine(file, "missing", "ecus.xml")));
		}

		[Fact]
		public void EmulatorExecutionTerminatesOnce()
		{
			// A new executor counts as executing, so the first call succeeds and the second
			// throws.
			var executor = new CoEmulatorExecutor();
			executor.TerminateExecution();
			Assert.Throws<COMException>(() => executor.TerminateExecution());
		}
	}
}
