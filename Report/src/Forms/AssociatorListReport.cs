/*
 * Shows an Associator list report for a chosen date range inside this form. Clicking the query
 * button turns the two pickers into a start bound and a day-after end bound and asks the "Report"
 * service for rows. It then numbers the rows, reformats their date strings, and builds a PrintForm
 * on an RDLC file that it embeds in panel1 in place of any earlier report. InitializeComponent has
 * to run first, as the constructor does, because the handler reads the pickers and the panel it
 * creates.
 */
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using Report.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Convert = System.Convert;

namespace Report.Forms
{
	public class AssociatorListReport : Form
	{
		private Panel panel1;

		private Core.Controls.XButton xButton1;

		private Core.Controls.XLabel xLabel2;

		private Core.Controls.XDateTimePicker xDateTimePicker2;

		private Core.Controls.XLabel xLabel1;

		private Core.Controls.XDateTimePicker xDateTimePicker1;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out two date pickers with labels, a query button wired to xButton1_Click, and
		/// panel1, which is anchored on all four sides so it resizes with the form and can host the
		/// report.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.xButton1 = new Core.Controls.XButton();
			this.xLabel2 = new Core.Controls.XLabel();
			this.xDateTimePicker2 = new Core.Controls.XDateTimePicker();
			this.xLabel1 = new Core.Controls.XLabel();
			this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
			base.SuspendLayout();
			this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel1.Location = new System.Drawing.Point(28, 64);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1011, 487);
			this.panel1.TabIndex = 17;
			this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xButton1.Location = new System.Drawing.Point(563, 19);
			this.xButton1.Name = "xButton1";
			this.xButton1.Size = new System.Drawing.Size(75, 30);
			this.xButton1.TabIndex = 16;
			this.xButton1.Text = "查询";
			this.xButton1.UseVisualStyleBackColor = true;
			this.xButton1.Click += new EventHandler(this.xButton1_Click);
			this.xLabel2.AutoSize = true;
			this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xLabel2.Location = new System.Drawing.Point(295, 24);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(69, 20);
			this.xLabel2.TabIndex = 15;
			this.xLabel2.Text = "结束时间";
			this.xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xDateTimePicker2.Location = new System.Drawing.Point(370, 21);
			this.xDateTimePicker2.Name = "xDateTimePicker2";
			this.xDateTimePicker2.Size = new System.Drawing.Size(157, 27);
			this.xDateTimePicker2.TabIndex = 14;
			this.xLabel1.AutoSize = true;
			this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xLabel1.Location = new System.Drawing.Point(24, 24);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(69, 20);
			this.xLabel1.TabIndex = 13;
			this.xLabel1.Text = "开始时间";
			this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xDateTimePicker1.Location = new System.Drawing.Point(99, 21);
			this.xDateTimePicker1.Name = "xDateTimePicker1";
			this.xDateTimePicker1.Size = new System.Drawing.Size(157, 27);
			this.xDateTimePicker1.TabIndex = 12;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1062, 570);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.xButton1);
			base.Controls.Add(this.xLabel2);
			base.Controls.Add(this.xDateTimePicker2);
			base.Controls.Add(this.xLabel1);
			base.Controls.Add(this.xDateTimePicker1);
			base.Name = "BankJournalReport";
			this.Text = "BankJournalReport";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public AssociatorListReport()
		{
			this.InitializeComponent();
		}

		private void xButton1_Click(object sender, EventArgs e)
		{
			DateTime st = DateUtil.ToDate(this.xDateTimePicker1.Value);
			// The end picker's value goes through DayAfter before ToDate, while the report title
			// below shows the picker's own day.
			DateTime et = DateUtil.ToDate(DateUtil.DayAfter(this.xDateTimePicker2.Value));
			// Both bounds reach the service as DateTime.ToString() text, so their format follows
			// the current culture.
			List<com.calvelia.report.model.AssociatorListMdl> mList = ServiceUtil.GetService<com.calvelia.report.contract.IReportServlet>("Report").QueryAssociatorList(Session.ConnCode, st.ToString(), et.ToString());
			int num = 1;
			foreach (com.calvelia.report.model.AssociatorListMdl item in mList)
			{
				// Rows are numbered from 1 in the order the service returns them.
				item.SortNum = num++;
				// BirthDate keeps only year and month, so a birth date of 1990-03-05 becomes
				// 1990/03, while JoinTime keeps the full day.
				item.BirthDate = Convert.ToDateTime(item.BirthDate).ToString("yyyy/MM");
				item.JoinTime = Convert.ToDateTime(item.JoinTime).ToString("yyyy/MM/dd");
				// An empty DropTime is left as it is, because Convert.ToDateTime throws on an
				// empty string.
				if (!string.IsNullOrEmpty(item.DropTime))
				{
					item.DropTime = Convert.ToDateTime(item.DropTime).ToString("yyyy/MM/dd");
				}
			}
			PrintForm printForm = new PrintForm();
			// "DataSet1" must match the dataset name in the RDLC file.
			printForm.Report.DataSources.Add(new ReportDataSource("DataSet1", mList));
			printForm.Report.ReportPath = "Rdlc\\AssociatorList.rdlc";
			// The title parameters use the pickers' own days, unpadded, so the end shown is the
			// chosen day rather than the day-after bound sent to the service.
			ReportParameter[] paramter = new ReportParameter[3]
			{
				new ReportParameter("startTime", this.xDateTimePicker1.Value.Year + "/" + this.xDateTimePicker1.Value.Month + "/" + this.xDateTimePicker1.Value.Day),
				new ReportParameter("time", this.xDateTimePicker2.Value.Year + "/" + this.xDateTimePicker2.Value.Month + "/" + this.xDateTimePicker2.Value.Day),
				new ReportParameter("CompanyName", Session.CompanyName)
			};
			printForm.Report.SetParameters(paramter);
			printForm.RefreshReport();
			printForm.FormBorderStyle = FormBorderStyle.None;
			// A form has to stop being top-level before it can be added to the panel's controls.
			printForm.TopLevel = false;
			printForm.Dock = DockStyle.Fill;
			// Earlier reports are removed so that each query replaces the one on show.
			this.panel1.Controls.Clear();
			this.panel1.Controls.Add(printForm);
			printForm.Show();
		}
	}
}
