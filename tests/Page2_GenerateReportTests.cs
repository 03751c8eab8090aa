using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConnectionMessageHunter.Tests
{
	public class Page2_GenerateReportTests : IDisposable
	{
		// The reports go here, given with the trailing backslash that Browse leaves.
		readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		
		public Page2_GenerateReportTests()
		{
			Directory.CreateDirectory(folder);
			Page1_MainForm.Default.dtDeleteMessage.Rows.Clear();
		}
		
		public void Dispose()
		{
			Directory.Delete(folder, true);
		}
		
		void AddMessage(string serverName, string alias, string seen, int type)
		{
			Page1_MainForm.Default.dtDeleteMessage.Rows.Add(serverName, alias, seen, type);
		}
		
		List<string> RunReport(string location)
		{
			Page2_GenerateReport dialog = new Page2_GenerateReport();
			dialog.Show();
			dialog.Controls.Find("textBoxCSVLocation", true)[0].Text = location;
			List<string> shown = ProgramTests.AnsweringMessageBoxes(() => ProgramTests.Press(dialog, "buttonRunReport"));
			dialog.Close();
			return shown;
		}
		
		[Fact]
		public void BrowseShowsChosenFolderWithTrailingBackslash()
		{
			Page2_GenerateReport dialog = new Page2_GenerateReport();
			dialog.Show();
			ProgramTests.Answering(browser => {
				if (browser.Text == "Browse For Folder" && browser.Visible) {
					TreeView folders = browser.Controls.OfType<TreeView>().Single();
					folders.SelectedNode = folders.Nodes[0];
					browser.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
				}
			}, () => ProgramTests.Press(dialog, "buttonBrowse"));
			
			Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\", dialog.Controls.Find("textBoxCSVLocation", true)[0].Text);
			dialog.Close();
		}
		
		[Fact]
		public void RunReportWritesTypeOneMessagesWithReadStateToCsvNamedByTime()
		{
			AddMessage("srv1", "alice", "0", 1);
			AddMessage("srv2", "bob", "1", 1);
			AddMessage("srv3", "carol", "", 1);
			AddMessage("srv4", "dave", "0", 2);
			DateTime before = DateTime.Now;
			List<string> shown = RunReport(folder + @"\");
			DateTime after = DateTime.Now;
			
			Assert.Equal(new[] { "Complete - view CSV file now?" }, shown);
			string file = Directory.GetFiles(folder).Single();
			Assert.Contains(Path.GetFileName(file), new[] { before, after }.Select(t => String.Format("MessageHunter_Report_{0:yyMMdd_HH_mm_ss}.CSV", t)));
			Assert.Equal(new[] { "ServerName,UserAlias,Read/Unread", "srv1,alice,Unread", "srv2,bob,Read", "srv3,carol,Read" }, File.ReadAllLines(file));
		}
		
		[Fact]
		public void RunReportWithNoTypeOneMessageWritesHeaderOnlyCsv()
		{
			AddMessage("srv4", "dave", "0", 2);
			List<string> shown = RunReport(folder + @"\");
			
			Assert.StartsWith("(information) not a single instance", shown.First());
			Assert.Equal(new[] { "ServerName,UserAlias,Read/Unread" }, File.ReadAllLines(Directory.GetFiles(folder).Single()));
		}
		
		[Fact]
		public void RunReportWritesNothingWithoutLocationOrMessagesOrWhenOverwriteIsDeclined()
		{
			AddMessage("srv1", "alice", "0", 1);
			Assert.Equal(new[] { "Please provide location to store CSV file." }, RunReport(""));
			Assert.Empty(Directory.GetFiles(Environment.CurrentDirectory, "MessageHunter_Report_*"));
			
			DateTime now = DateTime.Now;
			string[] existing = Enumerable.Range(0, 5).Select(s => Path.Combine(folder, String.Format("MessageHunter_Report_{0:yyMMdd_HH_mm_ss}.CSV", now.AddSeconds(s)))).ToArray();
			foreach (string file in existing) File.WriteAllText(file, "old");
			Assert.Equal(new[] { "CSV file already exists. Do you want to over write it?" }, RunReport(folder + @"\"));
			Assert.Equal(existing.OrderBy(f => f), Directory.GetFiles(folder).OrderBy(f => f));
			Assert.All(existing, file => Assert.Equal("old", File.ReadAllText(file)));
			
			Page1_MainForm.Default.dtDeleteMessage.Rows.Clear();
			string[] lines = { "(warning) empty message list passed to generate report", "(error) while generating data table that stores CSV report data in buttonRunReport_Click on Page2_GenerateReport" };
			Assert.Equal(lines, RunReport(folder + @"\"));
			Assert.Equal(lines, File.ReadAllLines(ProgramTests.LogFile).Skip(File.ReadAllLines(ProgramTests.LogFile).Length - 2).Select(l => l.Substring(20)));
			Assert.Equal(existing.Length, Directory.GetFiles(folder).Length);
		}
	}
}
