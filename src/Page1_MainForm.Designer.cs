namespace ConnectionMessageHunter
{
	partial class Page1_MainForm
	{
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridViewMessages = new System.Windows.Forms.DataGridView();
			this.buttonGenerateReport = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMessages)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewMessages
			// 
			this.dataGridViewMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewMessages.Location = new System.Drawing.Point(6, 6);
			this.dataGridViewMessages.Name = "dataGridViewMessages";
			this.dataGridViewMessages.Size = new System.Drawing.Size(458, 252);
			this.dataGridViewMessages.TabIndex = 0;
			// 
			// buttonGenerateReport
			// 
			this.buttonGenerateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGenerateReport.Image = global::ConnectionMessageHunter.Properties.Resources.history_32;
			this.buttonGenerateReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonGenerateReport.Location = new System.Drawing.Point(323, 264);
			this.buttonGenerateReport.Name = "buttonGenerateReport";
			this.buttonGenerateReport.Size = new System.Drawing.Size(141, 36);
			this.buttonGenerateReport.TabIndex = 1;
			this.buttonGenerateReport.Text = "&Generate Report";
			this.buttonGenerateReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGenerateReport.UseVisualStyleBackColor = true;
			this.buttonGenerateReport.Click += new System.EventHandler(this.ButtonGenerateReportClick);
			// 
			// Page1_MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(470, 306);
			this.Controls.Add(this.buttonGenerateReport);
			this.Controls.Add(this.dataGridViewMessages);
			this.Name = "Page1_MainForm";
			this.Text = "Connection Message Hunter";
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMessages)).EndInit();
			this.ResumeLayout(false);

		}
		private System.Windows.Forms.DataGridView dataGridViewMessages;
		private System.Windows.Forms.Button buttonGenerateReport;
	}
}
