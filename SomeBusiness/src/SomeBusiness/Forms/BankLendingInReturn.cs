/*
 * Lets an operator repay funds borrowed in from a lending account in two legs, principal and
 * interest, each entered in a CashBoxControl with its own payment mode. Loading binds the account
 * list from the BankLending service, and picking an account fetches its accrued sum into hasPlan.
 * Check gathers every message into one string and marks the failing controls. PrintMethod fetches
 * a business sequence, builds paperNo from it and shows a voucher, and SubmitForAdd sends both
 * amounts, the accrued sum and the merged payment, reusing the paperNo and businessNum that
 * PrintMethod stored. The file also holds the designer code of BankLendingOutEditer.
 */
using BaseBussiness.Forms;
using Common.Util;
using com.calvelia.basebusiness.contract;
using com.calvelia.common.model;
using com.calvelia.core.contract;
using Core.Forms;
using Core.Framework;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class BankLendingInReturn : Core.Forms.EditForm
    {
        /// <summary>
        /// Shows the accrued sum for the selected account; SubmitForAdd parses this text as a
        /// number.
        /// </summary>
        private Core.Controls.XLabel hasPlan;
        private Core.Controls.XLabel xLabel4;
        /// <summary>
        /// Interest leg, labelled 利息; the designer sets IsAllowZero true, so a repayment may carry
        /// principal only.
        /// </summary>
        private Core.Controls.CashBoxControl Pay;
        private Core.Controls.XLabel xLabel2;
        /// <summary>
        /// Principal leg, labelled 本金; it also has IsAllowZero set, and Check itself rejects only
        /// the case where both legs are zero.
        /// </summary>
        private Core.Controls.CashBoxControl Principal;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel1;
        /// <summary>
        /// Account picker; its SelectedValue is converted to int for submission and passed as a
        /// string to GetSumInPlan.
        /// </summary>
        private Core.Controls.XComboBox xComboBox1;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XTextBox Abstract;

        public BankLendingInReturn()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event, which InitializeComponent wires.
        /// </summary>
        private void BankLendingInReturn_Load(object sender, EventArgs e)
        {
            // The designer also subscribes this handler. Removing it while binding keeps
            // DataSource and SelectedValue changes from firing a service query, and the += below
            // leaves exactly one subscription.
            this.xComboBox1.SelectedIndexChanged -= this.xComboBox1_SelectedIndexChanged;
            this.xComboBox1.DataSource = ServiceUtil.GetService<IBankLendingServlet>("BankLending").QueryAccountsForBand(Session.ConnCode);
            this.xComboBox1.DisplayMember = "Text";
            this.xComboBox1.ValueMember = "Value";
            this.xComboBox1.SelectedValue = -1;
            this.xComboBox1.SelectedIndexChanged += this.xComboBox1_SelectedIndexChanged;
        }

        /// <summary>
        /// Returns the collected messages, each ending in \r\n; when no check fails the string is
        /// empty.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool success = true;

            if (this.xComboBox1.SelectedItem == null)
            {
                sb.Append("未选择拆借户\r\n");
                success = false;
            }

            // ValidateEmptyState receives the control and only this field's result, so the picker
            // is marked by its own check alone.
            Validator.ValidateEmptyState(this.xComboBox1, success);

            // The flag is reset before each field so one failure does not mark later controls.
            success = true;
            if (string.IsNullOrEmpty(this.Abstract.Text))
            {
                sb.Append("未填写摘要\r\n");
                success = false;
            }
            Validator.ValidateEmptyState(this.Abstract, success);

            success = true;

            // With both amounts zero, both controls are flagged and the payment checks are
            // skipped.
            if (this.Principal.Value == 0 && this.Pay.Value == 0)
            {
                sb.Append("本金和利息不能同时为零！！\r\n");
                success = false;
                this.Principal.Valid = success;
                this.Pay.Valid = success;
                return sb.ToString();
            }

            success = true;
            // IsSuccess is the leg's own pairing status; when both legs fail it, the same message
            // appears twice.
            if (!this.Principal.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                success = false;
            }
            // The cash shortage below only adds a message; Valid stays as the pairing check left
            // it until the combined check at the end.
            this.Principal.Valid = success;
            // Each leg is first checked alone against cash on hand.
            if (Principal.Result.IsCash && Principal.Value > Session.Money)
            {
                sb.Append("现金不足\r\n");
            }

            success = true;
            if (!this.Pay.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                success = false;
            }
            this.Pay.Valid = success;
            if (Pay.Result.IsCash && Pay.Value > Session.Money)
            {
                sb.Append("现金不足\r\n");
            }
            // If either leg is zero, only the one-sided checks apply, and the zero leg's payment
            // mode is ignored.
            if (Principal.Value == 0 || Pay.Value == 0)
            {
                return sb.ToString();
            }
            else if (this.Pay.Result.IsCash != this.Principal.Result.IsCash)
            {
                // When both legs are nonzero they must both be cash or both non-cash, because
                // SubmitForAdd merges them into one CashParam.
                sb.Append("付款方式不一致！！\r\n");
                success = false;
                this.Principal.Valid = success;
                this.Pay.Valid = success;
                return sb.ToString();
            }

            success = true;
            // The legs can pass alone yet fail together: principal 600 and interest 500 against
            // 1000 cash gives 1100 > 1000.
            if (Principal.Result.IsCash && Principal.Value + Pay.Value > Session.Money)
            {
                sb.Append("现金不足\r\n");
                success = false;
            }
            // This sets both controls' Valid from the combined check, replacing the per-leg state
            // set above.
            this.Principal.Valid = success;
            this.Pay.Valid = success;
            return sb.ToString();
        }

        /// <summary>
        /// Each call pre-increments businessNum, so a sequence of 45 from PrintMethod is submitted
        /// as 46, and a second call without printing again would send 47.
        /// </summary>
        protected override int SubmitForAdd()
        {
            // Principal goes first and interest second into CombineCashParam.
            List<CashParam> cashParams = new List<CashParam>();
            cashParams.Add(this.Principal.Result);
            cashParams.Add(this.Pay.Result);
            // hasPlan must hold a number here; it starts as "？" and is filled only when an account
            // is selected.
            return ServiceUtil.GetService<IBankLendingServlet>("BankLending").BankLendingInRetrurn(Session.ConnCode,
                 Convert.ToDouble(this.Principal.Value), 
                 Convert.ToDouble(this.Pay.Value), 
                 Convert.ToDouble(this.hasPlan.Text), Session.OperCode, 
                 Convert.ToInt32(this.xComboBox1.SelectedValue),
                 CashParamUtil.CombineCashParam(cashParams), this.Abstract.Text,
                 this.paperNo, ++this.businessNum);
        }

        /// <summary>
        /// The Load handler detaches this handler during binding, so it runs for selections made
        /// after loading; the returned sum replaces hasPlan's text.
        /// </summary>
        private void xComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fetches the accrued sum for the chosen account and shows it beside the "已计提"
            // label.
            this.hasPlan.Text = ServiceUtil.GetService<IBankLendingServlet>("BankLending").GetSumInPlan(Session.ConnCode, this.xComboBox1.SelectedValue.ToString()).ToString();
        }

        /// <summary>
        /// Set by PrintMethod and read by SubmitForAdd; until PrintMethod succeeds, paperNo is
        /// empty and businessNum is 0.
        /// </summary>
        string paperNo = string.Empty;
        int businessNum = 0;
        /// <summary>
        /// Returns false when the sequence is not positive or anything in the block throws, and
        /// true once the voucher dialog has closed.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                // The sequence is fetched inside the try, so a failing service call also returns
                // false.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                // A non-positive sequence returns before paperNo is rebuilt, so paperNo keeps any
                // earlier value while businessNum holds the rejected sequence.
                if (businessNum <= 0)
                {
                    return false;
                }
                // Operator code B2 with sequence 45 gives B2045; the sequence is padded to at
                // least three digits.
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                using (PrintForm print = new PrintForm())
                {
                    List<int> accountingIds = new List<int>();
                    List<decimal> amounts = new List<decimal>();
                    // Zero legs are left off the voucher; accountingIds and amounts stay paired by
                    // index.
                    if (this.Principal.Value > 0)
                    {
                        // With principal 600 and interest 0 the voucher gets one entry, account id
                        // 102 with 600, and a total of 600.
                        accountingIds.Add(102);
                        amounts.Add(this.Principal.Value);
                    }
                    if (this.Pay.Value > 0)
                    {
                        accountingIds.Add(126);
                        amounts.Add(this.Pay.Value);
                    }
                    // The lending-out voucher uses this same report file.
                    print.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // Any nonzero cash leg makes a cash voucher (7), otherwise 8; a zero leg's
                    // mode does not count.
                    bool result = this.Principal.Value != 0 && this.Principal.Result.IsCash;
                    bool result2 = this.Pay.Value != 0 && this.Pay.Result.IsCash;
                    if (result || result2)
                    {
                        // The total is principal plus interest, e.g. 600 + 500 = 1100.
                        print.SetNormalOutParam(7, this.Abstract.Text, accountingIds.ToArray(), amounts.ToArray(), this.Principal.Value + this.Pay.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        // Only the first argument differs from the cash branch.
                        print.SetNormalOutParam(8, this.Abstract.Text, accountingIds.ToArray(), amounts.ToArray(), this.Principal.Value + this.Pay.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    print.RefreshReport();
                    // ShowDialog blocks until the preview closes, and the using block then
                    // disposes the form.
                    print.ShowDialog();
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
    }

    partial class BankLendingOutEditer
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called with disposing true,
            // then defers to the base form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.Abstract = new Core.Controls.XTextBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.interest = new Core.Controls.XDecimalBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(191, 215);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 215);
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Location = new System.Drawing.Point(102, 24);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(228, 28);
            this.xComboBox1.TabIndex = 2;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(27, 27);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 3;
            this.xLabel1.Text = "拆借账户";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(99, 154);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(231, 34);
            this.cashBox.TabIndex = 42;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(50, 160);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 41;
            this.xLabel3.Text = "金额";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(42, 70);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 76;
            this.xLabel2.Text = "摘要";
            // 
            // Abstract
            // 
            this.Abstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Abstract.Location = new System.Drawing.Point(102, 67);
            this.Abstract.Name = "Abstract";
            this.Abstract.Size = new System.Drawing.Size(228, 27);
            this.Abstract.TabIndex = 75;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(29, 113);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(67, 20);
            this.xLabel4.TabIndex = 78;
            this.xLabel4.Text = "年利率%";
            // 
            // interest
            // 
            this.interest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interest.Location = new System.Drawing.Point(102, 110);
            this.interest.Name = "interest";
            this.interest.Size = new System.Drawing.Size(228, 27);
            this.interest.TabIndex = 77;
            this.interest.Text = "0";
            this.interest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // BankLendingOutEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 253);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.interest);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.Abstract);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xComboBox1);
            this.Name = "BankLendingOutEditer";
            this.Text = "添加拆出资金";
            this.Load += new System.EventHandler(this.BankLendingOutEditer_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xComboBox1, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.Abstract, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.interest, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
    public partial class BankLendingInReturn
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed first and base.Dispose receives the same flag, matching
            // the lending-out part above.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hasPlan = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.Pay = new Core.Controls.CashBoxControl();
            this.xLabel2 = new Core.Controls.XLabel();
            this.Principal = new Core.Controls.CashBoxControl();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.Abstract = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(177, 226);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 226);
            // 
            // hasPlan
            // 
            this.hasPlan.AutoSize = true;
            this.hasPlan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hasPlan.Location = new System.Drawing.Point(87, 142);
            this.hasPlan.Name = "hasPlan";
            this.hasPlan.Size = new System.Drawing.Size(24, 20);
            this.hasPlan.TabIndex = 58;
            this.hasPlan.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(12, 143);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 57;
            this.xLabel4.Text = "已计提";
            // 
            // Pay
            // 
            this.Pay.IsAllowZero = true;
            this.Pay.IsBankAccountVisible = true;
            this.Pay.IsIn = false;
            this.Pay.IsReadOnly = false;
            this.Pay.Location = new System.Drawing.Point(87, 178);
            this.Pay.Name = "Pay";
            this.Pay.Size = new System.Drawing.Size(258, 34);
            this.Pay.TabIndex = 56;
            this.Pay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(23, 184);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 55;
            this.xLabel2.Text = "利息";
            // 
            // Principal
            // 
            this.Principal.IsAllowZero = true;
            this.Principal.IsBankAccountVisible = true;
            this.Principal.IsIn = false;
            this.Principal.IsReadOnly = false;
            this.Principal.Location = new System.Drawing.Point(87, 93);
            this.Principal.Name = "Principal";
            this.Principal.Size = new System.Drawing.Size(258, 34);
            this.Principal.TabIndex = 54;
            this.Principal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(23, 99);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 53;
            this.xLabel3.Text = "本金";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 18);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 52;
            this.xLabel1.Text = "拆借账户";
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Location = new System.Drawing.Point(91, 15);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(228, 28);
            this.xComboBox1.TabIndex = 51;
            this.xComboBox1.SelectedIndexChanged += new System.EventHandler(this.xComboBox1_SelectedIndexChanged);
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(26, 63);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 76;
            this.xLabel5.Text = "摘要";
            // 
            // Abstract
            // 
            this.Abstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Abstract.Location = new System.Drawing.Point(90, 60);
            this.Abstract.Name = "Abstract";
            this.Abstract.Size = new System.Drawing.Size(228, 27);
            this.Abstract.TabIndex = 75;
            // 
            // BankLendingInReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 268);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.Abstract);
            this.Controls.Add(this.hasPlan);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.Pay);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.Principal);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xComboBox1);
            this.Name = "BankLendingInReturn";
            this.Text = "归还拆入资金";
            this.Load += new System.EventHandler(this.BankLendingInReturn_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xComboBox1, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.Principal, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.Pay, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.hasPlan, 0);
            this.Controls.SetChildIndex(this.Abstract, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
