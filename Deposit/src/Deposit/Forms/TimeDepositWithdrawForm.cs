/*
 * Runs the withdrawal of a fixed-term deposit, either at maturity or early, on a WinForms edit
 * form. Clicking the 存单 link loads the holder and the open deposit, and fills the amount with the
 * remaining balance. Each edit of the amount recomputes the interest. Check validates the cash
 * boxes. PrintMethod takes the business and voucher sequence numbers and the server time, then
 * prints a voucher. SubmitForAdd uses those fields to call the deposit service. PrintAfter prints
 * passbook or certificate pages. The maturity test is repeated in each step against the end field
 * set in PrintMethod.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.calvelia.core.contract;
using com.calvelia.common.contract;
using Core.Controls;
using Core.Forms;
using com.calvelia.core.model;
using Core.Framework;
using Deposit.Util;
using com.calvelia.deposit.contract;
using com.calvelia.deposit.model;
using System.Data.OleDb;
using BaseBussiness.Forms;
using com.calvelia.common.model;
using com.calvelia.basebusiness.contract;
using Common.Util;
using Convert = System.Convert;

namespace Deposit.Forms
{
    /// <summary>
    /// 整存整取- 支取处理
    /// </summary>
    public class TimeDepositWithdrawForm : EditForm
    {
        private Core.Controls.XLabel txtHowLong;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel txtCompleteTime;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel txtPersonalId;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XLabel txtCardNo;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel txtIsHasOne;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.CashBoxControl cashInterest;

        /// <summary>
        /// Server time captured in PrintMethod. SubmitForAdd and PrintAfter compare its date part
        /// with the completion date to choose between the matured path and the early path.
        /// </summary>
        private DateTime end;
        /// <summary>
        /// Voucher number built in PrintMethod from the operator code and businessNum.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Business sequence from the core service. The submit calls pre-increment it, so the
        /// service receives one more than the value printed on the voucher.
        /// </summary>
        private int businessNum;
        private string businessNo;
        /// <summary>
        /// Result of PreOutDeposit42. An empty value after a partial early withdrawal makes
        /// SubmitForAdd fail.
        /// </summary>
        private string newBusinessNo;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 自然人信息
        /// </summary>
        public SimpleEmployeeMdl associator = null;

        /// <summary>
        /// 整存整取模型
        /// </summary>
        public Deposit42Model deposit1 = null;

        /// <summary>
        /// Set from the voucher permission dialog. SubmitForAdd DES-encrypts it before an early
        /// withdrawal.
        /// </summary>
        private string password = String.Empty;

        public TimeDepositWithdrawForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体代码
        private void InitializeComponent()
        {
            this.txtIsHasOne = new Core.Controls.XLabel();
            this.txtHowLong = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtCompleteTime = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel7 = new Core.Controls.XLabel();
            this.cashInterest = new Core.Controls.CashBoxControl();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(388, 352);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(469, 352);
            // 
            // txtIsHasOne
            // 
            this.txtIsHasOne.AutoSize = true;
            this.txtIsHasOne.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIsHasOne.Location = new System.Drawing.Point(42, 231);
            this.txtIsHasOne.Name = "txtIsHasOne";
            this.txtIsHasOne.Size = new System.Drawing.Size(0, 20);
            this.txtIsHasOne.TabIndex = 9;

            // 
            // txtHowLong
            // 
            this.txtHowLong.AutoSize = true;
            this.txtHowLong.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHowLong.Location = new System.Drawing.Point(98, 178);
            this.txtHowLong.Name = "txtHowLong";
            this.txtHowLong.Size = new System.Drawing.Size(0, 20);
            this.txtHowLong.TabIndex = 8;

            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(42, 178);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 7;
            this.xLabel6.Text = "存期";
            // 
            // txtCompleteTime
            // 
            this.txtCompleteTime.AutoSize = true;
            this.txtCompleteTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCompleteTime.Location = new System.Drawing.Point(276, 178);
            this.txtCompleteTime.Name = "txtCompleteTime";
            this.txtCompleteTime.Size = new System.Drawing.Size(0, 20);
            this.txtCompleteTime.TabIndex = 5;

            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(42, 292);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 3;
            this.xLabel5.Text = "金额";
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.txtPersonalId);
            this.xGroupBox1.Controls.Add(this.txtName);
            this.xGroupBox1.Controls.Add(this.txtCardNo);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(6, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(538, 147);
            this.xGroupBox1.TabIndex = 5;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "信息";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.xLabel2.Location = new System.Drawing.Point(479, 41);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 10;
            this.xLabel2.Text = "存单";
            this.xLabel2.Click += new System.EventHandler(this.xLabel2_Click);
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.AutoSize = true;
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(331, 41);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(24, 20);
            this.txtPersonalId.TabIndex = 8;
            this.txtPersonalId.Text = "？";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(81, 95);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(24, 20);
            this.txtName.TabIndex = 6;
            this.txtName.Text = "？";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AutoSize = true;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(81, 41);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(24, 20);
            this.txtCardNo.TabIndex = 5;
            this.txtCardNo.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(259, 41);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "身份证号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(36, 95);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "姓名";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(36, 41);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "存单";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(91, 285);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(160, 34);
            this.cashBox.TabIndex = 10;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(276, 292);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(39, 20);
            this.xLabel7.TabIndex = 12;
            this.xLabel7.Text = "利息";
            // 
            // cashInterest
            // 
            this.cashInterest.IsAllowZero = false;
            this.cashInterest.IsBankAccountVisible = true;
            this.cashInterest.IsIn = false;
            this.cashInterest.IsReadOnly = false;
            this.cashInterest.IsRush = false;
            this.cashInterest.Location = new System.Drawing.Point(321, 285);
            this.cashInterest.Name = "cashInterest";
            this.cashInterest.Size = new System.Drawing.Size(223, 34);
            this.cashInterest.TabIndex = 13;
            this.cashInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // TimeDepositWithdrawForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 398);
            this.Controls.Add(this.cashInterest);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.txtIsHasOne);
            this.Controls.Add(this.txtHowLong);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.txtCompleteTime);
            this.Controls.Add(this.xLabel5);
            this.Name = "TimeDepositWithdrawForm";
            this.Text = "整存整取支取";
            this.Load += new System.EventHandler(this.TimeDepositWithdrawForm_Load);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.txtCompleteTime, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.txtHowLong, 0);
            this.Controls.SetChildIndex(this.txtIsHasOne, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.cashInterest, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override string Check()
        {
            StringBuilder result = new StringBuilder();
            bool flag = true;

            try
            {
                // Each cash box keeps its own Valid state. The flag is reset after each box, so
                // one failure does not mark the other box.
                if (!cashBox.IsSuccess)
                {
                    result.Append("请正确配钞." + Environment.NewLine);
                    flag = false;
                }

                cashBox.Valid = flag;

                flag = true;

                if (!cashInterest.IsSuccess)
                {
                    result.Append("请正确配钞利息." + Environment.NewLine);
                    flag = false;
                }

                cashInterest.Valid = flag;

                flag = true;


                // The requested amount may not exceed the remaining principal. A null deposit1
                // throws here, and the catch then returns only the messages gathered so far.
                if (cashBox.Value > deposit1.InRemain)
                {
                    result.Append("账户余额不足" + Environment.NewLine);
                    flag = false;
                }

                Validator.ValidateEmptyState(this.cashBox, flag);
                // The principal and the interest must be paid out the same way, both in cash or
                // both otherwise. This is because SubmitForAdd merges them into one CashParam.
                if (cashBox.Result.IsCash != cashInterest.Result.IsCash)
                {
                    result.Append("配钞方式不一致！\r\n");
                    cashBox.Valid = false;
                    cashInterest.Valid = false;
                }
                // When paying in cash, principal plus interest must be covered by the session's
                // cash on hand.
                if (cashBox.Result.IsCash && cashBox.Value + cashInterest.Value > Session.Money)
                {
                    result.Append("现金不足\r\n");
                    cashBox.Valid = false;
                    cashInterest.Valid = false;
                }
            }
            catch
            {
            }
            return result.ToString();
        }

        /// <summary>
        /// Computes the interest payable for the current amount. It passes the start date,
        /// yesterday, the completion date, today and the stored ShouldInterest to GZQUtil. Its end
        /// is a local date taken from the server time on each call, not the end field.
        /// </summary>
        private decimal GetInterest()
        {
            DateTime open = Convert.ToDateTime(deposit1.StartTime);
            DateTime end = DateUtil.ToDate(Session.ServerTime);
            DateTime yestoday = DateUtil.DayBefore(end);
            DateTime complete = Convert.ToDateTime(deposit1.CompleteTime);
            decimal shouldInterest = Convert.ToDecimal(deposit1.ShouldInterest);
            decimal interest = GZQUtil.GetGZQPayInterest(open, yestoday, shouldInterest, complete, end, cashBox.Value);

            return interest;
        }

        /// <summary>
        /// Depends on paperNo, businessNum, businessNo and end having been set by PrintMethod. The
        /// principal and interest CashParams are combined into one before either service call.
        /// </summary>
        protected override int SubmitForAdd()
        {
            int i = 0;
            decimal interest = GetInterest();
            List<CashParam> list = new List<CashParam>();
            list.Add(cashBox.Result);
            list.Add(cashInterest.Result);
            CashParam param = CashParamUtil.CombineCashParam(list);
            DateTime complete = Convert.ToDateTime(deposit1.CompleteTime);
            string bookNo = deposit1.BusinessId;

            // Matured when end's date is not before the completion date. In that case the whole
            // withdrawal goes to OutDeposit42 and its return value decides the result.
            if (!DateUtil.IsBefore(DateUtil.ToDate(end), complete))
            //如果到期,直接支取
            {
                i = ServiceUtil.GetService<I42Servlet>("Deposit42").OutDeposit42(Session.ConnCode, associator.AccountNo, Convert.ToDouble(interest), Convert.ToDouble(cashBox.Value), associator.IntroducerCode, Session.OperCode, deposit1.StartTime, deposit1.CompleteTime, deposit1.Interest, deposit1.HowLongName, deposit1.TotalDays, param, associator.CardNo, paperNo, ++businessNum, businessNo);
            }
            //提前支取
            else
            {
                // Early withdrawal needs the operator's confirmation. Answering No sends nothing
                // and leaves i at 0.
                DialogResult dr = MessageBox.Show("您的到期日为" + complete.ToShortDateString() + "\r\n点确定后继续", "是否提前支取", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    string cardNo = string.Empty;
                    string cardno = string.Empty;
                    string personno = string.Empty;
                    string pass = string.Empty;
                    // cardno is the holder's existing card. cardNo is filled only from the
                    // new-certificate dialog below.
                    cardno = associator.CardNo;
                    personno = associator.PersonalId;

                    pass = Encrypt.DesEncrypt(password, KeyUtil.GetOneKey());

                    // A partial early withdrawal leaves a balance, which needs a new certificate
                    // number chosen in Deposit42No. Withdrawing exactly InRemain skips the dialog.
                    if (cashBox.Value != deposit1.InRemain)
                    {
                        using (Deposit42No fm = new Deposit42No())
                        {
                            DialogResult result = fm.ShowDialog();

                            if (result == DialogResult.OK)
                            {
                                cardNo = fm.cardNo;
                            }
                        }
                    }

                    // Without a new certificate number, a partial early withdrawal is refused
                    // before any service call.
                    if (cashBox.Value != deposit1.InRemain && string.IsNullOrEmpty(cardNo))
                    {
                        MessageBox.Show("提前支取有余额，未选择新存单");
                        return -1;
                    }
                    newBusinessNo = ServiceUtil.GetService<I42Servlet>("Deposit42").PreOutDeposit42(Session.ConnCode, deposit1.AccountNo, Convert.ToDouble(interest), Convert.ToDouble(cashBox.Value), 
                        Convert.ToDouble(deposit1.InRemain), Convert.ToDouble(deposit1.ShouldInterest), associator.IntroducerCode, Session.OperCode, deposit1.StartTime,
                        deposit1.CompleteTime, deposit1.Interest, deposit1.HowLongName, deposit1.TotalDays,
                        param, cardno, cardNo, pass, personno, paperNo, ++businessNum, businessNo, deposit1.IsContinueAllowed);

                    // For a full early withdrawal, an empty newBusinessNo is accepted. Only a
                    // partial one needs the new number.
                    if (string.IsNullOrEmpty(newBusinessNo) && deposit1.InRemain != cashBox.Value)
                        return -1;
                }
            }
            // Any non-negative i, including the 0 left by the early paths, maps to 1.
            return i < 0 ? -1 : 1;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                // A sequence of 0 or less stops printing with false.
                businessNum =
                    ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(
                        Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }

                // The sequence is left-padded to three digits. For example, operator code plus 5
                // gives "…005", and 1234 stays "1234".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                businessNo = ServiceUtil.GetService<I42Servlet>("Deposit42").GetDeposit42Seq(Session.ConnCode);

                // end is set here, before the amount check. A false return after this point still
                // leaves the new end, paperNo and businessNo in place.
                end = Session.ServerTime;

                DateTime yestoday = DateUtil.DayBefore(end);

                using (PrintForm pf = new PrintForm())
                {
                    string remark = string.Empty;
                    decimal sys = cashBox.Value;
                    decimal interest = GetInterest();
                    DateTime complete = Convert.ToDateTime(deposit1.CompleteTime);

                    if (cashBox.Value <= 0)
                    {
                        return false;
                    }

                    // Matured voucher: days run from yesterday to the completion date, and the
                    // fixed rate is printed.
                    if (!DateUtil.IsBefore(DateUtil.ToDate(end), complete))
                    {
                        int days = DateUtil.DateDiffForDay(yestoday, complete);

                        pf.Report.ReportPath = "Rdlc\\TimeDepositOut.rdlc";

                        pf.SetNormalTimeDepositOutParam(businessNo, 17, Session.CompanyName, txtCardNo.Text, Session.OperCode, associator.Name, sys, interest, paperNo, days, Convert.ToDecimal(deposit1.Interest));
                    }
                    else
                    {
                        DateTime open = Convert.ToDateTime(deposit1.StartTime);

                        // Early voucher: days run from the start date to end. The remaining
                        // balance is InRemain minus the amount. The rate printed is the demand
                        // rate the interest service returns for end.
                        int days = DateUtil.DateDiffForDay(open, end);

                        pf.Report.ReportPath = "Rdlc\\TimeDepositOutPre.rdlc";

                        pf.SetNormalTimeDepositOutPreParam(businessNo, 17, Session.CompanyName, txtCardNo.Text, Session.OperCode,
                            associator.Name, cashBox.Value, interest, deposit1.InRemain-cashBox.Value, paperNo, days, Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGHQInterest(Session.ConnCode, end.ToString())));
                    }

                    pf.RefreshReport();
                    pf.ShowDialog();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 打印存单
        /// </summary>
        protected override void PrintAfter()
        {
            // Cancelling any prompt in this method stops all later pages. Any exception, including
            // the zero-amount ones thrown below, ends in one message box.
            if (MessageBox.Show("请准备好存单打印机，按确定打印存折", "存单打印",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {

                if (!DateUtil.IsBefore(DateUtil.ToDate(end), Convert.ToDateTime(deposit1.CompleteTime)))//达到期限
                {
                    using (PrintForm pf = new PrintForm())
                    {
                        string remark = string.Empty;
                        decimal sys = cashBox.Value;
                        // Pages use the interest shown in cashInterest rather than recomputing it.
                        decimal interest = cashInterest.Value;

                        if (cashBox.Value <= 0)
                        {
                            throw new System.Exception("金额不能为空！");
                        }

                        pf.Report.ReportPath = "Rdlc\\TimeDepositOutPage.rdlc";

                        pf.SetNormalOutTimeDeposit0Param(end.ToShortDateString(), "到期支取", sys, interest, sys + interest, Session.OperCode);

                        pf.RefreshReport();
                        pf.ShowDialog();
                    }
                }
                else
                {
                    // Early path: the original certificate is printed first, with the amount, the
                    // interest and the remaining balance.
                    if (MessageBox.Show("放入原存单后打印", "存单打印",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        return;
                    }

                    using (PrintForm pf = new PrintForm())//提前支取
                    {
                        string remark = string.Empty;
                        decimal sys = cashBox.Value;
                        decimal interest = cashInterest.Value;

                        if (cashBox.Value <= 0)
                        {
                            throw new System.Exception("金额不能为空！");
                        }

                        pf.Report.ReportPath = "Rdlc\\TimeDepositOutPagePre.rdlc";

                        pf.SetNormalOutTimeDeposit0PreParam(end.ToShortDateString(), "提前支取", sys, interest, deposit1.InRemain - sys, Session.OperCode);

                        pf.RefreshReport();
                        pf.ShowDialog();
                    }

                    // Only a partial early withdrawal prints a new certificate for the balance.
                    if (cashBox.Value < deposit1.InRemain)
                    {
                        // The remaining interest is the stored ShouldInterest scaled by the share
                        // left, rounded to 2 places. For example, InRemain 10000, amount 4000 and
                        // ShouldInterest 300 give 6000/10000*300 = 180.00.
                        decimal remainInterest = Core.Framework.Convert.RoundDecimal((deposit1.InRemain - cashBox.Value) / deposit1.InRemain * Convert.ToDecimal(deposit1.ShouldInterest), 2);
                        if (MessageBox.Show("放入新存单后打印", "存单打印",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        {
                            return;
                        }

                        using (PrintForm pf = new PrintForm()) //新存单打印
                        {
                            string remark = string.Empty;
                            decimal sys = cashBox.Value;

                            if (cashBox.Value <= 0)
                            {
                                throw new System.Exception("金额不能为空！");
                            }

                            pf.Report.ReportPath = "Rdlc\\TimeDepositInPage.rdlc";

                            // The new certificate carries the original start date, completion
                            // date, term and rate, with the remaining balance as principal.
                            pf.SetNormalTimeDepositInPageParam(Session.CompanyName,
                                associator.AccountNo, Session.OperCode, associator.Name, 
                                deposit1.InRemain - cashBox.Value, deposit1.CompleteTime, deposit1.StartTime, 
                                deposit1.HowLongName, Convert.ToDecimal(deposit1.Interest), remainInterest, "是", "否");

                            pf.RefreshReport();
                            pf.ShowDialog();
                        }
                    }
                }

            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        private void xLabel2_Click(object sender, EventArgs e)
        {
            using (SomeBusiness.Forms.VoucherPermission voucherPermission = new SomeBusiness.Forms.VoucherPermission())
            {
                voucherPermission.kind = 91;
                voucherPermission.IsNeedReadCard = false;
                voucherPermission.ShowDialog();
                // Only OK loads data. Cancelling leaves the holder, the password and the deposit
                // as they were.
                if (voucherPermission.DialogResult == DialogResult.OK)
                {
                    associator = voucherPermission.result;
                    password = voucherPermission.Password;
                    txtName.Text = associator.Name;
                    txtCardNo.Text = associator.CardNo;
                    txtPersonalId.Text = associator.PersonalId;
                    // Looks up the uncompleted deposit for the holder's account. On null the
                    // message is shown, and deposit1 stays null so the amount handler skips
                    // interest.
                    deposit1 = ServiceUtil.GetService<I42Servlet>("Deposit42").Get42ByNotCompletedAndAccountNo(Session.ConnCode, associator.AccountNo);

                    if(deposit1 == null)
                    {
                        MessageBox.Show("存款失效");
                        return;
                    }

                    txtHowLong.Text = deposit1.HowLongName;
                    txtCompleteTime.Text = deposit1.CompleteTime;
                    txtIsHasOne.Text = deposit1.IsHasOne ? "已提前支取" : "尚未提前支取";
                    // deposit1 is assigned before this, so any amount-change event raised here can
                    // compute interest. The amount defaults to the whole remaining balance.
                    cashBox.Value = deposit1.InRemain;

                    // From the completion date on, the amount is locked to the full balance.
                    if (!DateUtil.IsBefore(Convert.ToDateTime(Session.ServerTime), Convert.ToDateTime(deposit1.CompleteTime)))
                    {
                        cashBox.IsReadOnly = true;
                    }
                }
            }
        }

        private void TimeDepositWithdrawForm_Load(object sender, EventArgs e)
        {
            // Hooks the inner decimal box so every edit of the amount refreshes the interest.
            cashBox.xDecimalBox1.TextChanged += new EventHandler(xDecimalBox1_TextChanged);
            // Interest is only ever computed by GetInterest, so the operator cannot edit it, and
            // it may be zero.
            cashInterest.IsReadOnly = true;
            cashInterest.IsAllowZero = true;
        }

        private void xDecimalBox1_TextChanged(object sender, EventArgs e)
        {
            // Skipped for a zero amount or before a deposit is loaded. Otherwise the interest for
            // the new amount replaces the shown value.
            if (cashBox.Value != 0 && deposit1 != null)
                cashInterest.Value = GetInterest();
        }
    }

}
