/*
 * Drives each wrapper once and prints every result. It attaches all six device kinds with the
 * given serial, and opens, probes and closes each functionality on each one. It then loads, runs
 * and exports an ECU finder and ends an emulator execution. No COMException is caught, so the
 * first failing call ends the run.
 */
namespace CarAPILib.Example
{
	using System;
	using System.Linq;
	using CarAPILib.Stubs;

	/// <summary>
	/// The library's caller: attaches each device, walks its functionalities, then runs the ECU
	/// finder and terminates an emulator executor, all through the stand-in in stubs/.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("usage: Example.exe serial exportFile [ecuName ...]");
				return;
			}
			NativeComponent.Register();
			// Ordered as the DeviceType values, so devices[(int)kind] below is the wrapper for
			// that kind; the CarAPILib.Stubs device refuses AttachDevice for any kind but its own.
			var devices = new IDiagnosticsDevice[]
			{
				new CoDiagnosticsDevice_COM(), new CoDiagnosticsDevice_DiSco2CAN(), new CoDiagnosticsDevice_ELM327(),
				new CoDiagnosticsDevice_MMKey(), new CoDiagnosticsDevice_SM(), new CoDiagnosticsDevice_ScanMasterCAN(),
			};
			for (var kind = DeviceType.COM; kind <= DeviceType.ScanMasterCAN; kind++)
			{
				var device = devices[(int)kind];
				Console.WriteLine("{0}: AttachDevice({1}) = {2}", kind, args[0], device.AttachDevice(kind, args[0], Guid.NewGuid().ToString()));
				foreach (DeviceFunctionality functionality in Enum.GetValues(typeof(DeviceFunctionality)))
				{
					Console.WriteLine("  {0}: supported = {1}, available for opening = {2}", functionality,
						device.IsDeviceFunctionalitySupported(functionality), device.IsDeviceFunctionalityAvailableForOpening(functionality));
					// If the attach above returned false, this throws with the CarAPILib.Stubs
					// device, which reports nothing as supported until attached.
					device.OpenDeviceFunctionality(functionality);
					Console.WriteLine("  {0}: opened = {1}, internal pointer available = {2}", functionality,
						device.IsDeviceFunctionalityOpened(functionality), device.IsInternalDevicePointerAvailable(functionality));
					device.ReleaseInternalDevicePointer(functionality, device.CatchInternalDevicePointer(functionality));
					Console.WriteLine("  {0}: internal pointer caught and released", functionality);
					device.CloseDeviceFunctionality(functionality);
					Console.WriteLine("  {0}: closed, opened = {1}", functionality, device.IsDeviceFunctionalityOpened(functionality));
				}
				device.DetachDevice();
				Console.WriteLine("{0}: detached", kind);
			}

			var finder = new CoECUFinder();
			// With no ECU names an empty string array goes in, load returns false and Start then
			// fails too; with, say, SN1 out.xml ENGINE ABS, both return true and the export marks
			// the search as running.
			Console.WriteLine("ECUFinder: load({0}) = {1}", string.Join(", ", args.Skip(2)), finder.load(args.Skip(2).ToArray()));
			Console.WriteLine("ECUFinder: Start() = {0}", finder.Start());
			Console.WriteLine("ECUFinder: ExportToXML({0}) = {1}", args[1], finder.ExportToXML(args[1]));
			Console.WriteLine("ECUFinder: Stop() = {0}", finder.Stop());
			finder.Clear();
			Console.WriteLine("ECUFinder: cleared");

			new CoEmulatorExecutor().TerminateExecution();
			Console.WriteLine("EmulatorExecutor: execution terminated");
		}
	}
}
