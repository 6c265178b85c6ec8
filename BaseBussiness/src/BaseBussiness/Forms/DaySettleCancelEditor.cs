/*
 * A dialog that cancels the day settlement for a chosen date. On load, the picker's latest allowed
 * date is set to the server time. PrintMethod asks for OK/Cancel confirmation and returns true
 * only on OK. Submit sends the date's year, month and day to the "DaySettle" service with false as
 * the new result.
 */
using com.calvelia.basebusiness.contract;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// 日结作废：把所选日期的日结结果置为未成功，之后可重新日结
    /// </summary>
    public class DaySettleCancelEditor : EditForm
    {
        private XLabel xLabel1;
        private XDateTimePicker dtpTime;
        private IContainer components = null;

        public DaySettleCancelEditor()
        {
            InitializeComponent();
        }

        private void DaySettleCancelEditor_Load(object sender, EventArgs e)
        {
            // Uses the server clock, not the local one, so a workstation with a wrong clock cannot
            // open future dates.
            dtpTime.MaxDate = Session.ServerTime;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            return MessageBox.Show("确定作废 " + dtpTime.Value.ToShortDateString() + " 的日结？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        protected override bool Submit()
        {
            // Only the calendar parts of the picked value are sent, so the time of day has no
            // effect. The literal false sets that day's result to not successful.
            return ServiceUtil.GetService<IDaySettleServlet>("DaySettle")
                .UpdateDaySettleResult(Session.ConnCode, dtpTime.Value.Year, dtpTime.Value.Month, dtpTime.Value.Day, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.dtpTime = new Core.Controls.XDateTimePicker();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(142, 80);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(223, 80);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(27, 25);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "日结日期";
            // 
            // dtpTime
            // 
            this.dtpTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpTime.Location = new System.Drawing.Point(112, 22);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(200, 27);
            this.dtpTime.TabIndex = 3;
            // 
            // DaySettleCancelEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 125);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.dtpTime);
            this.Name = "DaySettleCancelEditor";
            this.Text = "日结作废";
            this.Load += new System.EventHandler(this.DaySettleCancelEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
