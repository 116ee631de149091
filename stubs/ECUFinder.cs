// Stand-in for the native component's ECU finder: it keeps the ECUs loaded and whether the search
// runs, and exports both as XML; no vehicle is searched.
namespace CarAPILib.Stubs
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;

	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ECUFinder : IECUFinder
	{
		readonly List<string> ecus = new List<string>();
		bool running;

		public void Clear()
		{
			ecus.Clear();
		}

		public bool load(object varECURequired)
		{
			var names = varECURequired is string ? new object[] { varECURequired } : (varECURequired as Array)?.Cast<object>().ToArray();
			if (names == null || names.Length == 0 || !names.All(name => name is string && (string)name != ""))
				return false;
			ecus.AddRange(names.Cast<string>());
			return true;
		}

		public bool Start()
		{
			if (ecus.Count == 0 || running)
				return false;
			running = true;
			return true;
		}

		public bool Stop()
		{
			if (!running)
				return false;
			running = false;
			return true;
		}

		public bool ExportToXML(string fileName)
		{
			try
			{
				new XElement("ECUFinder", new XAttribute("running", running), ecus.Select(name => new XElement("ECU", name))).Save(fileName);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
