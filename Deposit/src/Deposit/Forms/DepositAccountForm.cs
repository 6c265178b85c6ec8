/*
 * Lists deposit ledger records in a grid and runs passbook printing and interest settlement for
 * one account holder. The associator field is the shared state: btnCard_Click fills it from a card
 * dialog, ChangeAssociatorInfo and ResetAssociatorInfo switch the info panel and buttons to match
 * it, and DataBind chooses between all records and that holder's records by whether it is null.
 * Settlement in btnClear_Click finds the start of the current quarter, computes interest through
 * GHQUtil, prints a slip, asks for confirmation, then posts through DemandDepositCtrl, marks the
 * account cleared, prints pending passbook lines and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using com.calvelia.deposit.contract;
using com.calvelia.deposit.model;
using com.calvelia.core.model;
using com.calvelia.core.contract;
using Core.Framework;
using Core.Ctrl;
using com.calvelia.basebusiness.contract;
using BaseBussiness.Mdl;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using SomeBusiness;
using SomeBusiness.Forms;
using Deposit.Ctrl;
using Deposit.Util;
using Convert = System.Convert;

namespace Deposit.Forms
{
    public partial class DepositAccountForm : Core.Forms.MasterForm
    {
        public DepositAccountForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means no holder is selected. DataBind, ChangeAssociatorInfo and btnClear_Click all
        /// branch on this, and the print methods read its AccountNo and CardNo.
        /// </summary>
        private SimpleEmployeeMdl associator = null;

        private void btnCard_Click(object sender, EventArgs e)
        {

            // Clearing and rebinding first means the grid shows all records while the dialog is
            // open, and it keeps showing them if the dialog is cancelled.
            ResetAssociatorInfo();
            DataBind();
            using (var employeeFind = new VoucherPermission())
            {
                //种类为存单
                employeeFind.kind = 18;
                employeeFind.ShowDialog();
                if (employeeFind.DialogResult == DialogResult.OK)
                {
                    // ChangeAssociatorInfo must run after this assignment, because it rebinds the
                    // grid using the new holder's account number.
                    this.associator = employeeFind.result;
                    ChangeAssociatorInfo();
                    toolStripButton1.Visible = true;
                    // The settlement button is shown only for accounts whose IsInitAccount flag is
                    // false.
                    btnClear.Visible = !associator.IsInitAccount;
                }
                else
                {
                    ResetAssociatorInfo();
                    toolStripButton1.Visible = false;
                    btnClear.Visible = false;
                }
            }

        }

        /// <summary>
        /// 改变专家信息状态
        /// </summary>
        private void ChangeAssociatorInfo()
        {
            // A null holder falls through to the reset path, so the panel and buttons always match
            // the associator state.
            if (this.associator == null)
            {
                ResetAssociatorInfo();
                return;
            }
            this.panel3.Visible = true;
            // Binding before the labels are set fills txtMoney with the account's remaining
            // balance, which btnIn_Click and btnOut_Click later parse.
            DataBind();
            this.txtName.Text = associator.Name;
            this.txtCardNo.Text = associator.CardNo;
            this.txtPersonalId.Text = associator.PersonalId;
            btnIn.Enabled = true;
            btnOut.Enabled = true;
            btnClear.Enabled = true;
        }

        /// <summary>
        /// 重置专家信息状态
        /// </summary>
        private void ResetAssociatorInfo()
        {
            // The grid source is left unchanged here. Callers such as btnRefresh_Click call
            // DataBind afterwards to show all records again.
            associator = null;
            this.panel3.Visible = false;
            this.txtName.Text = "";
            this.txtCardNo.Text = "";
            this.txtPersonalId.Text = "";
            this.txtMoney.Text = "";
            btnIn.Enabled = false;
            btnOut.Enabled = false;
            btnClear.Enabled = false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ResetAssociatorInfo();
            DataBind();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            using (TransactionForm frm = new TransactionForm())
            {
                frm.associator = associator;
                // Parses the balance label that DataBind filled. This depends on the button being
                // enabled only after ChangeAssociatorInfo, since an empty label would make
                // Convert.ToDecimal throw.
                frm.money = Convert.ToDecimal(txtMoney.Text);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Rebinds only on OK, so the grid and balance refresh only after the
                    // transaction dialog reports success.
                    DataBind();
                }
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            using (TransactionForm frm = new TransactionForm())
            {
                frm.associator = associator;
                // Same flow as btnIn_Click: both open TransactionForm with the holder and the
                // current balance.
                frm.money = Convert.ToDecimal(txtMoney.Text);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    DataBind();
                }
            }
        }

        /// <summary>
        /// Reprints one selected grid row at its original line position on the passbook page. All
        /// other lines on the page stay blank.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            try
            {
                using (var printForm = new PrintForm())
                {
                    if (this.xDataGrid1.SelectedRows.Count != 1)
                    {
                        // The outer catch turns this into the generic message box, so this text is
                        // not shown to the user.
                        throw new Exception("只能选择一行打印！");
                    }
                    int iId = Convert.ToInt32(this.xDataGrid1.SelectedRows[0].Cells["iId"].Value);
                    int startNum = 0;
                    // The running balance starts from the server's reprint base. Each row with a
                    // smaller iId then adds its deposit and subtracts its withdrawal, and is also
                    // counted in startNum.
                    Decimal remain = Convert.ToDecimal(ServiceUtil.GetService<I41Servlet>("Deposit41").Get41RemainForReprint(Session.ConnCode, associator.AccountNo));
                    foreach (DataGridViewRow row in this.xDataGrid1.Rows)
                    {

                        if (Convert.ToInt32(row.Cells["iId"].Value) < iId)
                        {
                            startNum++;
                            remain += Convert.ToDecimal(row.Cells["in_money"].Value);
                            remain -= Convert.ToDecimal(row.Cells["out_money"].Value);
                        }
                    }
                    // print_num is the number of lines per passbook page, and one empty
                    // RowsForPage is made for each line.
                    int rowNum = CodeCtrl.GetCodeValueForInt("print_num");
                    List<RowsForPage> printMdls = new List<RowsForPage>();
                    for (int i = 0; i < rowNum; i++)
                    {
                        printMdls.Add(new RowsForPage());
                    }
                    // Worked example: with 20 lines per page and 23 earlier rows, addNum is 3, so
                    // the entry prints on the fourth line of the page.
                    int addNum = startNum % rowNum;
                    decimal inMoney = Convert.ToDecimal(this.xDataGrid1.SelectedRows[0].Cells["in_money"].Value);
                    decimal outMoney = Convert.ToDecimal(this.xDataGrid1.SelectedRows[0].Cells["out_money"].Value);
                    // The selected row's own movement is included, so the printed balance is the
                    // balance after that transaction.
                    remain += inMoney;
                    remain -= outMoney;
                    printMdls[addNum].Date = Convert.ToDateTime(this.xDataGrid1.SelectedRows[0].Cells["oper_date"].Value).ToString("yy/MM/dd");
                    // Deposits print as the positive in_money. Any row with in_money of zero
                    // prints its out_money with a leading minus sign.
                    printMdls[addNum].Money = inMoney > 0 ? Core.Framework.Convert.FormatNum(inMoney) : "-" + Core.Framework.Convert.FormatNum(outMoney);
                    printMdls[addNum].Remain = Core.Framework.Convert.FormatNum(Math.Round(remain, 2), true);
                    printMdls[addNum].AbstractMemo = this.xDataGrid1.SelectedRows[0].Cells["abstract_Memo"].Value.ToString();
                    printMdls[addNum].BusinessNo = this.xDataGrid1.SelectedRows[0].Cells["business_no"].Value.ToString();
                    printMdls[addNum].OperName = this.xDataGrid1.SelectedRows[0].Cells["OperName"].Value.ToString();
                    //更新是否打印
                    int result = 0;

                    // Print state is updated only for rows not yet printed. For reprints, result
                    // stays 0 and passes the check below.
                    if (!Convert.ToBoolean(this.xDataGrid1.SelectedRows[0].Cells["isPrint"].Value))
                    {
                        result = ServiceUtil.GetService<I41Servlet>("Deposit41").UpdatePrintStateTrueAndPrintNumById(Session.ConnCode, iId, associator.CardNo);
                    }

                    if (result < 0)
                    {
                        throw new Exception("Update Fail");
                    }

                    //打印存折

                    printForm.Report.DataSources.Add(new ReportDataSource("Rows", printMdls));
                    // The report reads the page list through the data source named "Rows". Every
                    // line is passed, so the filled one lands at its page position.
                    printForm.Report.ReportPath = "Rdlc\\InPage.rdlc";
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
        }

        private void DataBind()
        {
            // With no holder, all records are shown and the balance label is cleared. Otherwise
            // the holder's records are shown in creation-time order, and the label is set to the
            // server's remaining balance.
            if (this.associator == null)
            {
                var model = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryAll41(Session.ConnCode);
                this.xDataGrid1.DataSource = model;
                this.txtMoney.Text = string.Empty;
            }
            else
            {
                this.xDataGrid1.DataSource = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoOrderByCreateTime(Session.ConnCode, associator.AccountNo);
                this.txtMoney.Text = ServiceUtil.GetService<I41Servlet>("Deposit41").Get41Remain(Session.ConnCode, associator.AccountNo).ToString();
            }
        }

        private void DepositAccountForm_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected holder, because every step below uses its account
            // number.
            if (this.associator == null)
            {
                return;
            }
            //先算本金*活期利率，减去已支取活期利息，再加上本金，得出结清时应给的金额
            if (MessageBox.Show("进行此操作后利息将结清，但也会导致该账户不可用。\r\n点确定后继续", "是否进行利息结清", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //-----计算利息-----


                //先算全部活期利息
                double isSettled = ServiceUtil.GetService<I41Servlet>("Deposit41").GetInterestFor15LendNotSettledByeAccountNo(Session.ConnCode, this.associator.AccountNo);
                //可存取活期利息
                double canUseQHInterest = 0;
                ////（已过季的利息+该季到现在日期的利息）- 已支取的利息 = 可支取利息
                decimal ghqInterest = Convert.ToDecimal(0);

                // Server time is used rather than the local clock, so the rate lookup and the
                // posting date come from the same source.
                DateTime curTime = Session.ServerTime;
                string accNo = this.associator.AccountNo;
                // Interest is counted up to the day before today, and that date sets the quarter.
                DateTime endTime = DateUtil.ToDate(DateUtil.DayBefore(curTime));

                //最初计息时间
                DateTime initTime = endTime;
                //获得各季结息时间
                DateTime march20 = new DateTime(endTime.Year, 3, 20);
                DateTime june20 = new DateTime(endTime.Year, 6, 20);
                DateTime september20 = new DateTime(endTime.Year, 9, 20);
                DateTime december20 = new DateTime(endTime.Year, 12, 20);

                // Finds the start of the current interest quarter from the settlement days Mar 20,
                // Jun 20, Sep 20 and Dec 20, using IsLater against each. For example, an endTime
                // of May 10 is after Mar 20 but not after Jun 20, so initTime becomes Mar 21. An
                // endTime on or before Mar 20 begins from Dec 21, passed through
                // DateUtil.YearBefore.
                if (!DateUtil.IsLater(endTime, march20))
                {
                    initTime = new DateTime(endTime.Year, 12, 21);
                    initTime = DateUtil.YearBefore(initTime);
                }
                else
                {
                    if (DateUtil.IsLater(endTime, march20) && !DateUtil.IsLater(endTime, june20))
                    {
                        initTime = new DateTime(endTime.Year, 3, 21);
                    }
                    else
                    {
                        if (DateUtil.IsLater(endTime, june20) && !DateUtil.IsLater(endTime, september20))
                        {
                            initTime = new DateTime(endTime.Year, 6, 21);
                        }
                        else
                        {
                            if (DateUtil.IsLater(endTime, september20) && !DateUtil.IsLater(endTime, december20))
                            {
                                initTime = new DateTime(endTime.Year, 9, 21);
                            }
                            else
                            {
                                if (DateUtil.IsLater(endTime, december20))
                                {
                                    initTime = new DateTime(endTime.Year, 12, 21);
                                }

                            }
                        }
                    }
                }


                //获得三方股份制利率
                double ghq_interest = ServiceUtil.GetService<IInterestServlet>("Interest").GetGHQInterest(Session.ConnCode, curTime.ToString());
                //获取最大三方股份制利息
                decimal maxIn = GHQUtil.GetGHQInterest(Convert.ToDecimal(ghq_interest), initTime, endTime, accNo);

                //获取结息需要最后存入该账户的本金
                if (maxIn > 0)
                {
                    //最大本金 - 已存本金 = 该次存入
                    ghqInterest = maxIn - Convert.ToDecimal(canUseQHInterest);
                }
                //--------------
                decimal inTransit = new decimal(0);

                // Worked example: a ghqInterest of 12.50 with isSettled of 4.00 gives an inTransit
                // of 8.50. The result is negative whenever isSettled is larger.
                inTransit = ghqInterest //剩余本金利息
                    - Convert.ToDecimal(isSettled);//已支取活期利息

                //获取业务序号
                int seq = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                // A non-positive sequence throws, and nothing in this handler catches it, so
                // settlement stops before anything is printed or posted.
                if (seq <= 0)
                {
                    throw new Exception("程序异常");
                }
                // The paper number is the operator code followed by the sequence, padded to
                // three digits, as on the other slips. For example, code 07 with sequence 5 gives
                // 07005. Sequences above 999 are not truncated.
                string paperNo = Session.OperCode + seq.ToString().PadLeft(3, '0');
                // The business number is fetched before printing so that the slip and the posted
                // record carry the same value.
                string businessNo = ServiceUtil.GetService<I41Servlet>("Deposit41").GetDeposit41Seq(Session.ConnCode);
                // The slip is printed before the teller confirms, so cancelling at the next prompt
                // still leaves a printed slip, with nothing recorded.
                PrintBefor(paperNo,businessNo,ghqInterest);
                if (MessageBox.Show("确认结清利息？", "确认结清？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                //结清利息
                int result = DemandDepositCtrl.DealInterest(accNo,  inTransit, ghqInterest, curTime, paperNo, seq + 1, businessNo);
                if (result < 0)
                {
                    MessageBox.Show("结息失败");
                    return;
                }
                // Marks the account cleared. The passbook print below then picks up the unprinted
                // lines, including the settlement.
                result = ServiceUtil.GetService<I41Servlet>("Deposit41").SetIsClear(Session.ConnCode, associator.AccountNo);
                //存折补登
                Print();
                // Rebinding refreshes txtMoney, which the alert reads to show the balance after
                // settlement.
                DataBind();
                ViewMethod.ShowAlertForm("结息成功，目前账户余额" + this.txtMoney.Text);
            }
        }

        private void xDataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// 打印存折
        /// </summary>
        private void Print()
        {
            // Prints every unprinted line that still fits on the current passbook page, continuing
            // after the lines already printed.
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            try
            {
                using (var printForm = new PrintForm())
                {
                    //获取账户下已打印的账户数
                    int startNum = ServiceUtil.GetService<I41Servlet>("Deposit41").Get41PrintNum(Session.ConnCode, this.associator.CardNo);

                    //1. 获取页面数目
                    int rowNum = CodeCtrl.GetCodeValueForInt("print_num");

                    List<RowsForPage> pm = new List<RowsForPage>();

                    for (int i = 0; i < rowNum; i++)
                    {
                        pm.Add(new RowsForPage());
                    }

                    //获取打印信息（查询所有没打印的、报错不能打印的部分打印算利息算到一起可以把以前的支取打印出来就行了不用管）
                    List<_41ForPrintMdl> printDatas = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoNotPrint(Session.ConnCode, this.associator.AccountNo);
                    //查询所有打印过的记录
                    List<_41ForRemainMdl> printMdls = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoForPrint(Session.ConnCode, this.associator.AccountNo);
                    //然后用余额先计算已经打印的余额
                    double remain = 0;
                    // The opening balance is the net of all previously printed records, so each
                    // new line continues their running total.
                    foreach (var item in printMdls)
                    {
                        //计算余额
                        remain += item.InMoney;
                        remain -= item.OutMoney;
                    }
                    //根据修改完页面需要的类数据初始化
                    //2.计算页面开始位置(余数)
                    //3. 填充本金信息，计算余额和余额转大写
                    int addNum = startNum % rowNum;
                    //4. 填充之后的账户信息的余额信息
                    //计算可添加行数
                    int startNum1 = rowNum - startNum % rowNum;
                    //计算新增行数
                    int addNum1 = printDatas.Count > startNum1 ? startNum1 : printDatas.Count;
                    //添加信息
                    if (printDatas.Count > startNum1)
                        MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");
                    // i + addNum stays below rowNum because addNum1 is never more than the free
                    // lines left.
                    for (int i = 0; i < addNum1; i++)
                    {
                        //计算余额
                        remain += printDatas[i].InMoney;
                        remain -= printDatas[i].OutMoney;
                        // The date uses the culture's short date format, whereas the reprint path
                        // uses yy/MM/dd.
                        pm[i + addNum].Date = Convert.ToDateTime(printDatas[i].OperDate).ToShortDateString();
                        pm[i + addNum].Money = printDatas[i].InMoney > 0 ? Core.Framework.Convert.FormatNum(printDatas[i].InMoney) : "-" + Core.Framework.Convert.FormatNum(printDatas[i].OutMoney);
                        pm[i + addNum].Remain = Core.Framework.Convert.FormatNum(Math.Round(Convert.ToDecimal(remain), 2), true);
                        pm[i + addNum].AbstractMemo = printDatas[i].AbstractMemo;
                        pm[i + addNum].OperName = printDatas[i].OperName;
                        pm[i + addNum].BusinessNo = printDatas[i].BusinessNo;
                    }

                    //更新是否打印
                    int result = ServiceUtil.GetService<I41Servlet>("Deposit41").UpdatePrintStateTrueAndPrintNum(Session.ConnCode, this.associator.AccountNo, associator.CardNo, printDatas.Count + startNum);
                    if (result < 0)
                    {
                        throw new Exception("Update Fail");
                    }


                    //打印存折
                    printForm.Report.DataSources.Add(new ReportDataSource("Rows", pm));
                    printForm.Report.ReportPath = "Rdlc\\InPage.rdlc";
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }
        /// <summary>
        /// 结清利息之前打印最后一次的利息单以方便会计记账
        /// </summary>
        /// <param name="paperNo"></param>
        /// <param name="businessNo"></param>
        private void PrintBefor(string paperNo,string businessNo,decimal money)
        {
            // Prints the settlement slip for posting before confirmation. The empty catch lets
            // settlement continue to the confirmation prompt even if printing fails.
            try
            {
                using (var printForm = new PrintForm())
                {
                    string accountName = string.Empty;

                    //打印表头，表头都一样
                    printForm.Report.ReportPath = "Rdlc\\Move.rdlc";

                    // The same amount is passed as both line amounts and as the total, with the
                    // paper number on the slip.
                    printForm.SetNormalMoveParam("结清利息", new int[] { 15 }, new int[] { 13}, new decimal[] { money }, new decimal[] { money }, money,paperNo);
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
                
            }
        }
    }
}
