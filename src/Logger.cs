using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace Calranex.Utility
{
	public static class Logger
	{
		public static void Log(string message, bool writeToFile, bool addDateTime, bool writeToConsole, bool writeToDebug, bool showMessage, bool writeToTrace, bool beep)
		{
			string line = addDateTime ? String.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, message) : message;
			if (writeToFile) {
				File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConnectionMessageHunter.log"), line + Environment.NewLine);
			}
			if (writeToConsole) Console.WriteLine(line);
			if (writeToDebug) Debug.WriteLine(line);
			if (writeToTrace) Trace.WriteLine(line);
			if (beep) SystemSounds.Beep.Play();
			if (showMessage) MessageBox.Show(message, "Connection Message Hunter");
		}
	}
}
