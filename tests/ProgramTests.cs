using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Calranex.Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConnectionMessageHunter.Tests
{
	public class ProgramTests
	{
		internal static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConnectionMessageHunter.log");
		
		/// <summary>
		/// Runs the action while a timer hands each open form to answer.
		/// </summary>
		internal static void Answering(Action<Form> answer, Action action)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) answer(form);
			};
			timer.Start();
			try {
				action();
			} finally {
				timer.Dispose();
			}
		}
		
		/// <summary>
		/// Runs the action answering every message box with No, and returns the texts of the boxes.
		/// </summary>
		internal static List<string> AnsweringMessageBoxes(Action action)
		{
			List<string> shown = new List<string>();
			Answering(box => {
				if (box.GetType().Name == "MessageBoxForm" && box.DialogResult == DialogResult.None) {
					shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					box.DialogResult = DialogResult.No;
				}
			}, action);
			return shown;
		}
		
		internal static void Press(Form form, string buttonName)
		{
			((Button)form.Controls.Find(buttonName, true)[0]).PerformClick();
		}
		
		[Fact]
		public void StartShowsMessageListAndGenerateReportOpensDialogThatCancelCloses()
		{
			Page1_MainForm main = Page1_MainForm.Default;
			DataGridView grid = (DataGridView)main.Controls.Find("dataGridViewMessages", true)[0];
			Page2_GenerateReport dialog = null;
			bool dialogWasModal = false, closedByCancel = false;
			string[] gridColumns = null;
			int step = 0, ticks = 0;
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate {
				if (step == 0 && main.Visible) {
					step = 1;
					// A timer does not tick inside a modal loop started from its own tick.
					main.BeginInvoke((MethodInvoker)delegate { Press(main, "buttonGenerateReport"); });
				} else if (step == 1 && GlobalItems.ActiveForms.LastOrDefault() is Page2_GenerateReport && GlobalItems.ActiveForms.Last().Visible) {
					step = 2;
					dialog = (Page2_GenerateReport)GlobalItems.ActiveForms.Last();
					dialogWasModal = dialog.Modal && dialog.Owner == main;
					gridColumns = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).ToArray();
					Press(dialog, "buttonCancel");
				} else if (step == 2) {
					step = 3;
					closedByCancel = !dialog.Visible;
					dialog.Close();
				} else if (step == 3 || ++ticks > 50) {
					// Closed from its own loop, after the dialog's, so that Program.Main returns.
					main.Close();
				}
			};
			timer.Start();
			Program.Main(new string[0]);
			timer.Dispose();
			
			Assert.Same(main.dtDeleteMessage, grid.DataSource);
			Assert.Equal(new[] { "ServerName", "Alias", "Seen", "type" }, gridColumns);
			Assert.True(dialogWasModal);
			Assert.True(closedByCancel);
		}
		
		[Fact]
		public void LogWritesDatedLineToLogFileAndShowsFlaggedMessage()
		{
			string message = "(warning) logged at " + Guid.NewGuid();
			List<string> shown = AnsweringMessageBoxes(() => Logger.Log(message, true, true, false, false, true, false, false));
			
			Assert.Equal(new[] { message }, shown);
			Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d " + Regex.Escape(message) + "$", File.ReadAllLines(LogFile).Last());
		}
	}
}
