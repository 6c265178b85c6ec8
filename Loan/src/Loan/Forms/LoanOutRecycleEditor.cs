/*
 * Collects an amount through a cash box control, checks that the box balances, and submits it
 * through the loan service's LoanOutRecycleEditor call. PrintMethod fetches a business sequence
 * from the core service and turns it into a paper number. SubmitForAdd then sends the amount, the
 * cash breakdown, that paper number and the incremented sequence. The two methods share the
 * paperNo and businessNum fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using com.calvelia.loan.contract;
using Core.Framework;
using com.calvelia.core.contract;
using Convert = System.Convert;

namespace Loan.Forms
{
    /// <summary>
    /// 冲销投放金收回编辑窗口
    /// </summary>
    public class LoanOutRecycleEditor : Core.Forms.EditForm
    {
        private XLabel xLabel1;
        private Core.Controls.CashBoxControl cashBoxControl1;
        private System.ComponentModel.IContainer components = null;
        #region "Constructor"
        public LoanOutRecycleEditor()
        {
            InitializeComponent();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.cashBoxControl1 = new Core.Controls.CashBoxControl();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(191, 90);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 90);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(26, 42);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "金额";
            // 
            // cashBoxControl1
            // 
            this.cashBoxControl1.IsIn = true;
            this.cashBoxControl1.IsReadOnly = false;
            this.cashBoxControl1.Location = new System.Drawing.Point(71, 38);
            this.cashBoxControl1.Name = "cashBoxControl1";
            this.cashBoxControl1.Size = new System.Drawing.Size(276, 34);
            this.cashBoxControl1.TabIndex = 4;
            this.cashBoxControl1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // LoanOutRecycleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Controls.Add(this.cashBoxControl1);
            this.Controls.Add(this.xLabel1);
            this.Name = "LoanOutRecycleEditor";
            this.Text = "冲销投放金收回";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cashBoxControl1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Returns an empty string when the cash box balances, otherwise a message for the user,
        /// and sets the control's Valid flag to the same outcome.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool isValidate = true;
            // The cash box must balance before submit.
            if (!cashBoxControl1.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                isValidate = false;
            }
            cashBoxControl1.Valid = isValidate;
            return sb.ToString();
        }
        protected override int SubmitForAdd()
        {
            // The reversal is sent with businessNum + 1, and that value is stored back, so a
            // repeated submit without a new print sends the next number again. paperNo is whatever
            // the last PrintMethod call set, or null if none.
            return ServiceUtil.GetService<ILoanServlet>("Loan").LoanOutRecycleEditor(Session.ConnCode, Convert.ToDouble(cashBoxControl1.Value), Session.OperCode, cashBoxControl1.Result, paperNo, businessNum = businessNum + 1);
        }
        /// <summary>
        /// Set only by PrintMethod, so it keeps its value across submits until the next print.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Holds the fetched sequence; SubmitForAdd raises it by one on every call.
        /// </summary>
        private int businessNum;

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                // Any exception here stops printing. A sequence of zero or below stops printing.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }
                // Pads the sequence to at least three digits: operator "A01" with sequence 7 gives
                // "A01007".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
            }
            catch
            {
                return false;
            }
            // Reached only with a positive sequence and a built paper number; the original
            // arguments go to the base print.
            return base.PrintMethod(strs);
        }
    }
}
