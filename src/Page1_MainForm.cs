using System;
using System.Data;
using System.Windows.Forms;

namespace ConnectionMessageHunter
{
	public partial class Page1_MainForm : Form
	{
		public static readonly Page1_MainForm Default = new Page1_MainForm();
		
		public DataTable dtDeleteMessage = new DataTable();
		
		public Page1_MainForm()
		{
			InitializeComponent();
			dtDeleteMessage.Columns.Add("ServerName", Type.GetType("System.String"));
			dtDeleteMessage.Columns.Add("Alias", Type.GetType("System.String"));
			dtDeleteMessage.Columns.Add("Seen", Type.GetType("System.String"));
			dtDeleteMessage.Columns.Add("type", Type.GetType("System.Int32"));
			dataGridViewMessages.DataSource = dtDeleteMessage;
		}
		
		void ButtonGenerateReportClick(object sender, EventArgs e)
		{
			new Page2_GenerateReport().ShowDialog(this);
		}
	}
}
