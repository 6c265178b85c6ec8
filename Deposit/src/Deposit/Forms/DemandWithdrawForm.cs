/*
 * Handles a withdrawal from a customer account, from picking the account holder through posting
 * the withdrawal and printing the receipt and passbook. Clicking the card-swipe label opens a
 * VoucherPermission dialog, stores the chosen holder in associator and fetches the balance into
 * money. Check validates the cash split, cash on hand, the balance and the introducer. PrintMethod
 * obtains the sequence numbers and paper number that SubmitForAdd later sends with Out41, so those
 * fields must be filled before the submit. PrintAfter then fills the passbook page with the
 * account's unprinted entries and records how many rows have been printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using com.calvelia.deposit.contract;
using com.calvelia.core.model;
using com.calvelia.common.contract;

using Core.Forms;
using Core.Framework;
using Core.Ctrl;

using SomeBusiness.Forms;
using com.calvelia.core.contract;
using com.calvelia.deposit.model;
using BaseBussiness.Mdl;
using BaseBussiness.Forms;
using Account.Forms;
using Convert = System.Convert;
using Core.Enums;

namespace Deposit.Forms
{
    public partial class DemandWithdrawForm : EditForm
    {
        public DemandWithdrawForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Account holder chosen through the card swipe. It stays null until a swipe succeeds, and
        /// Check stops with a prompt while it is null.
        /// </summary>
        public SimpleEmployeeMdl associator = null;
        /// <summary>
        /// Balance fetched at swipe time. PrintMethod prints this minus the withdrawn amount as the
        /// remaining balance, so a balance of 500 and a withdrawal of 200 print 300.
        /// </summary>
        public decimal money = 0;
        /// <summary>
        /// Setting SelectedIndex to -1 leaves no introducer preselected, so Check insists on an
        /// explicit choice.
        /// </summary>
        private void _141_Load(object sender, EventArgs e)
        {
            List<BindComboMdl> bind = ServiceUtil.GetService<IEmployeeServlet>("Employee").QueryBindComboEmployee(Session.ConnCode);
            cbIntroductor.DataSource = bind;
            cbIntroductor.DisplayMember="Text";
            cbIntroductor.ValueMember = "Value";
            cbIntroductor.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds one message from all the problems it finds. Only the missing-swipe case returns
        /// early, so the balance and introducer messages do not appear until an account is chosen.
        /// </summary>
        protected override string Check()
        {
            StringBuilder stringbuilder = new StringBuilder();
            bool valid = true;
            if (!cashBox.IsSuccess)
            {
                stringbuilder.Append("请正确配钞.\r\n");
                valid = false;
            }
            // Only the cash-split check feeds the cash box's Valid state. A cash shortage adds a
            // message but leaves it unchanged.
            cashBox.Valid = valid;
            // Cash on hand matters only when the split is in cash. The amount is compared with
            // Session.Money.
            if (cashBox.IsSuccess && cashBox.Result.IsCash && cashBox.Value > Session.Money)
            {
                stringbuilder.Append("现金不足\r\n");
            }
            
            if (associator == null)
            {
                stringbuilder.Append("请划卡");
                return stringbuilder.ToString();
            }
            // txtMoney holds money.ToString() after a swipe, so this parses back the fetched
            // balance. A balance of 150 and an amount of 200 add the insufficient-balance message.
            if (Convert.ToDecimal(txtMoney.Text) < cashBox.Value)
            {
                stringbuilder.Append("账户余额不足\r\n");
            }
            
            // Resets valid so that the introducer's empty-state marking reflects only its own
            // selection.
            valid = true;

            if (cbIntroductor.SelectedIndex < 0)
            {
                stringbuilder.Append("请选择介绍人\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(cbIntroductor, valid);
            return stringbuilder.ToString();
        }

        protected override int SubmitForAdd()
        {
            int result = 0;
            // The pre-increment passes one more than the sequence PrintMethod fetched and also
            // leaves the field changed. For example, a sequence of 7 gives a paper number ending
            // "007" and Out41 receives 8.
            result = ServiceUtil.GetService<I41Servlet>("Deposit41").Out41(Session.ConnCode,associator.AccountNo, "支取", Convert.ToDouble(cashBox.Value), cbIntroductor.SelectedValue.ToString(),Session.OperCode, cashBox.Result, paperNo, ++businessNum,businessNo);
            return result;
        }
        /// <summary>
        /// Paper number, business counter and business number are set in PrintMethod and consumed
        /// by SubmitForAdd.
        /// </summary>
        private string paperNo;
        private int businessNum;
        private string businessNo;
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                // A sequence of zero or less stops printing and returns false.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }

                // Operator code followed by the sequence padded to three digits, so "A1" with 7
                // gives "A1007". PadLeft never truncates, so 1234 gives "A11234".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                businessNo = ServiceUtil.GetService<I41Servlet>("Deposit41").GetDeposit41Seq(Session.ConnCode);

                using (PrintForm f = new PrintForm())
                {
                    // This local shadows the field. The field is reached as this.money for the
                    // balance.
                    decimal money = cashBox.Value;
                    // A non-positive amount returns false even though both sequence numbers have
                    // already been fetched.
                    if (cashBox.Value <= 0)
                    {
                        return false;
                    }

                    f.Report.ReportPath = @"Rdlc\CurrentOut.rdlc";
                    f.SetNormalCurrentOutParam(businessNo, Convert.ToInt32(PrintMessageLitType.Current_Out), Session.CompanyName,associator.AccountNo, Session.OperCode, associator.Name, money,this.money-money, paperNo,associator.AssociatorCode);
                    f.RefreshReport();
                    f.ShowDialog();
                }
            }
            catch { return false; }
            return true;
        }

        protected override void PrintAfter()
        {
            // If the user cancels, nothing is printed and the print count is not updated.
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=
                DialogResult.OK)
            {
                return;
            }
            try
            {
                using (PrintForm f = new PrintForm())
                {
                    //已经打印
                    int printNum = ServiceUtil.GetService<I41Servlet>("Deposit41").Get41PrintNum(Session.ConnCode,
                                                                                               associator.CardNo);
                    // Rows per passbook page. The source is pre-filled with that many empty rows
                    // so that new entries land on their physical line.
                    int pageNum = CodeCtrl.GetCodeValueForInt("print_num");//一页数量
                    List<RowsForPage> source = new List<RowsForPage>();
                    for (int i = 0; i < pageNum; i++)
                    {
                        source.Add(new RowsForPage());
                    }
                    List<_41ForPrintMdl> notPrints = ServiceUtil.GetService<I41Servlet>("Deposit41").
                                                        QueryByAccountNoNotPrint(Session.ConnCode,
                                                                                 associator.AccountNo);
                    //所有的
                    List<_41ForRemainMdl> allList = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoForPrint(Session.ConnCode, associator.AccountNo);
                    // The running balance starts as the sum of deposits minus withdrawals over
                    // allList, and each printed row then adds its own movement.
                    double remain = 0;
                    foreach (_41ForRemainMdl item in allList)
                    {
                        remain += item.InMoney;
                        remain -= item.OutMoney;
                    }
                    // If pageNum is 20 and printNum is 45, printing starts at row 5 and 15 rows
                    // are left on the page. If pageNum is 0, the modulo throws and the empty catch
                    // swallows it.
                    int rownNowPrint = printNum%pageNum; //当前打印的行
                    int canPrint = pageNum - printNum % pageNum;

                    // Entries beyond the page are not placed in the source, but the count saved
                    // below still includes them.
                    int count = notPrints.Count > canPrint ? canPrint : notPrints.Count;
                    if (notPrints.Count > canPrint)
                    {
                        MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");
                    }
                    for (int i = 0; i < count; i++)
                    {
                        remain += notPrints[i].InMoney;
                        remain -= notPrints[i].OutMoney;
                        source[i + rownNowPrint].Date = Convert.ToDateTime(notPrints[i].OperDate).ToString("yy/MM/dd");
                        // A positive deposit shows as the deposited amount. Otherwise the
                        // withdrawal is shown with a leading minus.
                        source[i + rownNowPrint].Money = notPrints[i].InMoney > 0
                                                             ? Core.Framework.Convert.FormatNum(notPrints[i].InMoney)
                                                             : "-" + Core.Framework.Convert.FormatNum(notPrints[i].OutMoney);
                        source[i + rownNowPrint].Remain = Core.Framework.Convert.FormatNum(Math.Round(Convert.ToDecimal(remain), 2), true);  
                        source[i + rownNowPrint].AbstractMemo = notPrints[i].AbstractMemo;
                        source[i + rownNowPrint].OperName = notPrints[i].OperName;
                        source[i + rownNowPrint].BusinessNo = notPrints[i].BusinessNo;
                    }
                    //更新打印状态,更新已经打印数量
                    int result = ServiceUtil.GetService<I41Servlet>("Deposit41").UpdatePrintStateTrueAndPrintNum(
                        Session.ConnCode, associator.AccountNo, associator.CardNo, notPrints.Count + printNum);
                    // The print state is saved before the report is shown. A failed update throws
                    // into the empty catch, so nothing is printed.
                    if (result < 0)
                    {
                        throw new Exception("Update Fail");
                    }
                    f.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Rows", source));
                    f.Report.ReportPath = @"Rdlc\OutPage.rdlc";
                    f.RefreshReport();
                    f.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the voucher dialog with kind 18. Only an OK result replaces associator and
        /// refreshes the labels and balance, so cancelling keeps the previous holder.
        /// </summary>
        private void xLabel6_Click(object sender, EventArgs e)
        {
            using (VoucherPermission vp = new VoucherPermission())
            {
                vp.kind = 18;
                vp.ShowDialog();
                if (vp.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    associator = vp.result;
                    txtName.Text = associator.Name;
                    txtCardNo.Text = associator.CardNo;
                    txtPersonalId.Text = associator.PersonalId;
                    money = Convert.ToDecimal( ServiceUtil.GetService<I41Servlet>("Deposit41").Get41Remain(Session.ConnCode, associator.AccountNo));
                    txtMoney.Text = money.ToString();
                }
            }
        }
    }
}
