/*
 * Drives a payout form for an approved credit contract. A contract number typed in the box is
 * prefixed and looked up by query_Click. The lookup stores the result in the loan field, fills the
 * read-only labels, and shows either the cash box or the moneyMove amount box depending on the
 * payout method. Check builds a message of input problems from that state. PrintMethod fetches the
 * sequence numbers into paperNo, businessNum and businessNo and prints the voucher, and
 * SubmitForAdd sends those same fields to the loan service, so it needs PrintMethod to have run
 * first. PrintAfter then prints the new entries onto the passbook page of the contract's account.
 */
using Core.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using Core.Ctrl;
using Loan.Ctrl;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using BaseBussiness.Mdl;
using com.calvelia.common.model;
using com.calvelia.deposit.contract;
using com.calvelia.deposit.model;
using com.calvelia.loan.model;
using com.calvelia.core.contract;
using com.calvelia.loan.contract;
using Convert = System.Convert;
using ShareCapital.Ctrl;
namespace Loan.Forms
{
    /// <summary>
    /// Pays out an approved credit contract. Method 57 pays through the cash box; any other method
    /// pays the moneyMove amount to the contract's account, and the passbook is printed after the
    /// voucher.
    /// </summary>
    public class LoanDischarge : Core.Forms.EditForm
    {
        private XLabel xLabel1;
        private XLabel xLabel2;
        private XLabel xLabel3;
        private XLabel xLabel5;
        private XGroupBox xGroupBox1;
        private XLabel xLabel4;
        private XLabel personalId;
        private XLabel loanName;
        private XLabel max;
        /// <summary>
        /// Stays null until a lookup runs, and every lookup overwrites it, found or not. The submit
        /// and print methods read it without a null check, so they need a loaded contract.
        /// </summary>
        private LoanDischargeMdl loan = null;
        private XTextBox accountNo;
        private XLabel xLabel7;
        private XLabel loanMethod;
        private XLabel startTime;
        private XLabel xLabel6;
        private CashBoxControl cashBoxControl1;
        private XLabel query;
        private XDecimalBox moneyMove;
        private XLabel xLabel8;
        
        /// <summary>
        /// Built in PrintMethod from the operator code and businessNum, then printed on the voucher
        /// and sent with the payout.
        /// </summary>
        private string paperNo;

        /// <summary>
        /// Business sequence fetched in PrintMethod. SubmitForAdd sends it incremented by one and
        /// leaves the field incremented.
        /// </summary>
        private int businessNum;

        /// <summary>
        /// Number from the loan service sequence, fetched in PrintMethod and used both on the
        /// voucher and in the payout call.
        /// </summary>
        private string businessNo;
        public LoanDischarge()
        {
            // Builds and places the controls. moneyMove and xLabel4 start hidden until a lookup
            // picks the payout method.
            InitializeComponent();
        }


        /// <summary>
        /// Pressing Enter in the contract box runs the same lookup as the query link.
        /// </summary>
        private void xTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Both arguments are null because query_Click reads neither.
                query_Click(null, null);
            }
        }
        /// <summary>
        /// Collects one text line per failed check. A missing contract gives one line. For method
        /// 57, a cash box that did not succeed, or one asking for more cash than Session.Money,
        /// gives the others.
        /// </summary>
        protected override string Check()
        {
            StringBuilder msg = new StringBuilder();
            bool valid = true;
            if (loan == null)
            {
                msg.Append("请输入合同号.\r\n");
                valid = false;
            }
            //校验合同号
            Validator.ValidateEmptyState(accountNo, valid);
            // The flag is reset so that the cash-box check is judged on its own and not carried
            // over from the contract-number check.
            valid = true;
            if (loan != null && loan.LoanMethod == 57 && !cashBoxControl1.IsSuccess)
            {
                msg.Append("请正确配钞.\r\n");
                valid = false;
            }
            //验证配钞
            cashBoxControl1.Valid = valid;

            //验证现金是否够钱
            if (loan != null && loan.LoanMethod == 57 && cashBoxControl1.IsSuccess && cashBoxControl1.Result.IsCash && cashBoxControl1.Value > Session.Money)
            {
                // Only the message is added here; no control is marked invalid.
                msg.Append("现金不足\r\n");
            }
            // When every check passes, nothing was appended and an empty string is returned.
            return msg.ToString();
        }

        protected override int SubmitForAdd()
        {
            // The amount follows the same rule as in PrintMethod, so the submitted sum matches the
            // printed voucher. With the cash box at 5000 for method 57, 5000.0 is sent as a
            // double.
            decimal money =0;
            if(loan.LoanMethod==57){
                money = cashBoxControl1.Value;
            }else{
                money = moneyMove.Value;
            }
            // paperNo, businessNo and businessNum are only assigned in PrintMethod. The += also
            // moves the field on, so a sequence of 7 gives paper number operator code + "007"
            // while 8 is sent here.
            return ServiceUtil.GetService<ILoanServlet>("Loan").LoanDischarge(Session.ConnCode,loan.LoanMethod,
                loan.AccountNo,Convert.ToDouble(money),Session.OperCode,loan.Id,loan.LoanMethodAccount
                ,loan.LoanMethod==57?cashBoxControl1.Result:new CashParam(),paperNo,businessNum += 1,businessNo);
        }
        /// <summary>
        /// Returns false only when no positive business sequence comes back. Any exception in the
        /// lookups or printing is shown in a message box, and the method returns true.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                MessageBox.Show("请准备好投放金发放凭证打印机，按确定打印凭证", "投放金发放凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Fetched anew on every call, and paperNo and businessNo are rebuilt after it,
                // overwriting any earlier values.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                // Without a positive sequence number, no voucher is printed.
                if (businessNum <= 0)
                {
                    return false;
                }
                // The sequence is padded to three digits: 7 becomes "007", and 1234 stays "1234".
                paperNo = (Session.OperCode + businessNum.ToString().PadLeft(3, '0'));
                // Taken before the report is built, so the same number appears on the voucher and
                // in the later payout call.
                businessNo = ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanSeq(Session.ConnCode);
                using (PrintForm pf = new PrintForm())
                {
                    string moneyBig = string.Empty;
                    decimal rmb;
                    if(loan.LoanMethod==57){
                        rmb = cashBoxControl1.Value;
                    }else{
                        rmb = moneyMove.Value;
                    }
                    // The catch below turns this into a message box, and the method still returns
                    // true.
                    if (rmb <= 0)
                    {
                        throw new Exception("金额不能为空！");
                    }
                    pf.Report.ReportPath = "Rdlc\\LoanOut.rdlc";
                    int methodName=0;
                    string method = string.Empty;
                    // The payment text on the voucher depends on the method. For method 57 it also
                    // depends on whether the cash box result is cash or transfer.
                    if(loan.LoanMethod == 57){
                         methodName = cashBoxControl1.Result.IsCash ? 7 : 8;
                         method = cashBoxControl1.Result.IsCash ? "现金" : "转账";
                    }else{
                        methodName = 13;
                        method = "活期账户";

                    }
                    // The voucher shows the same amount that SubmitForAdd sends. The yearly and
                    // penalty interest rates are converted to decimal, and ConstCtrl turns the
                    // loan type and interest type into names.
                    pf.SetNormalLoanOutParam(20, Session.CompanyName, Session.CompanyNo,
                       Session.ServerTime.ToShortDateString(), loan.StartTime, loan.EndTime,
                        paperNo, loan.LoanName, loan.PersonalId, loan.PersonalCode, loan.AccountNo,
                        businessNo, loan.Address, loan.HowLongMonth.ToString(), rmb,
                        Convert.ToDecimal(loan.InterestYear), Convert.ToDecimal(loan.PunishInterest)
                        , method, ConstCtrl.GetNameById(loan.LoanType), ConstCtrl.GetNameById(loan.GetInterestType)
                        , loan.Memo, "", loan.LoanUse);
                    pf.RefreshReport();
                    // ShowDialog blocks until the viewer is closed, and the using block then
                    // disposes the form.
                    pf.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintMathod");
            }
            return true;
        }
        /// <summary>
        /// Prints the account's not-yet-printed entries onto the next free lines of its current
        /// passbook page, then records the new print count.
        /// </summary>
        protected override void PrintAfter()
        {
            // Cash payouts have no passbook, so only account payouts continue to passbook
            // printing.
            if(loan.LoanMethod==57){
                return;
            }
            // Staff can cancel here, and then nothing is queried or marked as printed.
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            try
            {
                using (PrintForm pf = new PrintForm())
                {
                    //获得折号
                    string cardNo = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account")
                        .GetCurrentCardNoByAccountNo(Session.ConnCode, loan.LoanMethodAccount, 18);
                    //获得打印行数
                    int usedRow = ServiceUtil.GetService<I41Servlet>("Deposit41").Get41PrintNum(Session.ConnCode, cardNo);
                    // Lines per passbook page, read from the code table entry print_num.
                    int totalRow = CodeCtrl.GetCodeValueForInt("print_num");
                    List<RowsForPage> rowsForPageList = new List<RowsForPage>();
                    // One blank row is made per passbook line, so new entries land on their
                    // physical line and earlier lines stay empty on the sheet.
                    for (int i = 0; i < totalRow; i++)
                    {
                        rowsForPageList.Add(new RowsForPage());
                    }
                    List<_41ForPrintMdl> printContent = ServiceUtil.GetService<I41Servlet>("Deposit41")
                        .QueryByAccountNoNotPrint(Session.ConnCode, loan.LoanMethodAccount);
                    List<_41ForRemainMdl> resultData = ServiceUtil.GetService<I41Servlet>("Deposit41")
                        .QueryByAccountNoForPrint(Session.ConnCode, loan.LoanMethodAccount);
                    // The balance starts from the entries already printed and then runs through
                    // each new row, so every printed line carries its balance after that entry.
                    double remain = 0;
                    //取出剩余金额
                    foreach (_41ForRemainMdl m41 in resultData)
                    {
                        remain += m41.InMoney;
                        remain -= m41.OutMoney;
                    }
                    // The passbook page math: with 20 lines per page and 45 lines already used,
                    // printing starts at row 5 and 15 rows are free. If print_num is 0, the modulo
                    // throws and the catch below only shows a message.
                    int usedIndex = usedRow % totalRow;
                    int freeRow = totalRow - (usedRow % totalRow);
                    // Pending entries beyond the free rows are left out of this page. The message
                    // sends staff to the reprint function for the overflow.
                    int noPrintCount = printContent.Count > freeRow ? freeRow : printContent.Count;
                    if (printContent.Count > freeRow)
                        MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");
                    // noPrintCount is at most freeRow, and usedIndex plus freeRow equals totalRow,
                    // so i + usedIndex stays below totalRow. In the 20-line example, three entries
                    // fill rows 5, 6 and 7.
                    for (int i = 0; i < noPrintCount; i++)
                    {
                        remain += printContent[i].InMoney;
                        remain -= printContent[i].OutMoney;

                        // OperDate is parsed and printed as two-digit year, month and day.
                        rowsForPageList[i + usedIndex].Date = Convert.ToDateTime(printContent[i].OperDate).ToString("yy/MM/dd");
                        // An entry with money in shows the in amount. Otherwise it shows the out
                        // amount with a leading minus.
                        rowsForPageList[i + usedIndex].Money =
                            printContent[i].InMoney > 0 ?
                            Core.Framework.Convert.FormatNum(printContent[i].InMoney, false, false) :
                            "-" + Core.Framework.Convert.FormatNum(printContent[i].OutMoney, false, false);
                        // The running balance is rounded to two places before formatting, so a
                        // remain of 1234.567 is formatted from 1234.57.
                        rowsForPageList[i + usedIndex].Remain =
                            Core.Framework.Convert.FormatNum(Decimal.Round(Convert.ToDecimal(remain), 2), true, false);
                        rowsForPageList[i + usedIndex].AbstractMemo = printContent[i].AbstractMemo;
                        rowsForPageList[i + usedIndex].OperName = printContent[i].OperName;
                        rowsForPageList[i + usedIndex].BusinessNo = printContent[i].BusinessNo;
                    }
                    //修改已打印的信息

                    int updateNum = ServiceUtil.GetService<I41Servlet>("Deposit41")
                        .UpdatePrintStateTrueAndPrintNum(Session.ConnCode, loan.LoanMethodAccount, cardNo,
                        printContent.Count + usedRow);
                    // The report is shown only after the print state update returns a non-negative
                    // count.
                    if (updateNum < 0)
                    {
                        // Throwing here skips the report, and the catch only shows a message.
                        throw new Exception("Update Fail");
                    }
                    // The data source name Rows has to match the dataset name in the report
                    // definition.
                    pf.Report.DataSources.Add(new ReportDataSource("Rows", rowsForPageList));
                    pf.Report.ReportPath = "Rdlc\\InPage.rdlc";
                    pf.RefreshReport();
                    pf.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        /// <summary>
        /// Looks up the contract by number and fills the form from it. A found contract locks the
        /// number box, so any later lookup reads the same text.
        /// </summary>
        private void query_Click(object sender, EventArgs e)
        {
            // The prefix is added when it is missing, so typing "123" looks up "DK123".
            if (!accountNo.Text.StartsWith("DK"))
            {
                accountNo.Text = "DK" + accountNo.Text;
            }
            loan = LoanCtrl.GetLoanByAccountForDischage(accountNo.Text.Trim(), 59);
            // On a failed lookup the box stays editable and the earlier contract, if any, is
            // replaced by null.
            if (loan == null)
            {
                MessageBox.Show("未找到授信合同或合同已执行");
                return;
            }
            // The contract number is locked once a contract is loaded, so the text box cannot
            // drift from the loaded contract.
            accountNo.Enabled = false;
            personalId.Text = loan.PersonalId;
            loanName.Text = loan.LoanName;
            // The credit line is shown as the plain ToString of PermissionMoney, with no number
            // formatting.
            max.Text = loan.PermissionMoney.ToString();
            loanMethod.Text = ConstCtrl.GetNameById(loan.LoanMethod);
            startTime.Text = loan.StartTime;
            // The cash box starts at the full credit line.
            cashBoxControl1.Value = Convert.ToDecimal(loan.PermissionMoney);
            // For method 57 the amount comes from the cash box with xLabel8. For any other method
            // it comes from moneyMove with xLabel4.
            if (loan.LoanMethod != 57)
            {
                moneyMove.Visible = true;
                cashBoxControl1.Visible = false;
                xLabel8.Visible = false;
                xLabel4.Visible = true;
            }
            else
            {
                moneyMove.Visible = false;
                cashBoxControl1.Visible = true;
                xLabel8.Visible = true;
                xLabel4.Visible = false;

            }
        }
        #region 组件设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then releases its own resources in both cases.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.startTime = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.loanMethod = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.personalId = new Core.Controls.XLabel();
            this.loanName = new Core.Controls.XLabel();
            this.max = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.accountNo = new Core.Controls.XTextBox();
            this.cashBoxControl1 = new Core.Controls.CashBoxControl();
            this.query = new Core.Controls.XLabel();
            this.moneyMove = new Core.Controls.XDecimalBox();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(436, 291);
            this.btnSubmit.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(517, 291);
            this.btnCancel.TabIndex = 4;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 23);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(99, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "请输入合同号";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(285, 38);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "投放金人";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(6, 38);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "身份证号";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(22, 189);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 6;
            this.xLabel5.Text = "授信额度";
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.startTime);
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.loanMethod);
            this.xGroupBox1.Controls.Add(this.xLabel7);
            this.xGroupBox1.Controls.Add(this.personalId);
            this.xGroupBox1.Controls.Add(this.loanName);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(16, 58);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(576, 107);
            this.xGroupBox1.TabIndex = 1;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "合同信息";
            // 
            // startTime
            // 
            this.startTime.AutoSize = true;
            this.startTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.startTime.Location = new System.Drawing.Point(357, 72);
            this.startTime.Name = "startTime";
            this.startTime.Size = new System.Drawing.Size(24, 20);
            this.startTime.TabIndex = 11;
            this.startTime.Text = "？";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(285, 72);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 10;
            this.xLabel6.Text = "开始日期";
            // 
            // loanMethod
            // 
            this.loanMethod.AutoSize = true;
            this.loanMethod.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanMethod.Location = new System.Drawing.Point(97, 72);
            this.loanMethod.Name = "loanMethod";
            this.loanMethod.Size = new System.Drawing.Size(16, 20);
            this.loanMethod.TabIndex = 9;
            this.loanMethod.Text = "?";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(6, 72);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 8;
            this.xLabel7.Text = "交易方式";
            // 
            // personalId
            // 
            this.personalId.AutoSize = true;
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(97, 38);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(24, 20);
            this.personalId.TabIndex = 7;
            this.personalId.Text = "？";
            // 
            // loanName
            // 
            this.loanName.AutoSize = true;
            this.loanName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanName.Location = new System.Drawing.Point(357, 38);
            this.loanName.Name = "loanName";
            this.loanName.Size = new System.Drawing.Size(24, 20);
            this.loanName.TabIndex = 6;
            this.loanName.Text = "？";
            // 
            // max
            // 
            this.max.AutoSize = true;
            this.max.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.max.Location = new System.Drawing.Point(113, 189);
            this.max.Name = "max";
            this.max.Size = new System.Drawing.Size(16, 20);
            this.max.TabIndex = 8;
            this.max.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(22, 229);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 4;
            this.xLabel4.Text = "投放金";
            this.xLabel4.Visible = false;
            // 
            // accountNo
            // 
            this.accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.Location = new System.Drawing.Point(117, 20);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new System.Drawing.Size(193, 27);
            this.accountNo.TabIndex = 0;
            this.accountNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xTextBox1_KeyUp);
            // 
            // cashBoxControl1
            // 
            this.cashBoxControl1.IsAllowZero = false;
            this.cashBoxControl1.IsBankAccountVisible = true;
            this.cashBoxControl1.IsIn = false;
            this.cashBoxControl1.IsReadOnly = false;
            this.cashBoxControl1.Location = new System.Drawing.Point(117, 259);
            this.cashBoxControl1.Name = "cashBoxControl1";
            this.cashBoxControl1.Size = new System.Drawing.Size(261, 34);
            this.cashBoxControl1.TabIndex = 9;
            this.cashBoxControl1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.query.Location = new System.Drawing.Point(329, 23);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(39, 20);
            this.query.TabIndex = 27;
            this.query.Text = "查询";
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // moneyMove
            // 
            this.moneyMove.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.moneyMove.Location = new System.Drawing.Point(117, 226);
            this.moneyMove.Name = "moneyMove";
            this.moneyMove.Size = new System.Drawing.Size(75, 27);
            this.moneyMove.TabIndex = 28;
            this.moneyMove.Text = "0";
            this.moneyMove.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyMove.Visible = false;
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(22, 266);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(54, 20);
            this.xLabel8.TabIndex = 29;
            this.xLabel8.Text = "投放金";
            // 
            // LoanDischarge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 339);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.moneyMove);
            this.Controls.Add(this.query);
            this.Controls.Add(this.cashBoxControl1);
            this.Controls.Add(this.max);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.accountNo);
            this.Controls.Add(this.xGroupBox1);
            this.Name = "LoanDischarge";
            this.Text = "放贷";
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.accountNo, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.max, 0);
            this.Controls.SetChildIndex(this.cashBoxControl1, 0);
            this.Controls.SetChildIndex(this.query, 0);
            this.Controls.SetChildIndex(this.moneyMove, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion
        #endregion
    }
}
