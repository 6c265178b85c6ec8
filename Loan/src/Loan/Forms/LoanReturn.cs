/*
 * Runs the loan repayment screen. The operator loads a contract by number or through a lookup
 * dialog, and ChangeInfo fills the contract labels and precomputes the interest, overdue and
 * principal amounts into shared fields. The three radio buttons choose between settling
 * everything, repaying principal or paying overdue interest. A typed target amount is turned into
 * a total and written to the cash box or the transfer box, depending on the contract's LoanMethod.
 * Check validates the amounts, PrintMethod fetches sequence numbers and prints the receipt,
 * SubmitForAdd sends the chosen repayment to the loan service with those numbers, and PrintAfter
 * prints pending passbook lines for non-57 methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Core.Forms;
using Core.Framework;
using Core.Ctrl;

using com.calvelia.common.model;
using com.calvelia.loan.model;
using com.calvelia.loan.contract;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using com.calvelia.core.contract;
using com.calvelia.account.contract;
using com.calvelia.deposit.model;
using com.calvelia.deposit.contract;
using Loan.Util;
using Loan.Ctrl;
using Deposit.Ctrl;
using Convert = System.Convert;

namespace Loan.Forms
{
    public partial class LoanReturn : EditForm
    {
        /// <summary>
        /// No contract is loaded when the form is built, so loan stays null until a query succeeds;
        /// Check relies on this to report a missing contract number.
        /// </summary>
        public LoanReturn()
        {
            InitializeComponent();
        }

        #region 杂项方法

        /// <summary>
        /// 合同编号产生事件
        /// </summary>
        private void accountNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup. It reuses the query link's handler with null
            // arguments, which query_Click never reads.
            if (e.KeyData == Keys.Enter)
            {
                this.query_Click(null, null);
            }
        }

        /// <summary>
        /// 各组件信息变化
        /// </summary>
        private void ChangeInfo()
        {
            // The amount input depends on LoanMethod. For 57 the amount is taken through
            // cashBoxControl1 and zero is not allowed. For any other value the cash box is hidden
            // and the amount goes through moneyMove, drawn from LoanMethodAccount.
            if (loan.LoanMethod != 57)
            {
                moneyMove.Visible = true;
                cashBoxControl1.Visible = false;
                xLabel11.Visible = true;
                xLabel10.Visible = false;
                cashBoxControl1.IsAllowZero = true;
            }
            else
            {
                moneyMove.Visible = false;
                cashBoxControl1.Visible = true;
                xLabel11.Visible = false;
                xLabel10.Visible = true;
                cashBoxControl1.IsAllowZero = false;
            }
            // The three repayment options start disabled in the designer and are unlocked only
            // once a contract is loaded. accountNo is locked so the loaded contract cannot be
            // changed by typing.
            this.all.Enabled = true;
            this.discharged.Enabled = true;
            this.interest.Enabled = true;
            this.accountNo.Enabled = false;

            this.personalId.Text = loan.PersonalId;    //身份证
            this.loanName.Text = loan.LoanName;        //姓名
            this.loanMethod.Text = ConstCtrl.GetNameById(loan.LoanMethod);//交易方式
            this.endTime.Text = loan.EndTime;           //到期时间
            this.interestOutRemain.Text = loan.InterestOutRemain.ToString();//逾期利息
            // Outstanding principal is total principal minus principal already repaid; for
            // example, Discharge 10000 and ChargeForDischarge 4000 show 6000.
            this.notCharge.Text = (loan.Discharge - loan.ChargeForDischarge).ToString();//尚欠本金
            this.loanState.Text = ConstCtrl.GetNameById(loan.LoanState);//合同状态
            this.remain.Text = DemandDepositCtrl.GetRemain(loan.LoanMethodAccount).ToString();//账户金额
            state = loan.LoanState;

            // Interest runs up to the day before the server date. That same date is passed as both
            // boundary arguments of the DKUtil calculators.
            DateTime week = Session.ServerTime;
            DateTime today = DateUtil.ToDate(week);
            DateTime daybefore = DateUtil.DayBefore(today);
            // current is the interest on the outstanding principal from LastInterestDay onward,
            // computed by DKUtil from the yearly rate, the penalty rate and the end date.
            current = DKUtil.CalculateLoanForDischarge((Convert.ToDecimal(loan.Discharge) - Convert.ToDecimal(loan.ChargeForDischarge)), Convert.ToDecimal(loan.InterestYear), Convert.ToDecimal(loan.PunishInterest), Convert.ToDateTime(loan.EndTime), Convert.ToDateTime(loan.LastInterestDay), daybefore, daybefore, false);
            again = Convert.ToDecimal(loan.InterestOutRemain);
            shouldAgain = 0;
            // shouldAgain, the interest charged on the overdue interest, is computed only when
            // GetInterestType is not 53 and InterestOutRemain is non-zero; otherwise it stays 0.
            if (loan.GetInterestType != 53)
            {
                shouldAgain = Convert.ToDecimal(loan.InterestOutRemain) == 0 ? 0 : DKUtil.CalculateLoanForInterestRemain(Convert.ToDecimal(loan.InterestOutRemain), Convert.ToDecimal(loan.PunishInterest), Convert.ToDateTime(loan.LastInterestDay), daybefore, daybefore, false);
            }
            discharge = Convert.ToDecimal(loan.Discharge) - Convert.ToDecimal(loan.ChargeForDischarge);
            // allMoney is the cost of settling in full; for example, current 50, again 20,
            // shouldAgain 3 and discharge 6000 give 6073. The "all" option charges exactly this
            // amount.
            allMoney = current + again + shouldAgain + discharge;
            // With no overdue interest the interest option is disabled, and with no principal left
            // the principal option is disabled. "all" stays enabled in both cases.
            if (again == 0)
            {
                interest.Enabled = false;
            }
            if (discharge == 0)
            {
                discharged.Enabled = false;
            }
        }

        #endregion

        #region 组件辅助方法

        /// <summary>
        ///改变目标金额事件
        /// </summary>
        private void xRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button raises this event for both the newly checked button and
            // the one being cleared. The Checked test keeps only the newly checked one.
            RadioButton radio = sender as RadioButton;
            if ((null != radio) && (radio.Checked))
            {
                // Settling in full needs no target amount. The inputs are hidden, and allMoney is
                // written into whichever amount box ChangeInfo made visible.
                if (radio.Name.Equals("all"))
                {
                    target.Visible = false;
                    txtTarget.Visible = false;
                    txtShouldAgain.Visible = false;
                    txtShouldPay.Visible = false;
                    moneyMove.Enabled = false;
                    if (loan.LoanMethod == 57)
                    {
                        cashBoxControl1.Value = allMoney;
                    }
                    else
                    {
                        moneyMove.Value = allMoney;
                    }
                }
                else
                {
                    // For a partial repayment every amount is reset to zero, so nothing carries
                    // over from a previous choice. The operator then types a target amount and
                    // target_TextChanged fills in the rest.
                    target.Value = 0;
                    txtShouldAgain.Text = "0";
                    cashBoxControl1.Value = 0;
                    moneyMove.Value = 0;
                    target.Visible = true;
                    txtTarget.Visible = true;
                    txtShouldAgain.Visible = true;
                    txtShouldPay.Visible = true;
                    target.Enabled = true;
                    if (radio.Name.Equals("interest"))
                    {
                        target.Enabled = true;
                    }
                }
            }
        }

        #endregion

        #region 服务端方法
        /// <summary>
        /// 检查输入的合法性并返回错误信息
        /// </summary>
        /// <returns>错误信息</returns>
        protected override string Check()
        {
            // Messages are collected one per line; an empty result means no rule failed. Each flag
            // is handed to Validator.ValidateEmptyState or cashBoxControl1.Valid to mark the
            // control it concerns.
            StringBuilder builder = new StringBuilder();

            bool flag = true;
            if (loan == null)
            {
                builder.Append("请输入合同号.\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(this.accountNo, flag);
            // Every later check reads loan, so without a loaded contract only the contract-number
            // message is returned.
            if (loan == null)
            {
                return builder.ToString();
            }

            flag = true;
            // For LoanMethod 57, the cash box must report IsSuccess before its entry is accepted.
            if ((loan.LoanMethod == 57) && !cashBoxControl1.IsSuccess)
            {
                builder.Append("请正确配钞.\r\n");
                flag = false;
            }
            cashBoxControl1.Valid = flag;

            flag = true;
            if (loan.LoanMethod != 57)
            {
                // For other methods, the transfer amount must be positive and no larger than the
                // current balance of LoanMethodAccount; for example, a balance of 500 accepts
                // amounts from just above 0 up to 500.
                if ((moneyMove.Value <= 0) || (moneyMove.Value > DemandDepositCtrl.GetRemain(loan.LoanMethodAccount)))
                {
                    builder.Append("扣款账户余额不足.\r\n");
                    flag = false;
                }

                Validator.ValidateEmptyState(this.moneyMove, flag);
                flag = true;
                // The target limits are tested only when the amount passed the balance check, so a
                // balance failure raises no target message as well. An interest payment may not
                // exceed again, and a principal payment may not exceed discharge.
                if (moneyMove.Value > 0 && (moneyMove.Value <= DemandDepositCtrl.GetRemain(loan.LoanMethodAccount)))
                {
                    if (interest.Checked && (target.Value > again))
                    {
                        builder.Append("输入值不应大于应付利息.\r\n");
                        flag = false;
                    }
                    if (discharged.Checked && (target.Value > discharge))
                    {
                        builder.Append("请输入值不应大于未还本金.\r\n");
                        flag = false;
                    }
                }
                Validator.ValidateEmptyState(this.target, flag);
            }

            if (loan.LoanMethod == 57)
            {
                flag = true;
                // For LoanMethod 57 the same target limits apply, but only once a positive amount
                // is in the cash box.
                if (cashBoxControl1.Value > 0)
                {
                    if (interest.Checked && (target.Value > again))
                    {
                        builder.Append("输入值不应大于应付利息\r\n");
                        flag = false;
                    }
                    if (discharged.Checked && (target.Value > discharge))
                    {
                        builder.Append("请输入值不应大于未还本金.\r\n");
                        flag = false;
                    }
                }
                Validator.ValidateEmptyState(this.target, flag);
            }

            // This message is added without marking any control, so a missing option shows only in
            // the returned text.
            if (!all.Checked && !discharged.Checked && !interest.Checked)
            {
                builder.Append("选择结清还本和利息中的一个.\r\n");

            }

            return builder.ToString();
        }

        /// <summary>
        /// 新增
        /// </summary>
        protected override int SubmitForAdd()
        {
            // back stays 0 when no option is checked or the available-money test fails; in those
            // cases no service call is made.
            int back = 0;
            DateTime week = Session.ServerTime;//当前日期
            DateTime today = DateUtil.ToDate(week);//当前日期00点
            DateTime daybefore = DateUtil.DayBefore(today);//当前日期的前一天结束时刻
            decimal remain = 0;

            // remain is the money available: the cash box amount for 57, the live balance of
            // LoanMethodAccount for 58, and 0 for any other value.
            if (loan.LoanMethod == 57)
            {
                remain = cashBoxControl1.Value;
            }
            //活期账户
            else if (loan.LoanMethod == 58)
            {
                remain = DemandDepositCtrl.GetRemain(loan.LoanMethodAccount);
            }
            if (all.Checked)     //结清
            {
                // Full settlement goes through only when the available money covers allMoney. The
                // precomputed current, again, shouldAgain and discharge are sent, so the service
                // books the same figures the screen used.
                if (remain >= allMoney)
                {
                    // paperNo, businessNum and businessNo are assigned only in PrintMethod.
                    // ++businessNum raises the field before sending it, so each call sends a
                    // number one above the one last stored.
                    back = ServiceUtil.GetService<ILoanServlet>("Loan").LoanReturnAll(Session.ConnCode,
                                                                             loan.AccountNo,
                                                                             week.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                             daybefore.ToString("yyyy-MM-dd HH:mm:ss"),//还贷对应存取款账户
                                                                             loan.LoanMethodAccount,
                                                                             loan.InterestPayed,//已付利息
                                                                             System.Convert.ToDouble(current),//本次利息
                                                                             System.Convert.ToDouble(again),//逾期利息
                                                                             System.Convert.ToDouble(shouldAgain),//本次逾期金额
                                                                             loan.ChargeForDischarge,//已还本金
                                                                             System.Convert.ToDouble(discharge),//未还本金
                                                                             loan.LoanState,
                                                                             loan.LoanMethod,//交易方式
                                                                             Session.OperCode,
                                                                             loan.LoanMethod == 57 ? cashBoxControl1.Result : new CashParam(),
                                                                             paperNo,
                                                                             ++businessNum,
                                                                             businessNo);//现金配钞

                }
            }
            else if (discharged.Checked)//还本
            {

                // A principal repayment equal to all outstanding principal only shows a reminder
                // to use the settle option; submission still continues.
                if (target.Value == discharge)
                {
                    MessageBox.Show("注意，若尚欠本金和此次还款本金金额一致，并且利息也已结清，请选择结清按钮");
                }
                if ((loan.LoanMethod == 57 && remain >= cashBoxControl1.Value) || (loan.LoanMethod != 57 && remain >= moneyMove.Value))
                {
                    // The principal repaid is target.Value. The extra interest from
                    // target_TextChanged is read back by converting txtShouldAgain's text.
                    back = ServiceUtil.GetService<ILoanServlet>("Loan").LoanReturnDischarged(Session.ConnCode,
                                                                             loan.AccountNo,
                                                                             week.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                             daybefore.ToString("yyyy-MM-dd HH:mm:ss"),//还贷对应存取款账户
                                                                             loan.LoanMethodAccount,
                                                                             System.Convert.ToDouble(target.Value),//还本金额
                                                                             loan.InterestPayed,//已付利息
                                                                             System.Convert.ToDouble(current),//本次利息
                                                                             System.Convert.ToDouble(again),//逾期利息
                                                                             System.Convert.ToDouble(txtShouldAgain.Text),
                                                                             loan.ChargeForDischarge,//已还本金
                                                                             System.Convert.ToDouble(discharge),//未还本金
                                                                             loan.LoanState,
                                                                             loan.LoanMethod,//交易方式
                                                                             Session.OperCode,
                                                                             loan.LoanMethod == 57 ? cashBoxControl1.Result : new CashParam(),
                                                                             paperNo,
                                                                             ++businessNum,
                                                                             businessNo);//现金配钞                    
                }

            }
            else if (interest.Checked)//利息
            {

                if ((loan.LoanMethod == 57 && remain >= cashBoxControl1.Value) || (loan.LoanMethod != 57 && remain >= moneyMove.Value))
                {
                    // m is the amount actually collected, taken from whichever amount box this
                    // LoanMethod uses.
                    decimal m = loan.LoanMethod == 57 ? cashBoxControl1.Value : moneyMove.Value;

                    back = ServiceUtil.GetService<ILoanServlet>("Loan").LoanReturnInterest(Session.ConnCode, loan.AccountNo,
                                                    week.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    daybefore.ToString("yyyy-MM-dd HH:mm:ss"),//还贷对应存取款账户
                                                    loan.LoanMethodAccount,
                                                    System.Convert.ToDouble(again),//逾期利息
                                                    System.Convert.ToDouble(target.Value),//本次逾期金额
                                                    loan.InterestPayed,//已付利息
                                                    System.Convert.ToDouble(m),//现金收
                                                    System.Convert.ToDouble(txtShouldAgain.Text),
                                                    System.Convert.ToDouble(discharge),//未还本金
                                                    loan.LoanState,
                                                    loan.LoanMethod,//交易方式
                                                    Session.OperCode, loan.LoanMethod == 57 ? cashBoxControl1.Result : new CashParam(), paperNo, ++businessNum, businessNo);
                }

            }

            return back;
        }

        /// <summary>
        /// 目标金额文本改变
        /// </summary>
        private void target_TextChanged(object sender, EventArgs e)
        {
            // shouldPay is the interest added on top of the target amount. The visible amount box
            // receives target plus shouldPay; for example, a target of 1000 with shouldPay 12.5
            // gives 1012.5.
            decimal shouldPay = 0; //应扣金额

            // This local now hides the now field. It holds the previous day's date as returned by
            // DateUtil and is passed as both end arguments of the calculators.
            DateTime now = DateUtil.ToDate(DateUtil.DayBefore(Session.ServerTime));
            // Outside the interest option, the target is treated as principal and charged interest
            // from LastInterestDay through EndTime. Under the interest option, the target is
            // overdue interest and DKUtil computes the penalty on it.
            if (!interest.Checked)
            {
                shouldPay = DKUtil.CalculateLoanForDischarge(target.Value, Convert.ToDecimal(loan.InterestYear), Convert.ToDecimal(loan.PunishInterest), Convert.ToDateTime(loan.EndTime), Convert.ToDateTime(loan.LastInterestDay), now,
                now, false);
            }
            else
            {
                shouldPay = DKUtil.CalculateLoanForInterestRemain(target.Value, Convert.ToDecimal(loan.PunishInterest), Convert.ToDateTime(loan.LastInterestDay),
            Convert.ToDateTime(loan.LastInterestDay), now, false);
            }

            if (loan.LoanMethod == 57)
            {
                cashBoxControl1.Value = shouldPay + target.Value;
            }
            else
            {
                moneyMove.Value = shouldPay + target.Value;
            }
            // The computed interest is kept as text here; SubmitForAdd and PrintMethod convert it
            // back to a number.
            txtShouldAgain.Text = shouldPay.ToString();
        }

        /// <summary>
        /// 打印凭证方法
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                MessageBox.Show("请准备好投放金收回凭证打印机，按确定打印凭证", "投放金收回凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A fresh business sequence number is fetched for each print. A value of zero or
                // less aborts printing with false, and the stored paperNo and businessNo are left
                // untouched.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }
                // The voucher number is the operator code followed by the sequence padded to at
                // least three digits; for example, sequence 7 gives the code plus "007", while
                // 1234 stays "1234".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                businessNo = ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanSeq(Session.ConnCode);
                using (PrintForm form = new PrintForm())
                {
                    #region 格式化打印参数
                    string accountWay = string.Empty;
                    decimal moneySum = 0;
                    decimal prince = 0;
                    decimal interest = 0;
                    decimal all = 0;
                    int normalPeriod = 0;
                    int betimesPeriod = 0;
                    int selectValue7 = 0;
                    // For 57, the collected sum and the payment-way label come from the cash box,
                    // and Result.IsCash picks cash or transfer. Otherwise they come from moneyMove
                    // with the demand-account label.
                    if (loan.LoanMethod == 57)
                    {
                        moneySum = cashBoxControl1.Value;
                        selectValue7 = cashBoxControl1.Result.IsCash ? 7 : 8;
                        accountWay = cashBoxControl1.Result.IsCash ? "现金" : "转账";
                    }
                    else
                    {
                        moneySum = moneyMove.Value;
                        selectValue7 = 13;
                        accountWay = "活期账户";
                    }
                    // Days are counted from StartTime against now, the acceptance time recorded
                    // when the form loaded. Before EndTime, every day up to the previous day
                    // counts as normal. After it, the days up to EndTime are normal and the days
                    // since EndTime are overdue.
                    if (DateUtil.IsBefore(now, Convert.ToDateTime(loan.EndTime)))
                    {
                        normalPeriod = DateUtil.GetDaysByNoHours(Convert.ToDateTime(loan.StartTime), DateUtil.DayBefore(now)).Count;
                        betimesPeriod = 0;
                    }
                    else
                    {
                        normalPeriod = DateUtil.GetDaysByNoHours(Convert.ToDateTime(loan.StartTime), DateUtil.DayBefore(Convert.ToDateTime(loan.EndTime))).Count;
                        betimesPeriod = DateUtil.GetDaysByNoHours(Convert.ToDateTime(loan.EndTime), DateUtil.DayBefore(now)).Count;
                    }
                    // Codes 20 and 23 serve settling and principal repayment; the interest option
                    // switches them to 21 and 24.
                    int backChargeTable = 20;
                    int selectValue8 = 23;
                    // The amounts printed as interest, principal and total depend on the checked
                    // option. For full settlement, the interest field takes the outstanding
                    // principal label and the total takes the rest of the collected sum. For the
                    // other two options, principal is discharge plus again minus the target.
                    if (this.all.Checked)
                    {
                        prince = 0;
                        interest = Convert.ToDecimal(notCharge.Text);
                        all = moneySum - interest;
                    }
                    if (discharged.Checked)
                    {
                        prince = discharge + again - target.Value;
                        interest = target.Value;
                        all = Convert.ToDecimal(txtShouldAgain.Text);
                    }
                    if (this.interest.Checked)
                    {
                        backChargeTable = 21; //偿还逾期利息(凭证)
                        selectValue8 = 24; //偿还逾期利息
                        prince = discharge + again - target.Value;
                        all = moneySum;
                    }
                    #endregion
                    form.Report.ReportPath = @"Rdlc\LoanReturn.rdlc";
                    // The final argument is the outstanding principal plus overdue interest, as
                    // loaded by ChangeInfo.
                    form.SetNormalLoanReturnParam(
                        backChargeTable,//还贷业务回单
                        selectValue8,
                        Session.CompanyName,  //公司名称
                        Session.CompanyNo,    //关联邮储机构号
                        Session.ServerTime.ToShortDateString(),     //打印日期
                        loan.StartTime,
                        loan.EndTime,
                        paperNo,
                        loan.LoanName,        //姓名
                        loan.PersonalId,      //身份证号
                        loan.PersonalCode,    //证件号码
                        loan.AccountNo,       //合同号
                        businessNo,           //业务流水号
                        loan.Address,         //地址
                        moneySum,             //金额Moeny
                        interest,             //利息
                        prince,               //本金
                        all,                  //总额
                        Convert.ToDecimal(loan.InterestYear),   //利率
                        Convert.ToDecimal(loan.PunishInterest), //逾期利率
                        normalPeriod,         //正常天数
                        betimesPeriod,        //逾期天数
                        accountWay,           //还款方式
                        ConstCtrl.GetNameById(loan.LoanType),    //贷款种类
                        ConstCtrl.GetNameById(loan.GetInterestType),   //收息方式
                        "",          //备注
                        discharge + again);//掌柜章  
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch { return false; }
            // Any exception in the block above makes this method return false, as a non-positive
            // sequence does.
            return true;
        }
        #endregion

        /// <summary>
        /// The cash box is made read-only because its amount is filled in by the radio and target
        /// handlers. now records the acceptance time that PrintMethod later uses for day counts.
        /// </summary>
        private void LoanReturn_Load(object sender, EventArgs e)
        {
            this.cashBoxControl1.IsReadOnly = true;
            //业务受理时间
            now = Session.ServerTime;
        }

        /// <summary>
        /// Passbook printing applies only to non-57 methods; for 57 nothing is printed, and the
        /// operator can also cancel at the prompt.
        /// </summary>
        protected override void PrintAfter()
        {
            if (loan.LoanMethod == 57)
            {
                return;
            }
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The page is built from service data: the card number of LoanMethodAccount, the
                // passbook line already reached, and the lines per page from the print_num code.
                using (PrintForm print = new PrintForm())
                {
                    //取出卡号
                    String cardNo = ServiceUtil.GetService<IAccountServlet>("Account").GetCurrentCardNoByAccountNo(Session.ConnCode, loan.LoanMethodAccount, 18);
                    //根据卡号和网点判断打印开始行数
                    int pageStart = ServiceUtil.GetService<I41Servlet>("Deposit41").Get41PrintNum(Session.ConnCode, cardNo);
                    //打印页行数
                    int rowsForPage = CodeCtrl.GetCodeValueForInt("print_num");
                    // One blank row is created per line on the page. Rows before the starting line
                    // print empty, so new lines land in their physical positions.
                    List<BaseBussiness.Mdl.RowsForPage> myRowsForPages = new List<BaseBussiness.Mdl.RowsForPage>();
                    //把该页默认行根据打印页行数至空
                    for (int i = 0; i < rowsForPage; i++)
                    {
                        myRowsForPages.Add(new BaseBussiness.Mdl.RowsForPage());
                    }
                    //查出还未打印的流水
                    List<_41ForPrintMdl> forPrintMdls = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoNotPrint(Session.ConnCode, loan.LoanMethodAccount);
                    //获取已打印的所有流水
                    List<_41ForRemainMdl> forRemianMdls = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoForPrint(Session.ConnCode, loan.LoanMethodAccount);
                    // The running balance starts as the in minus out total of every line already
                    // printed; each new line then adds its own movement.
                    double remain = 0.0;
                    foreach (_41ForRemainMdl mdl in forRemianMdls)
                    {
                        remain += mdl.InMoney;
                        remain -= mdl.OutMoney;
                    }
                    ///此页行数
                    int pageRows = rowsForPage - pageStart % rowsForPage;
                    //本次打印行数
                    int printRows = forPrintMdls.Count > pageRows ? pageRows : forPrintMdls.Count;
                    // Only the rest of the current page is printed. With 20 lines per page and
                    // pageStart 25, the offset is 5 and 15 lines fit, so 18 pending lines print 15
                    // plus a warning to use reprint.
                    if (forPrintMdls.Count > pageRows)
                        MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");
                    for (int i = 0; i < printRows; i++)
                    {
                        remain += forPrintMdls[i].InMoney;
                        remain -= forPrintMdls[i].OutMoney;
                        // Each line goes into the row offset by pageStart modulo the page size.
                        // Money in is shown plain, money out with a leading minus, and the balance
                        // is rounded to two decimals.
                        myRowsForPages[i + pageStart % rowsForPage].Date = Convert.ToDateTime(forPrintMdls[i].OperDate).ToString("yy/MM/dd");
                        myRowsForPages[i + pageStart % rowsForPage].Money = forPrintMdls[i].InMoney > 0 ? Core.Framework.Convert.FormatNum(forPrintMdls[i].InMoney, false, false) : "-" + Core.Framework.Convert.FormatNum(forPrintMdls[i].OutMoney, false, false);
                        myRowsForPages[i + pageStart % rowsForPage].Remain = Core.Framework.Convert.FormatNum(decimal.Round(Convert.ToDecimal(remain), 2), true, false);
                        myRowsForPages[i + pageStart % rowsForPage].AbstractMemo = forPrintMdls[i].AbstractMemo;
                        myRowsForPages[i + pageStart % rowsForPage].OperName = forPrintMdls[i].OperName;
                        myRowsForPages[i + pageStart % rowsForPage].BusinessNo = forPrintMdls[i].BusinessNo;
                    }
                    //更新已打印数据的打印状态为已打印，并且把打印网点与打印记账员传入数据库                       
                    int flag = ServiceUtil.GetService<I41Servlet>("Deposit41").UpdatePrintStateTrueAndPrintNum(Session.ConnCode, loan.LoanMethodAccount, cardNo, forPrintMdls.Count + pageStart);
                    // The stored passbook position is pageStart plus the count of all pending
                    // lines, 43 in the example above. A negative result throws; the catch below
                    // reports it with a message and nothing is printed.
                    if (flag < 0)
                    {
                        throw new Exception("Update Fail");
                    }
                    print.Report.DataSources.Add(new ReportDataSource("Rows", myRowsForPages));
                    print.Report.ReportPath = @"Rdlc\InPage.rdlc";

                    print.RefreshReport();
                    print.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        /// <summary>
        /// The operator picks a contract from a dialog. Only an OK result loads it, copies its
        /// number into accountNo and refreshes the screen; any other result leaves the form as it
        /// was.
        /// </summary>
        private void queryById_Click(object sender, EventArgs e)
        {
            using (PersonalAccounts personal = new PersonalAccounts())
            {
                personal.ShowDialog();
                if (personal.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    loan = personal.result;
                    accountNo.Text = loan.AccountNo;
                    this.ChangeInfo();
                }
            }           
        }

        private void query_Click(object sender, EventArgs e)
        {
            // A missing "DK" prefix is added before the lookup; for example, "123" becomes
            // "DK123". A null result only shows a message, so loan is null afterwards and the form
            // keeps its previous display.
            if (!accountNo.Text.StartsWith("DK"))
            {
                accountNo.Text = @"DK" + accountNo.Text;
            }
            loan = LoanCtrl.GetLoanByAccountForReturn(accountNo.Text.Trim());
            if (loan == null)
            {
                MessageBox.Show("合同未执行或已执行成功");
            }
            else
            {
                this.ChangeInfo();
            }
        }
    }
}
