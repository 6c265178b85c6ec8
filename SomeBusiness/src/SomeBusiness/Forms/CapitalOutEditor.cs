/*
 * Records cash paid out by the session operator, which can be marked as a reversal. Check
 * validates the cash split and compares the amount with the operator's cash. PrintMethod draws a
 * business sequence, builds paperNo from it and shows the Out report. SubmitForAdd then calls
 * CashOut with that paperNo and the sequence plus one. The reversal checkbox handler switches the
 * sign label and the cash box mode, and both printing and submitting negate the amount while it is
 * checked. If SubmitForAdd runs with no earlier print, it sends an empty paperNo and sequence 1.
 */
namespace SomeBusiness.Forms {
    using Convert = System.Convert;

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Core.Forms;
    using Core.Framework;
    using com.calvelia.common.contract;
    using BaseBussiness.Forms;
    using com.calvelia.core.contract;
    using System.Text;
    using Core.Controls;

    /// <summary>
    /// Form for cash handed out by the current operator, with optional reversal. It prints a
    /// numbered voucher before the entry is submitted.
    /// </summary>
    public class CapitalOutEditor : EditForm {

        private IContainer components = null;

        /// <summary>
        /// Holds the voucher number built by PrintMethod and stays empty until then. SubmitForAdd
        /// sends whatever it holds.
        /// </summary>
        private string paperNo = string.Empty;

        /// <summary>
        /// PrintMethod assigns this from the core service, and SubmitForAdd increments it in place.
        /// A sequence of 12 is sent as 13, and the field then keeps 13.
        /// </summary>
        private int businessNum = 0;

        private XLabel xLabel2;
        private CashBoxControl cashBox;
        private XTextBox txtAbstractMemo;
        private XLabel xLabel1;
        private XCheckBox IsRush;
        private XLabel isRushLeb;

        public CapitalOutEditor() {
            this.InitializeComponent();
        }

        private void CapitalOutEditor_Load(object sender, EventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.xLabel2 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.IsRush = new Core.Controls.XCheckBox();
            this.isRushLeb = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(247, 166);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(328, 166);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(50, 98);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 5;
            this.xLabel2.Text = "金额";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(133, 91);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(261, 34);
            this.cashBox.TabIndex = 6;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstractMemo.Location = new System.Drawing.Point(118, 37);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(276, 27);
            this.txtAbstractMemo.TabIndex = 14;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(50, 40);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 13;
            this.xLabel1.Text = "摘要";
            // 
            // IsRush
            // 
            this.IsRush.AutoSize = true;
            this.IsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsRush.Location = new System.Drawing.Point(54, 172);
            this.IsRush.Name = "IsRush";
            this.IsRush.Size = new System.Drawing.Size(58, 24);
            this.IsRush.TabIndex = 15;
            this.IsRush.Text = "冲销";
            this.IsRush.UseVisualStyleBackColor = true;
            this.IsRush.CheckedChanged += new System.EventHandler(this.IsRush_CheckedChanged);
            // 
            // isRushLeb
            // 
            this.isRushLeb.AutoSize = true;
            this.isRushLeb.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.isRushLeb.Location = new System.Drawing.Point(113, 98);
            this.isRushLeb.Name = "isRushLeb";
            this.isRushLeb.Size = new System.Drawing.Size(20, 20);
            this.isRushLeb.TabIndex = 16;
            this.isRushLeb.Text = "+";
            // 
            // CapitalOutEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 221);
            this.Controls.Add(this.isRushLeb);
            this.Controls.Add(this.IsRush);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel2);
            this.Name = "CapitalOutEditor";
            this.Text = "现金调出";
            this.Load += new System.EventHandler(this.CapitalOutEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.IsRush, 0);
            this.Controls.SetChildIndex(this.isRushLeb, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only the cash split is validated here; an empty summary is accepted.
        /// </summary>
        protected override string Check() {

            StringBuilder sb = new StringBuilder();

            bool valid = true;
            if (!this.cashBox.IsSuccess) {
                sb.Append("请正确配钞.\r\n");
                valid = false;
            }
            // Valid is assigned true or false on every call, so the cash box flag follows the
            // latest check.
            this.cashBox.Valid = valid;

            // A normal payout must not exceed the operator's cash as returned by GetCash. A
            // reversal brings cash back and skips the check. Any exception skips it silently.
            try {
                // The call runs even for non-cash results, so an exception here drops the cash
                // comparison in every case.
                decimal have = GetCash(Session.OperCode);
                if (this.cashBox.Result.IsCash && cashBox.Value > have && !this.IsRush.Checked) {
                    // This message has no line break, unlike the others.
                    sb.Append("调出人现金不足");
                }
            } catch { }

            // An empty string means the entry passed.
            return sb.ToString();
        }

        /// <summary>
        /// The sign follows the reversal box, e.g. 50 is sent as -50. It uses the paperNo and
        /// businessNum that PrintMethod set.
        /// </summary>
        protected override int SubmitForAdd() {

            ICashServlet cashSrv = ServiceUtil.GetService<ICashServlet>("Cash");
            decimal tempVal;
            if (this.IsRush.Checked) {
                tempVal = -this.cashBox.Value;
            } else {
                tempVal = this.cashBox.Value;
            }

            // The signed decimal goes to the service as a double. The service's return value
            // becomes the result of the add.
            return cashSrv.CashOut(Session.ConnCode, Convert.ToDouble(tempVal), Session.OperCode, this.cashBox.Result,
                   paperNo, this.txtAbstractMemo.Text, businessNum += 1);

        }

        /// <summary>
        /// Returns false when the sequence is not positive or when anything in the block throws,
        /// including the report dialog. Returns true once the dialog closes.
        /// </summary>
        protected override bool PrintMethod(params string[] strs) {
            try {
                using (PrintForm form = new PrintForm()) {
                    decimal tempVal;
                    if (this.IsRush.Checked) {
                        tempVal = -this.cashBox.Value;
                    } else {
                        tempVal = this.cashBox.Value;
                    }
                    // The sequence is fetched inside the try, so a service exception also makes
                    // printing fail. A value of zero or less returns false before anything is
                    // shown.
                    this.businessNum = ServiceUtil.GetService<ICoreServlet>("Core")
                        .GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if (this.businessNum <= 0) {
                        return false;
                    }
                    // Operator "A01" with sequence 12 gives "A01012".
                    this.paperNo = Session.OperCode + this.businessNum.ToString().PadLeft(3, '0');
                    // The path is relative to the process's current directory.
                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    if (this.cashBox.Result.IsCash) {
                        // The payout voucher lists no subjects, only the signed total.
                        form.SetNormalOutParam(7, this.txtAbstractMemo.Text, new int[] { }, new decimal[] { }, tempVal,
                                this.paperNo, Session.ServerTime.ToShortDateString());
                    } else {
                        // The first argument is 8 for a non-cash result and 7 for cash. The other
                        // arguments match the cash branch.
                        form.SetNormalOutParam(8, this.txtAbstractMemo.Text, new int[] { }, new decimal[] { }, tempVal,
                                this.paperNo, Session.ServerTime.ToShortDateString());
                    }

                    form.RefreshReport();
                    form.ShowDialog();
                }
            } catch (Exception) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The label and the cash box's IsRush change together on every toggle, so the shown sign
        /// and the cash box mode stay matched.
        /// </summary>
        private void IsRush_CheckedChanged(object sender, EventArgs e) {
            if (this.IsRush.Checked) {
                this.isRushLeb.Text = "-";
                this.cashBox.IsRush = true;
            } else {
                this.isRushLeb.Text = "+";
                this.cashBox.IsRush = false;
            }
        }

    }
}
