/*
 * Records a management-fee expense: the operator picks a debit account from the second-level
 * subjects under first subject id 129, enters a summary, and sets the amount and payment method in
 * the cash box. Check gathers one message per failed rule and marks each control's state.
 * PrintMethod fetches a business sequence from the Core service, builds paperNo from the operator
 * code and that sequence, and shows the expense report. SubmitForAdd sends the form data to the
 * CostManager service. PrintMethod and SubmitForAdd share paperNo and businessNum, so what is
 * submitted depends on whether a print ran before it.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using Core.Controls;
using Core.Framework;
using SomeBusiness.Ctrl;
using com.calvelia.core.contract;
using com.calvelia.core.model;
using com.calvelia.basebusiness.model;
using com.calvelia.basebusiness.contract;
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// <para>Function: 管理费支出</para>
    /// </summary>
    public class ManageCostEditor : Core.Forms.EditForm
    {
        /// <summary>
        /// Built by PrintMethod and read by SubmitForAdd; stays null until a print has got past the
        /// sequence check.
        /// </summary>
        private string paperNo = null;
        /// <summary>
        /// Holds the sequence PrintMethod last fetched; it is also raised by one on every submit.
        /// </summary>
        private int businessNum = 0;

        private Core.Controls.XComboBox cbBorrow;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        /// <summary>
        /// Supplies the amount as a decimal Value, the payment details in Result (whose IsCash
        /// chooses cash or bank), and the IsSuccess flag from the denomination check.
        /// </summary>
        private CashBoxControl cashBox;
        private System.ComponentModel.IContainer components = null;
        public ManageCostEditor()
        {
            InitializeComponent();
        }
        #region 数据校验
        /// <summary>
        /// Each rule resets flag so a control's error state reflects only its own check. An empty
        /// return string means every rule passed.
        /// </summary>
        protected override string Check()
        {
            // Each failed rule appends one line ending in CRLF, so the caller gets all problems at
            // once.
            StringBuilder Msg = new StringBuilder();
            bool flag = true;
            if (String.IsNullOrEmpty(this.txtAbstract.Text))
            {
                Msg.Append("未填写摘要.\r\n");
                flag = false;
            }
            Validator.ValidateTextBoxState(this.txtAbstract, flag);

            flag = true;
            if ((cbBorrow.SelectedItem) == null)
            {
                Msg.Append("未选择借方科目\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(cbBorrow, flag);
            flag = true;

            // cashBox.Valid is set from the denomination check alone; the cash shortage below adds
            // a message but leaves Valid unchanged.
            if (!cashBox.IsSuccess)
            {
                Msg.Append("请正确配钞.\r\n");
                flag = false;
            }
            cashBox.Valid = flag;

            // If reading cashBox.Result throws, the cash-on-hand comparison is skipped and no
            // message is added.
            try
            {
                // Only cash payments are compared with Session.Money; bank payments are never
                // limited by it.
                if (cashBox.Result.IsCash)
                {
                    // The comparison is strict: an amount of 500 against 300 on hand adds the
                    // shortage message, while 300 against 300 passes.
                    if (cashBox.Value > Session.Money)
                    {
                        Msg.Append("现金不足\r\n");
                    }
                }
            }
            catch
            {
            }
            return Msg.ToString();
        }
        #region 添加支付款项
        /// <summary>
        /// 添加支付款项
        /// </summary>
        protected override int SubmitForAdd()
        {
            // Check has already required a selected debit account, so the Convert.ToInt32 of
            // SelectedValue below receives a bound Id.
            ICostManagerServlet userServlet = ServiceUtil.GetService<ICostManagerServlet>("CostManager");
            // The pre-increment sends one more than the sequence PrintMethod fetched, and each
            // submit raises it again. If printing never ran, paperNo is null and the first submit
            // passes 1.
            return userServlet.AddCostManageWithCashBox(Session.ConnCode, this.txtAbstract.Text, Session.OperCode,
                    Convert.ToDouble(cashBox.Value), Convert.ToInt32(cbBorrow.SelectedValue),
                    cashBox.Result, paperNo, ++businessNum);
        }
        #endregion

        /// <summary>
        /// The DataSource is set before DisplayMember and ValueMember, and the reset to -1 comes
        /// last, so it applies to the bound list.
        /// </summary>
        private void ManageCostEditor_Load(object sender, EventArgs e)
        {
            cbBorrow.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(129);
            cbBorrow.DisplayMember = "name";
            cbBorrow.ValueMember = "Id";
            // While no item matches, SelectedItem stays null and Check reports the missing debit
            // account.
            cbBorrow.SelectedValue = -1;
        }
        #region 打印支出单
        /// <summary>
        /// Returns true only after the preview dialog has closed; any exception from the service,
        /// the report setup or the dialog makes it return false.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                // The PrintForm is disposed once ShowDialog returns or an exception leaves the
                // block.
                using (PrintForm f = new PrintForm())
                {
                    ICoreServlet servlet = ServiceUtil.GetService<ICoreServlet>("Core");
                    // The sequence must be fetched before paperNo is built. A value of zero or
                    // less stops printing and returns false.
                    businessNum = servlet.GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // The sequence is padded to three digits, so operator "A01" with sequence 7
                    // gives "A01007". PadLeft never truncates: 1234 gives "A011234".
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                    f.Report.ReportPath = @"Rdlc\Out.rdlc";
                    // The two calls differ only in the first argument, which selects a different
                    // code for cash and for bank payment.
                    if (cashBox.Result.IsCash)
                    {
                        // The one-element arrays pair the single debit account with its single
                        // amount, and the same amount is passed again as the total. The date comes
                        // from the server time in the current culture's short date format.
                        f.SetNormalOutParam(7, this.txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { this.cashBox.Value }, this.cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        f.SetNormalOutParam(8, this.txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { this.cashBox.Value }, this.cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    f.RefreshReport();
                    // ShowDialog blocks until the user closes the preview, so true is returned
                    // only after that.
                    f.ShowDialog();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #endregion
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbBorrow = new Core.Controls.XComboBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(276, 184);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(357, 184);
            // 
            // cbBorrow
            // 
            this.cbBorrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBorrow.FormattingEnabled = true;
            this.cbBorrow.Location = new System.Drawing.Point(126, 25);
            this.cbBorrow.Name = "cbBorrow";
            this.cbBorrow.Size = new System.Drawing.Size(309, 28);
            this.cbBorrow.TabIndex = 10;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(42, 28);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 21;
            this.xLabel6.Text = "借方科目";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(126, 78);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(309, 27);
            this.txtAbstract.TabIndex = 13;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(72, 81);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 14;
            this.xLabel2.Text = "摘要";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(72, 128);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 15;
            this.xLabel3.Text = "金额";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(126, 122);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(313, 34);
            this.cashBox.TabIndex = 23;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ManageCostEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 237);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.cbBorrow);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Name = "ManageCostEditor";
            this.Text = "管理费";
            this.Load += new System.EventHandler(this.ManageCostEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.cbBorrow, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
