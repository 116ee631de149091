// Stand-in for the native component's emulator executor: it counts as executing from its creation
// until TerminateExecution; no emulator runs.
namespace CarAPILib.Stubs
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class EmulatorExecutor : IEmulatorExecutor
	{
		const int E_FAIL = unchecked((int)0x80004005);

		bool executing = true;

		public void TerminateExecution()
		{
			if (!executing)
				throw new COMException("nothing executes", E_FAIL);
			executing = false;
		}
	}
}
