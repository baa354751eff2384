/*
 * Hands the first two command-line arguments to Module1.openApp; fewer than two throws.
 */
using System;

namespace OpenApp
{
	internal static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Module1.openApp(args[0], args[1]);
		}
	}
}
