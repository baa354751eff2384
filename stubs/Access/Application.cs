// Stand-in for Microsoft Access's automation object (ProgID Access.Application), which is not on this
// machine: it reports on standard output what it is asked to do.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Access
{
	[ProgId("Access.Application")]
	public class Application
	{
		public int AutomationSecurity { get; set; }

		public bool Visible { get; set; }

		public void RunCommand(int Command)
		{
			Console.WriteLine("RunCommand " + Command);
		}

		public void Quit()
		{
			Console.WriteLine("Quit");
		}

		public void OpenCurrentDatabase(string filepath, string bstrPassword)
		{
			if (!File.Exists(filepath))
			{
				throw new FileNotFoundException("Database not found.", filepath);
			}
			Console.WriteLine("OpenCurrentDatabase " + filepath + " password " + bstrPassword + " AutomationSecurity " + AutomationSecurity + " Visible " + Visible);
		}
	}
}
