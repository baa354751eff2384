/*
 * Starts Access through late-bound COM automation, makes it visible and opens a database file with
 * a password. It then exits the Windows Forms application, and on any exception it quits the
 * Access instance it started and shows an error box.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace OpenApp
{
	[StandardModule]
	internal static class Module1
	{
		public static void openApp(string AppPath, string paswrd)
		{
			ProjectData.ClearProjectError();
			object accessApp = null;
			try
			{
				accessApp = Interaction.CreateObject("Access.Application", "");
				// Properties and methods are resolved by name at run time, so a misspelled member
				// fails only when this line runs and lands in the catch block.
				NewLateBinding.LateSet(accessApp, null, "AutomationSecurity", new object[] { 1 }, null, null);
				NewLateBinding.LateSet(accessApp, null, "Visible", new object[] { true }, null, null);
				NewLateBinding.LateCall(accessApp, null, "RunCommand", new object[] { 10 }, null, null, null, true);

				// The two arguments are passed by name, so their order here need not match the
				// method's parameter order.
				object[] array = new object[]
				{
					AppPath,
					paswrd
				};
				string[] argumentNames = new string[]
				{
					"filepath",
					"bstrPassword"
				};
				bool[] copyBack = new bool[]
				{
					true,
					true
				};
				NewLateBinding.LateCall(accessApp, null, "OpenCurrentDatabase", array, argumentNames, null, copyBack, true);
				// After the call, each copyBack entry reports whether that argument was written
				// back by reference, and only then is the local copied from the array.
				if (copyBack[0])
				{
					AppPath = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[0]));
				}
				if (copyBack[1])
				{
					paswrd = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[1]));
				}
				NewLateBinding.LateCall(accessApp, null, "RunCommand", new object[] { 10 }, null, null, null, true);
				// Only the local reference is dropped; unlike the catch block, this path never
				// calls Quit on Access.
				accessApp = null;
				Application.Exit();
				if (Information.Err().Number != 0)
				{
					Interaction.MsgBox("Sorry! i can't open: mybe the program path chinged or it not found!", MsgBoxStyle.Critical, "Can't open!");
					Application.Exit();
				}
			}
			catch (Exception ex)
			{
				// Recording the exception makes Information.Err carry it, so the error-number
				// check below sees it.
				ProjectData.SetProjectError(ex);
				// The reference is still null if CreateObject itself failed, in which case there
				// is no instance to quit.
				if (accessApp != null)
				{
					NewLateBinding.LateCall(accessApp, null, "Quit", new object[0], null, null, null, true);
				}
				if (Information.Err().Number != 0)
				{
					Interaction.MsgBox("Sorry! i can't open: mybe the program path chinged or it not found!", MsgBoxStyle.Critical, "Can't open!");
					Application.Exit();
				}
				ProjectData.ClearProjectError();
			}
		}
	}

}
