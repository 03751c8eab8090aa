using System;
using System.Windows.Forms;

namespace ConnectionMessageHunter
{
	internal sealed class Program
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[STAThread]
		internal static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(Page1_MainForm.Default);
		}
	}
}
