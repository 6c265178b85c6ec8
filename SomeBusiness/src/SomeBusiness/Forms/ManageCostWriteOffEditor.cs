/*
 * A Windows Forms dialog for writing off a management fee. The user picks a debit subject from the
 * second-level subjects under first subject 129, types an abstract and allots the amount in a cash
 * box. Check gathers one message per bad field and marks each field's state. SubmitForAdd posts
 * the entry to the CostManager service. PrintMethod draws a business sequence from the Core
 * service, builds the voucher number from it and shows the voucher report. Submit and print share
 * paperNo and businessNum, so what is posted depends on whether printing ran first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using BaseBussiness.Ctrl;
using Core.Framework;
using SomeBusiness.contract;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// Form for writing off a management fee. The voucher number and business sequence it posts are
    /// set only by PrintMethod.
    /// </summary>
    public class ManageCostWriteOffEditor:EditForm
    {
        /// <summary>
        /// Outgoing cash box that rejects zero; Value is the amount and Result the allotment, both
        /// read by submit and print.
        /// </summary>
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XComboBox cbBorrow;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        private string paperNo;
        /// <summary>
        /// Sequence from the Core service; SubmitForAdd increments this field in place rather than
        /// a copy.
        /// </summary>
        private int businessNum;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each control is moved to index 0 in turn, so cashBox, moved last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.cashBox = new Core.Controls.CashBoxControl();
            this.cbBorrow = new Core.Controls.XComboBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.SuspendLayout();
            this.btnSubmit.Location = new System.Drawing.Point(272, 187);
            this.btnCancel.Location = new System.Drawing.Point(353, 187);
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = true;
            this.cashBox.Location = new System.Drawing.Point(122, 128);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(313, 34);
            this.cashBox.TabIndex = 29;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbBorrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBorrow.FormattingEnabled = true;
            this.cbBorrow.Location = new System.Drawing.Point(122, 31);
            this.cbBorrow.Name = "cbBorrow";
            this.cbBorrow.Size = new System.Drawing.Size(309, 28);
            this.cbBorrow.TabIndex = 24;
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(38, 34);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 28;
            this.xLabel6.Text = "借方科目";
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(122, 84);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(309, 27);
            this.txtAbstract.TabIndex = 25;
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(68, 87);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 26;
            this.xLabel2.Text = "摘要";
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(68, 134);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 27;
            this.xLabel3.Text = "金额";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(469, 247);
            base.Controls.Add(this.cashBox);
            base.Controls.Add(this.cbBorrow);
            base.Controls.Add(this.xLabel6);
            base.Controls.Add(this.txtAbstract);
            base.Controls.Add(this.xLabel2);
            base.Controls.Add(this.xLabel3);
            this.ForeColor = System.Drawing.Color.Red;
            base.Name = "ManageCostWriteOffEditor";
            this.Text = "冲销管理费";
            base.Load += new System.EventHandler(this.ManageCostWriteOffEditor_Load);
            base.Controls.SetChildIndex(this.btnSubmit, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.xLabel3, 0);
            base.Controls.SetChildIndex(this.xLabel2, 0);
            base.Controls.SetChildIndex(this.txtAbstract, 0);
            base.Controls.SetChildIndex(this.xLabel6, 0);
            base.Controls.SetChildIndex(this.cbBorrow, 0);
            base.Controls.SetChildIndex(this.cashBox, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        private IContainer components = null;
        public ManageCostWriteOffEditor()
        {
            this.InitializeComponent();

        }
        private void ManageCostWriteOffEditor_Load(object sender, EventArgs e)
        {
            // SelectedValue is later read through Convert.ToInt32, so the Id column must hold a
            // number.
            cbBorrow.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(129);
            cbBorrow.DisplayMember = "name";
            cbBorrow.ValueMember = "Id";
            // -1 leaves nothing selected, so Check rejects the form until a debit subject is
            // picked.
            cbBorrow.SelectedValue = -1;
        }
        /// <summary>
        /// Returns one message per problem; an empty string means the input passed. flag is reset
        /// before each field so one failure does not mark the next field invalid.
        /// </summary>
        protected override string Check()
        {
            StringBuilder builder = new StringBuilder();
            bool flag = true;
            if (string.IsNullOrEmpty(txtAbstract.Text))
            {
                builder.Append("未填写摘要.\r\n");
                flag = false;
            }
             // The flag passed here reflects only the abstract check above.
             Core.Framework.Validator.ValidateTextBoxState(txtAbstract, flag);
             flag = true;
            if (cbBorrow.SelectedItem == null)
            {
                builder.Append("未选择借方科目\r\n");
                flag = false;
            }
             Core.Framework.Validator.ValidateEmptyState(cbBorrow, flag);
             flag = true;
            // The cash box itself decides whether the allotment is correct.
            if (!this.cashBox.IsSuccess)
            {
                builder.Append("请正确配钞.\r\n");
                flag = false;
            }
            // The cash box shows its own error state through Valid rather than through Validator.
            this.cashBox.Valid = flag;
            return builder.ToString();
        }
        protected override int SubmitForAdd()
        {
            // If PrintMethod has not run, paperNo is null and 1 is passed. += keeps the raised
            // number, so each further submit passes one more.
            return ServiceUtil.GetService<com.calvelia.basebusiness.contract.ICostManagerServlet>("CostManager").WriteOffCost(Session.ConnCode, txtAbstract.Text, Session.OperCode, Convert.ToDouble(this.cashBox.Value),Convert.ToInt32(cbBorrow.SelectedValue),this.cashBox.Result,this.paperNo,this.businessNum+=1);
        }
       
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    // A fresh sequence is fetched on every print, replacing any value SubmitForAdd
                    // has raised.
                    this.businessNum = ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A sequence of zero or less stops printing and reports failure.
                    if (this.businessNum <= 0)
                    {
                        return false;
                    }
                    // Operator code plus the sequence padded to at least three digits, e.g. "A01"
                    // and 7 give "A01007"; 1234 gives "A011234".
                    this.paperNo = Session.OperCode + this.businessNum.ToString().PadLeft(3, '0');
                    // The relative path resolves against the process's current directory.
                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    if (cashBox.Result.IsCash)
                    {
                        // Amounts are negated, so 150 prints as -150.
                        form.SetNormalOutParam(7, txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { 0 - cashBox.Value }, 0 - cashBox.Value, this.paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        form.SetNormalOutParam(7, txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { 0 - cashBox.Value }, 0 - cashBox.Value, this.paperNo, Session.ServerTime.ToShortDateString());
                    }
                    // The report is refreshed after its parameters are set, so the dialog shows
                    // this voucher's values.
                    form.RefreshReport();
                    // The call blocks until the user closes the dialog, and the using block then
                    // disposes the form.
                    form.ShowDialog();
                }
            }
            catch
            {
                // Any error while preparing or showing the voucher counts as a failed print.
                return false;
            }
            // Reached only when the sequence was positive and no exception escaped while preparing
            // or showing the report.
            return true;
        }
    }
}
