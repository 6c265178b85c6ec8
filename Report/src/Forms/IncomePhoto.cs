/*
 * Builds and shows a yearly income report when the form loads. It fetches per-subject debit and
 * credit totals for the current connection from the year-settle service, nets each row so only the
 * larger side keeps an amount, adds subject names, and totals lend minus borrow. The rows and
 * parameters feed an RDLC report in a PrintForm, which is embedded borderless in panel1. The date
 * picker and query button are hidden; the picker's year appears only as the report's time
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using Core.Framework;
using BaseBussiness.Model;
using com.calvelia.yearsettle.model;
using Convert = System.Convert;

namespace Report.Forms {
    public class IncomePhoto : Form {

        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private Core.Controls.XButton xButton1;
        private Panel panel1;
        private IContainer components = null;

        public IncomePhoto() {
            InitializeComponent();
        }

        private void IncomePhoto_Load(object sender, EventArgs e) {
            List<IncomPhotoMdl> iList = ServiceUtil.GetService<com.calvelia.yearsettle.contract.IYearSettleServlet>("YearSettle").QueryIncomPhoto(Session.ConnCode);
            List<IncomPhotoForPageMdl> mList = new List<IncomPhotoForPageMdl>();
            Decimal sum = 0;
            foreach (IncomPhotoMdl item in iList) {
                IncomPhotoForPageMdl mItem = new IncomPhotoForPageMdl();
                var l = (double)item.Lend;
                var b = (double)item.Borrow;
                TransformationLendAndBorrow(ref l, ref b);
                item.Lend = l;
                item.Borrow = b;
                mItem = ConvertToIP(item);
                // Netting takes the same amount off both sides, so this total equals the sum of
                // the raw lend minus borrow values.
                sum += Convert.ToDecimal(item.Lend) - Convert.ToDecimal(item.Borrow);
                mList.Add(mItem);
            }
            PrintForm pf = new PrintForm();
            pf.Report.DataSources.Add(new ReportDataSource("Months", mList));
            pf.Report.ReportPath = "Rdlc\\IncomePhoto.rdlc";
            pf.Report.SetParameters(
                new ReportParameter[] { 
                     new ReportParameter("time",xDateTimePicker1.Value.Year+"年")
                    ,new ReportParameter("CompanyName",Session.CompanyName)
                    ,new ReportParameter("sumIncome",sum.ToString())
                });
            pf.RefreshReport();
            pf.FormBorderStyle = FormBorderStyle.None;
            // A form must stop being top-level before it can be added as a child control of the
            // panel.
            pf.TopLevel = false;
            pf.Dock = DockStyle.Fill;
            // Removes any earlier report so the panel holds only this one.
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(pf);
            pf.Show();
        }

        //当借、贷同时有发生额时进行转换
        private void TransformationLendAndBorrow(ref double lend, ref double borrow) {
            // n is minus the smaller side, so adding it to both leaves only the difference on one
            // side: lend 300, borrow 100 gives n = -100, so lend 200 and borrow 0; equal sides
            // both become 0.
            double n = 0 - ((lend > borrow) ? borrow : lend);
            lend += n;
            borrow += n;

        }

        /// <summary>
        /// The first subject comes from the second subject's row: its first_subject_id is used to
        /// look up the first subject. Both names are formatted as "[code]name".
        /// </summary>
        private IncomPhotoForPageMdl ConvertToIP(IncomPhotoMdl item) {
            IncomPhotoForPageMdl returnVal = new IncomPhotoForPageMdl();
            System.Data.DataRow dr = null;
            returnVal.SecondSubjectId = item.SecondSubjectId;
            dr = BaseBussiness.Ctrl.SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(returnVal.SecondSubjectId);
            returnVal.SecondSubjectName = "[" + dr.Field<string>("code") + "]" + dr.Field<string>("name");
            returnVal.FirstSubjectId = BaseBussiness.Ctrl.SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<int>("first_subject_id");
            dr = BaseBussiness.Ctrl.FirstSubjectCtrl.GetFirstSubjectsById(returnVal.FirstSubjectId);
            returnVal.FirstSubjectName = "[" + dr.Field<string>("code") + "]" + dr.Field<string>("name");
            returnVal.Borrow = item.Borrow;
            returnVal.Lend = item.Lend;
            return returnVal;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The panel is anchored on all four sides, so the embedded report resizes with the form.
        /// </summary>
        private void InitializeComponent() {
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xButton1 = new Core.Controls.XButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(12, 14);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(161, 27);
            this.xDateTimePicker1.TabIndex = 0;
            this.xDateTimePicker1.Visible = false;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(179, 12);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 1;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(12, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1069, 506);
            this.panel1.TabIndex = 2;
            // 
            // IncomePhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "IncomePhoto";
            this.Text = "利润快照";
            this.Load += new System.EventHandler(this.IncomePhoto_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
