/*
 * Collects a summary text and an amount, checks both, prints a transfer voucher and then records
 * the entry through the "LongTermInvestment" service. PrintMethod fetches a business sequence from
 * the "Core" service and builds a paper number from the operator code. SubmitForAdd sends that
 * paper number with the next sequence value. The two methods share paperNo and businessNum, so a
 * print must succeed before a submit.
 */
namespace SomeBusiness.Forms
{
    using Convert = System.Convert;
    using com.calvelia.basebusiness.contract;
    using Core.Controls;
    using Core.Forms;
    using Core.Framework;
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;
    using com.calvelia.core.contract;
    using com.calvelia.basebusiness.model;

    /// <summary>
    /// Records a dividend received from a long-term equity investment, prints a transfer voucher,
    /// then submits the entry.
    /// </summary>
    public class LongTermInvestmentReciveEditor : EditForm
    {
        /// <summary>
        /// Set only by a successful PrintMethod; null before the first print.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Zero until PrintMethod fetches a value; SubmitForAdd increments it in place, so
        /// submitting twice without a new print sends a higher value each time.
        /// </summary>
        private int businessNum;
        private XTextBox txtAbstract;
        private XLabel xLabel2;
        private XLabel xLabel3;
        private XDecimalBox Money;
        private IContainer components = null;

        public LongTermInvestmentReciveEditor()
        {
            this.InitializeComponent();
        }

        protected override string Check()
        {
            // Collects one message line per failed check, so every problem is reported together.
            StringBuilder builder = new StringBuilder();
            bool flag = true;
            // IsNullOrEmpty lets whitespace-only text pass, so a summary of spaces is accepted.
            if (string.IsNullOrEmpty(this.txtAbstract.Text))
            {
                builder.Append("未填写摘要.\r\n");
                flag = false;
            }
            Validator.ValidateTextBoxState(this.txtAbstract, flag);
            // The flag is reset so each control's state reflects only its own check. An empty
            // result means the input is valid.
            flag = true;
            // Zero and negative amounts are both rejected.
            if (this.Money.Value <= 0M)
            {
                builder.Append("请填写金额.\r\n");
                flag = false;
            }
            Validator.ValidateTextBoxState(this.Money, flag);
            return builder.ToString();
        }

        protected override int SubmitForAdd()
        {
            // Uses the paperNo and businessNum set by PrintMethod, so printing must run first. The
            // field keeps the incremented value.
            return ServiceUtil.GetService<ILongTermInvestmentServlet>("LongTermInvestment").Recive(Session.ConnCode, this.txtAbstract.Text, Session.OperCode, Convert.ToDouble(this.Money.Value),this.paperNo, this.businessNum = this.businessNum + 1);

        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (BaseBussiness.Forms.PrintForm form = new BaseBussiness.Forms.PrintForm())
                {
                    // Each print fetches a fresh sequence, and a non-positive sequence aborts
                    // before any voucher is shown.
                    this.businessNum=ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if(this.businessNum<=0)
                        return false;
                    // The sequence is padded to three digits after the operator code, e.g. 7 gives
                    // "007". PadLeft never truncates, so 1234 stays "1234".
                    this.paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    form.Report.ReportPath = @"Rdlc\Move.rdlc";
                    // The same amount fills both single-item arrays and the total, and the voucher
                    // date comes from the server time rather than the local clock.
                    form.SetNormalMoveParam(this.txtAbstract.Text, new int[] { 180 }, new int[] { 182 }, new decimal[]{this.Money.Value}, new decimal[] { this.Money.Value }, this.Money.Value, paperNo, Session.ServerTime.ToShortDateString());
                    form.RefreshReport();
                    // ShowDialog blocks until the preview closes; the method then returns true
                    // however the dialog was closed.
                    form.ShowDialog();
                }
            }
            catch
            {

                // Any failure while fetching the sequence or showing the report returns false
                // instead of propagating.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Designer components are released only when disposing is true, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the summary and amount controls beside the base form's submit and cancel
        /// buttons; Money starts at zero, so Check rejects the form until an amount is entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAbstract = new XTextBox();
            this.xLabel2 = new XLabel();
            this.xLabel3 = new XLabel();
            this.Money = new XDecimalBox();
            base.SuspendLayout();
            this.btnSubmit.Location = new System.Drawing.Point(0xec, 0xa6);
            this.btnCancel.Location = new System.Drawing.Point(0x13d, 0xa6);
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.txtAbstract.Location = new System.Drawing.Point(0x53, 40);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(0x135, 0x1b);
            this.txtAbstract.TabIndex = 0x11;
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.xLabel2.Location = new System.Drawing.Point(0x1d, 0x2b);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(0x27, 20);
            this.xLabel2.TabIndex = 0x10;
            this.xLabel2.Text = "摘要";
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.xLabel3.Location = new System.Drawing.Point(0x1d, 0x68);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(0x27, 20);
            this.xLabel3.TabIndex = 0x12;
            this.xLabel3.Text = "金额";
            this.Money.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.Money.Location = new System.Drawing.Point(0x53, 0x65);
            this.Money.Name = "Money";
            this.Money.Size = new System.Drawing.Size(0x135, 0x1b);
            this.Money.TabIndex = 0x13;
            this.Money.Text = "0";
            this.Money.Value = new decimal(new int[] {0,0,0,0});
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1b3, 0xda);
            base.Controls.Add(this.Money);
            base.Controls.Add(this.txtAbstract);
            base.Controls.Add(this.xLabel2);
            base.Controls.Add(this.xLabel3);
            base.Name = "LongTermInvestmentRecive";
            this.Text = "长期股权收到分红";
            base.Controls.SetChildIndex(this.btnSubmit, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.xLabel3, 0);
            base.Controls.SetChildIndex(this.xLabel2, 0);
            base.Controls.SetChildIndex(this.txtAbstract, 0);
            base.Controls.SetChildIndex(this.Money, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
