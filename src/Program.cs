/*
 * Starts the program: it sets up Windows Forms rendering, then runs the CfgOctopus main window
 * until that window closes.
 */
using System;
using System.Windows.Forms;

namespace CfgOctopus
{
	static class Program
	{
		#region Methods   -----------------------------------------------------------------------------
		/// <summary>
		/// The program's start: runs the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// This must run before any window is created, so it comes before the new CfgOctopus.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new CfgOctopus());
		}
		#endregion ------------------------------------------------------------------
	}
}
