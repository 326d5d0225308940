using System;
using System.Windows.Forms;

namespace Constellations {
	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Blocks until the main window closes.
			Application.Run(new Hauptfenster());
		}
	}
}
