/*
 * Turns on visual styles, then runs Mainform in the Windows Forms message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace HTMLMapCreator {
	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(true);
			Application.Run(new Mainform());
		}
	}
}
