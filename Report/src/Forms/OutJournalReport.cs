/*
 * Builds a journal listing for a chosen date range each time the query button is clicked. The
 * handler reads both pickers, asks the report service for entries in that range and maps each
 * entry to a display row with a looked-up subject label and decimal amounts. It then binds the
 * rows, the two dates and the company name to an RDLC report and embeds a borderless report form
 * in the panel, replacing any earlier one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Framework;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using Report.Model;
using com.calvelia.report.model;
using Convert = System.Convert;

namespace Report.Forms {
    /// <summary>
    /// Lists journal entries between two picked dates. The report is rebuilt on each query click.
    /// </summary>
    public class OutJournalReport : Form {
        private Panel panel1;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XDateTimePicker xDateTimePicker2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDateTimePicker xDateTimePicker1;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public OutJournalReport() {
            InitializeComponent();
        }

        /// <summary>
        /// Only the button's Click is wired, and the form has no Load handler, so the panel stays
        /// empty until the first query.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e) {
            DateTime startTime = DateUtil.ToDate(xDateTimePicker1.Value);
            // The upper bound sent is the day after the chosen end date, so that date's entries
            // fall in range when the bound is exclusive.
            DateTime endTime = DateUtil.ToDate(DateUtil.DayAfter(xDateTimePicker2.Value));
            // Both bounds are sent as DateTime.ToString() text, so their format follows the
            // current culture.
            List<OutJournalMdl> oList = ServiceUtil.GetService<com.calvelia.report.contract.IReportServlet>("Report").QueryOutJournalsByTimeRange(Session.ConnCode, startTime.ToString(), endTime.ToString());
            // Each service entry becomes one display row in the same order, and an empty result
            // gives an empty report.
            List<OutAccountModel> list = new List<OutAccountModel>();
            foreach (OutJournalMdl item in oList) {
                OutAccountModel model = new OutAccountModel();
                model.AbstractMemo = item.AbstractMemo;
                model.Borrow = Convert.ToDecimal(item.Borrow);
                // Keeps only the date part, in the current culture's short format.
                model.CreateTime =Convert.ToDateTime(item.CreateTime).ToShortDateString();
                model.EventId = item.EventId;
                model.Lend = Convert.ToDecimal(item.Lend);
                // The subject label is "(code)name", built from two lookups per row.
                model.Name = "(" + BaseBussiness.Ctrl.OutJournalCtrl.GetCodeById(item.SubjectId) + ")" + BaseBussiness.Ctrl.OutJournalCtrl.GetNameById(item.SubjectId);
                model.OperCode = item.OperCode;
                model.SubjectId = item.SubjectId;
                list.Add(model);
            }
            PrintForm pf = new PrintForm();
            // "DataSet1" and the parameter names below must match those declared in
            // OutJournal.rdlc.
            pf.Report.DataSources.Add(new ReportDataSource("DataSet1", list));
            pf.Report.ReportPath = "Rdlc\\OutJournal.rdlc";
            // Month and day are not zero-padded. The end label shows the picked end date itself,
            // not the day-after bound sent to the service.
            ReportParameter[] pms = new ReportParameter[]{
                new ReportParameter("startTime",this.xDateTimePicker1.Value.Year+"/"+this.xDateTimePicker1.Value.Month+"/"+this.xDateTimePicker1.Value.Day),
                new ReportParameter("time",this.xDateTimePicker2.Value.Year+"/"+this.xDateTimePicker2.Value.Month+"/"+this.xDateTimePicker2.Value.Day),
                new ReportParameter("CompanyName",Session.CompanyName)
            };
            pf.Report.SetParameters(pms);
            pf.RefreshReport();
            pf.FormBorderStyle = FormBorderStyle.None;
            // A Form must stop being top-level before it can go into the panel, or Add throws.
            pf.TopLevel = false;
            pf.Dock = DockStyle.Fill;
            // Clearing first keeps only the latest report in the panel after repeated queries.
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(pf);
            pf.Show();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Pickers, labels and button sit in a row above the panel, which is anchored on all four
        /// sides so it grows with the form.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.xButton1 = new Core.Controls.XButton();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xDateTimePicker2 = new Core.Controls.XDateTimePicker();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(28, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1011, 487);
            this.panel1.TabIndex = 11;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(563, 19);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 10;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(295, 24);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "结束时间";
            // 
            // xDateTimePicker2
            // 
            this.xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker2.Location = new System.Drawing.Point(370, 21);
            this.xDateTimePicker2.Name = "xDateTimePicker2";
            this.xDateTimePicker2.Size = new System.Drawing.Size(157, 27);
            this.xDateTimePicker2.TabIndex = 8;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(24, 24);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 7;
            this.xLabel1.Text = "开始时间";
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(99, 21);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(157, 27);
            this.xDateTimePicker1.TabIndex = 6;
            // 
            // OutJournalReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 570);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xDateTimePicker2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "OutJournalReport";
            this.Text = "OutJournalReport";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
