/*
 * Shows a journal report of movements in a chosen date range inside this form. The query button
 * sends a start bound and a day-after end bound to the "Report" service. Each returned row is
 * mapped into a local JournalMdl with decimal amounts and labelled subjects, and that list goes to
 * a PrintForm built on an RDLC file. The PrintForm is then embedded in panel1 in place of any
 * earlier report. The constructor's InitializeComponent call must come before any click, since the
 * handler reads the pickers and the panel it creates.
 */
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using Report.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Convert = System.Convert;

namespace Report.Forms
{
	public class MoveJournalReport : Form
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
		/// Places the two pickers, their labels and the query button in a row at the top, with
		/// panel1 below them, anchored on every side so the report area grows with the form.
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
			this.panel1.TabIndex = 11;
			this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xButton1.Location = new System.Drawing.Point(563, 19);
			this.xButton1.Name = "xButton1";
			this.xButton1.Size = new System.Drawing.Size(75, 30);
			this.xButton1.TabIndex = 10;
			this.xButton1.Text = "查询";
			this.xButton1.UseVisualStyleBackColor = true;
			this.xButton1.Click += new EventHandler(this.xButton1_Click);
			this.xLabel2.AutoSize = true;
			this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xLabel2.Location = new System.Drawing.Point(295, 24);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(69, 20);
			this.xLabel2.TabIndex = 9;
			this.xLabel2.Text = "结束时间";
			this.xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xDateTimePicker2.Location = new System.Drawing.Point(370, 21);
			this.xDateTimePicker2.Name = "xDateTimePicker2";
			this.xDateTimePicker2.Size = new System.Drawing.Size(157, 27);
			this.xDateTimePicker2.TabIndex = 8;
			this.xLabel1.AutoSize = true;
			this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xLabel1.Location = new System.Drawing.Point(24, 24);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(69, 20);
			this.xLabel1.TabIndex = 7;
			this.xLabel1.Text = "开始时间";
			this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.xDateTimePicker1.Location = new System.Drawing.Point(99, 21);
			this.xDateTimePicker1.Name = "xDateTimePicker1";
			this.xDateTimePicker1.Size = new System.Drawing.Size(157, 27);
			this.xDateTimePicker1.TabIndex = 6;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1062, 570);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.xButton1);
			base.Controls.Add(this.xLabel2);
			base.Controls.Add(this.xDateTimePicker2);
			base.Controls.Add(this.xLabel1);
			base.Controls.Add(this.xDateTimePicker1);
			base.Name = "MoveJournalReport";
			this.Text = "MoveJournalReport";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public MoveJournalReport()
		{
			this.InitializeComponent();
		}

		private void xButton1_Click(object sender, EventArgs e)
		{
			DateTime st = DateUtil.ToDate(this.xDateTimePicker1.Value);
			// The end picker's value goes through DayAfter, so the service bound differs from the
			// end day shown in the title.
			DateTime et = DateUtil.ToDate(DateUtil.DayAfter(this.xDateTimePicker2.Value));
			List<com.calvelia.report.model.JournalMdl> mList = ServiceUtil.GetService<com.calvelia.report.contract.IReportServlet>("Report").QueryMoveByTimeRange(Session.ConnCode, st.ToString(), et.ToString());
			// The report is bound to this locally typed list rather than to the service rows.
			List<JournalMdl> lList = new List<JournalMdl>();
			foreach (com.calvelia.report.model.JournalMdl item in mList)
			{
				// Each service row becomes a local JournalMdl, and row order is kept. Subject
				// labels read "(code)name" and "[code]name"; for example, code 1001 and name Cash
				// give "(1001)Cash". Each subject lookup runs twice per row. The Date column
				// follows the current culture's short date format.
				lList.Add(new JournalMdl
				{
					AbstractMemo = item.AbstractMemo,
					Borrow = Convert.ToDecimal(item.Borrow),
					CreateOperCode = item.CreateOperCode,
					Date = Convert.ToDateTime(item.CreateTime).ToShortDateString(),
					FirstSubject = "(" + FirstSubjectCtrl.GetFirstSubjectsById(item.FirstSubjectId).Field<string>("code") + ")" + FirstSubjectCtrl.GetFirstSubjectsById(item.FirstSubjectId).Field<string>("name"),
					Lend = Convert.ToDecimal(item.Lend),
					PaperNo = item.PaperNo,
					SecondSubject = "[" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<string>("code") + "]" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<string>("name")
				});
			}
			PrintForm printForm = new PrintForm();
			// "DataSet1" and the three parameter names must match those in the RDLC file.
			printForm.Report.DataSources.Add(new ReportDataSource("DataSet1", lList));
			printForm.Report.ReportPath = "Rdlc\\MoveJournal.rdlc";
			// Title dates are not padded, so month 3 and day 5 give year/3/5.
			ReportParameter[] paramter = new ReportParameter[3]
			{
				new ReportParameter("startTime", this.xDateTimePicker1.Value.Year + "/" + this.xDateTimePicker1.Value.Month + "/" + this.xDateTimePicker1.Value.Day),
				new ReportParameter("time", this.xDateTimePicker2.Value.Year + "/" + this.xDateTimePicker2.Value.Month + "/" + this.xDateTimePicker2.Value.Day),
				new ReportParameter("CompanyName", Session.CompanyName)
			};
			printForm.Report.SetParameters(paramter);
			// RefreshReport runs only after the data source, path and parameters are all set, so
			// the report renders with them.
			printForm.RefreshReport();
			printForm.FormBorderStyle = FormBorderStyle.None;
			// A form has to stop being top-level before it can be added to the panel's controls.
			printForm.TopLevel = false;
			// Filling the panel makes the report take up the whole area and follow the panel when
			// it resizes.
			printForm.Dock = DockStyle.Fill;
			// Clearing first keeps only the latest report in the panel.
			this.panel1.Controls.Clear();
			this.panel1.Controls.Add(printForm);
			printForm.Show();
		}
	}
}
