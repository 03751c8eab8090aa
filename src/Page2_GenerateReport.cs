/*
 * Builds a CSV report from the main form's message table. Run Report first rebuilds dtCSVData from
 * the rows of Page1_MainForm.Default.dtDeleteMessage whose type is 1. GenerateReport then picks a
 * timestamped file in the folder chosen with Browse and writes a header plus one line per record.
 * CurrentCSVFileName is shared state: GenerateReport clears it, GenerateCSVFileName sets it, and
 * the click handler opens that path once writing succeeds.
 */
using System;
using System.IO;
using System.Text;

using System.Data;
using System.Diagnostics;
using Calranex.Utility;
using System.ComponentModel;
using System.Windows.Forms;

namespace ConnectionMessageHunter
{
    public partial class Page2_GenerateReport : Form
	{
	    private DataTable dtCSVData = new DataTable();
	    
        public Page2_GenerateReport()
		{
			InitializeComponent();
			GlobalItems.ActiveForms.Add(this);
        }
        
  		private string CurrentCSVFileName { get; set; }

		void ButtonBrowseClick(object sender, EventArgs e)
		{
			FolderBrowserDialog f = new FolderBrowserDialog();
			f.Description = "Select CSV file destination";
			// If user cancels the form 
			if (f.ShowDialog() == DialogResult.Cancel) return;
			// The folder is stored with a trailing backslash so GenerateCSVFileName can append the
			// file name directly; a drive root such as C:\ already ends with one.
			if (f.SelectedPath.EndsWith(@"\")) {
				textBoxCSVLocation.Text = f.SelectedPath;
			} else {
				textBoxCSVLocation.Text = f.SelectedPath + @"\";
			}
		}
		
		void ButtonRunReportClick(object sender, EventArgs e)
        {
			if (string.IsNullOrEmpty(textBoxCSVLocation.Text)) {
				MessageBox.Show("Please provide location to store CSV file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The table is built before any file is touched, so an empty source table logs an
			// error and creates no file.
			if (GenerateDataTable()) {
				// No file was written: the user declined to overwrite, or it could not be opened or written.
				if (!GenerateReport()) return;
			} else {
				Logger.Log("(error) while generating data table that stores CSV report data in buttonRunReport_Click on Page2_GenerateReport", true, true, false, false, true, false, false);
				return;
			}
            // Only reached after a successful write, so CurrentCSVFileName holds the path just
            // written, which Process.Start opens with its associated program.
            if (MessageBox.Show("Complete - view CSV file now?", "Complete", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Process.Start(CurrentCSVFileName);
            }
        }
		
		void ButtonCancelClick(object sender, EventArgs e)
		{
			this.Close();	
		}

		private string GenerateCSVFileName()
        {
		    // The timestamp is precise to the second, so two runs within the same second yield the
		    // same name and trigger the overwrite prompt.
		    string fileName = "MessageHunter_Report_" + String.Format("{0:yyMMdd_HH_mm_ss}", DateTime.Now) + ".CSV";
			CurrentCSVFileName = textBoxCSVLocation.Text.Trim() + fileName;

			if (File.Exists(CurrentCSVFileName)) {
				if (MessageBox.Show("CSV file already exists. Do you want to over write it?", "CSV File Exists!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
					// An empty string tells GenerateReport to stop without writing; the same
					// signal is used when the old file cannot be deleted.
					return string.Empty;
				} else {
					try {
						File.Delete(CurrentCSVFileName);
					} catch (Exception Err) {
						Logger.Log(string.Format("(error) unable to delete existing CSV file. File Name= [{0}], Error={1}", CurrentCSVFileName, Err.Message), true, true, false, false, true, false, false);
        				return string.Empty;
					}
				}
			}
			Logger.Log("CSV file name: " + fileName, true, true, false, false, false, false, false);
			Logger.Log("CSV file location: " + textBoxCSVLocation.Text.Trim(), true, true, false, false, false, false, false);
			
			return CurrentCSVFileName;
		}

		public bool GenerateReport()
		{
		    StreamWriter streamWriter = null;
		    TextWriter textWriter = null;
		    // GenerateCSVFileName sets this again before any file is opened.
		    CurrentCSVFileName = string.Empty;
		    
		    try {
				if (string.IsNullOrEmpty(GenerateCSVFileName())) return false;
    			streamWriter = new StreamWriter(CurrentCSVFileName, false);
    			// Writes go through the synchronized wrapper; both writers are closed together in
    			// the later finally block.
    			textWriter = TextWriter.Synchronized(streamWriter);
			} catch (Exception Err) {
				Logger.Log("(error) while writing data to CSV file: " + Err.Message, true, true, false, false, true, false, false);
        		// Clearing the folder makes the next Run Report ask for a location again.
        		textBoxCSVLocation.Text = string.Empty;
        		return false;
			}
    		// header row
    		string delimiter = "";
    		StringBuilder buffer = new StringBuilder();
    		// Column names are joined in table order, giving the header
    		// ServerName,UserAlias,Read/Unread.
    		foreach (DataColumn column in dtCSVData.Columns) {
    			buffer.Append(delimiter).Append(column.ColumnName);
    			delimiter = ",";
    		}
    		try {
    			textWriter.WriteLine(buffer.ToString());
    		} catch (Exception Err) {
				Logger.Log("(error): " + Err.Message, true, true, false, false, true, false, false);
        		// This early return bypasses the finally block below, so the stream is closed
        		// here.
        		streamWriter.Close();
        		textBoxCSVLocation.Text = string.Empty;
        		return false;
    		}
    		// row for each record
    		try {
    			foreach (DataRow row in dtCSVData.Rows) {
    				delimiter = "";
    				buffer = new StringBuilder();
    				foreach (DataColumn column in dtCSVData.Columns) {
    					string value = row[column.ColumnName].ToString();
    					// A value holding a comma, quote or line break is quoted, its quotes doubled.
    					if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0) value = "\"" + value.Replace("\"", "\"\"") + "\"";
    					// For example, a value a,b is written as "a,b", and a"b is written as
    					// "a""b".
    					buffer.Append(delimiter).Append(value);
    					delimiter = ",";
    				}
    				textWriter.WriteLine(buffer.ToString());
    			}
    		} catch (Exception Err) {
				Logger.Log("(error) while writing data to CSV file Error: " + Err.Message, true, true, false, false, true, false, false);
        		// Lines written before the failure stay in the file; the finally block still
        		// closes the writers.
        		return false;        		
    		} finally {
    			if (null != streamWriter) streamWriter.Close();
    			if (null != textWriter)   textWriter.Close();
    		}
    		return true;
		}
		
		private bool GenerateDataTable()
		{
			InitializeDataTable();
			// An empty source returns false, which the caller logs as an error.
			if (Page1_MainForm.Default.dtDeleteMessage.Rows.Count == 0) {
				Logger.Log("(warning) empty message list passed to generate report", true, true, false, false, true, false, false);
				return false;
			}
			// If no rows match, true is still returned and the file holds only the header.
			DataRow[] rowsDeletedMessages = Page1_MainForm.Default.dtDeleteMessage.Select("type=1");
			if (rowsDeletedMessages.Length > 0) {
				foreach (DataRow dr in rowsDeletedMessages) {
					DataRow drNewRow = dtCSVData.NewRow();
					drNewRow["ServerName"] = dr["ServerName"].ToString();
					drNewRow["UserAlias"] = dr["Alias"].ToString();
					// Seen equal to "0" gives Unread; any other value, including empty, gives
					// Read.
					drNewRow["Read/Unread"] = dr["Seen"].ToString().Equals("0") ? "Unread" : "Read";
					dtCSVData.Rows.Add(drNewRow);
	            }
			} else {
				Logger.Log("(information) not a single instance of selected message found in any user' inbox over digital network.", true, true, false, false, true, false, false);
			}
			return true;
		}
		
		private void InitializeDataTable()
		{
			// A fresh table on each run keeps rows from earlier runs from accumulating.
			this.dtCSVData = new DataTable();
            dtCSVData.Columns.Add("ServerName", Type.GetType("System.String"));
            dtCSVData.Columns.Add("UserAlias", Type.GetType("System.String"));
            dtCSVData.Columns.Add("Read/Unread", Type.GetType("System.String"));
		}
	}
}
