/*
 * Runs the main form on a single-threaded apartment thread; the application lasts as long as that
 * form's message loop.
 */
using System;
using System.Windows.Forms;

namespace V1_Connect
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmMain());
		}
	}
}
