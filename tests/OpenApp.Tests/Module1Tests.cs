/*
 * Checks, by capturing console output, which calls Module1.openApp makes when opening a temporary
 * file with a password.
 */
using System;
using System.IO;
using Xunit;

namespace OpenApp
{
	public class Module1Tests
	{
		[Fact]
		public void OpensTheDatabaseWithItsPasswordVisibleAndWithMacrosAllowed()
		{
			string path = Path.GetTempFileName();
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Console.SetOut(output);
			try
			{
				Module1.openApp(path, "secret");
			}
			finally
			{
				// Restoring in finally keeps later tests writing to the real console even if
				// openApp throws.
				Console.SetOut(console);
				File.Delete(path);
			}
			Assert.Equal("RunCommand 10\nOpenCurrentDatabase " + path + " password secret AutomationSecurity 1 Visible True\nRunCommand 10\n", output.ToString());
		}
	}
}
