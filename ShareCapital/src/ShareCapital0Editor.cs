/*
 * Pays out share capital for one member, who is picked by card swipe or identity lookup, under one
 * of three share types: founder shares (fr), ordinary member shares (tr), and per-item member
 * shares (dtr), which is offered only when the Net_jieru switch is open. Picking a member fills
 * the ID label and clears any earlier selection through ChangeAssociatorInfo. Each type's
 * CheckedChanged handler then loads the balance that can be paid out, and the per-item type also
 * loads one chosen item and its dividend. PrintMethod draws businessNum, paperNo and businessNo
 * and prints the vouchers, SubmitForAdd passes those same fields to the service, and PrintAfter
 * prints the passbook lines, so PrintMethod has to run before SubmitForAdd. The fields shared by
 * these methods are associator, shareCapitalBusiness and the server time held in now.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Core.Framework;
using Core.Forms;
using Core.Ctrl;
using Microsoft.Reporting.WinForms;
using com.calvelia.sharecapital.contract;
using com.calvelia.sharecapital.model;
using com.calvelia.common.model;
using BaseBussiness.Forms;
using Common.Util;
using SomeBusiness.Forms;
using Core.Model;
using com.calvelia.core.model;
using com.calvelia.core.contract;
using Convert = System.Convert;

namespace ShareCapital.Forms
{
    public partial class ShareCapital0Editor : EditForm
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires the Load, Click and CheckedChanged
        /// handlers below. The three share-type buttons start hidden.
        /// </summary>
        public ShareCapital0Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the same card-permission dialog as pCard_Click. On cancel it clears only the member
        /// and the ID label, and it leaves the share-type buttons as they were, while pCard_Click
        /// calls Reset and hides them.
        /// </summary>
        private void xLabel1_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog only after its result member has been copied
            // into associator.
            using (VoucherPermission reset = new VoucherPermission())
            {
                reset.ShowDialog();
                if (DialogResult.OK == reset.DialogResult)
                {
                    associator = reset.result;
                    this.ChangeAssociatorInfo();
                }
                else
                {
                    associator = null;
                    lblPersonalId.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Runs once when the form loads. It hides the per-item option when the switch is closed
        /// and captures the server time.
        /// </summary>
        private void ShareCapitalEditor_Load(object sender, EventArgs e)
        {
            if (!Session.GetSwitchOpened(SwitchCode.Net_jieru))
            {
                dtr.Visible = false;
            }

            // Maturity checks and dividend calculations all use this one snapshot, so the time
            // does not move forward while the form stays open.
            now = Session.ServerTime;
        }

        /// <summary>
        /// Every rule that fails appends one line to the message, and the whole text is returned.
        /// The outstanding-loan rule is different: it returns at once with only its own line, so
        /// none of the later checks run.
        /// </summary>
        protected override string Check()
        {
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            bool isValid = true;

            // Per-item withdrawals skip the loan lookup. In every other case, including when no
            // type is selected, the member's remaining loan is queried, and it is taken as 0 when
            // no member is chosen.
            if (dtr.Visible && dtr.Checked == true)
            { }
            else
            {
                /**********************
                 * 由于这里有多处调用
                 * 所以逻辑规则放在中间层,action间不应该相互调用
                 ***************/
                double remainLoan = associator == null ? 0 : Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetRemainLoanByPersonalId(Session.ConnCode, associator.PersonalId);
                // Example: remainLoan 1500.0 returns only the loan message. The balance, cash and
                // allocation checks are not reached.
                if (remainLoan > 0)
                {
                    strb.Append("该社员有未完成贷款， 不允许进行退股\r\n");
                    return strb.ToString();
                }
            }
            // A failed note allocation adds a message and also marks the cash box invalid through
            // its Valid property.
            if (cashBox.IsSuccess == false)
            {
                strb.Append("请正确配钞.\r\n");
                isValid = false;
            }
            cashBox.Valid = isValid;

            // Only empty text triggers this. Reset and the cancel path of xLabel1_Click are what
            // set the label empty.
            if (string.IsNullOrEmpty(lblPersonalId.Text))
            {
                strb.Append("未划股金证\r\n");
            }
            // The balance check runs only for a positive amount. "?" or empty text in txtMoney
            // counts as no balance.
            if (cashBox.Value > 0)
            {
                decimal balance;
                // Example: with txtMoney "1000.00", an amount of 1200 fails and an amount of 800
                // passes.
                if (!decimal.TryParse(txtMoney.Text, out balance) || cashBox.Value > balance)
                {
                    strb.Append("账户余额不足\r\n");
                }
            }

            // Applies only when the principal is paid in cash. Principal and dividend are added
            // together and compared with the session's Money. Example: 3000 + 120 = 3120, which is
            // greater than 3100, so the message is added.
            if (cashBox.Result != null && cashBox.Result.IsCash && (cashBox.Value + cashBoxInterest.Value > Core.Framework.Session.Money))
            {
                strb.Append("现金不足\r\n");
            }

            // SubmitForAdd merges both CashParam results into one for per-item payouts, so a cash
            // principal with a non-cash dividend, or the reverse, is rejected here. This check
            // runs only when there is a dividend and both results exist.
            if (cashBoxInterest.Value > 0 && cashBox.Result != null && cashBoxInterest.Result != null)
                if (cashBox.Result.IsCash != cashBoxInterest.Result.IsCash)
                {
                    strb.Append("配钞失败，请全部使用相同方式配钞\r\n");
                }
            return strb.ToString();
        }

        /// <summary>
        /// The three branches are separate ifs, not else-ifs. result holds the return value of the
        /// last branch that ran, and it stays 0 when none ran. Every branch passes ++businessNum,
        /// one past the number PrintMethod put into paperNo. Example: GetBusinessSeq returns 7 and
        /// paperNo ends in "007", so the service receives 8.
        /// </summary>
        protected override int SubmitForAdd()
        {
            int result = 0;
            if (fr.Visible && fr.Checked == true)
            {
                // The founder payout sends Session.OperCode in the position where the other two
                // calls send the introducer text. It passes only the principal's CashParam.
                result = Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").AddShareCapitalOutForInit(Session.ConnCode,
                                                                                                                   associator.AccountNo,
                                                                                                                   Session.OperCode,
                                                                                                                   Convert.ToDouble(cashBox.Value),
                                                                                                                   lblPersonalId.Text,
                                                                                                                   Session.OperCode,
                                                                                                                   cashBox.Result,
                                                                                                                   paperNo,
                                                                                                                   ++businessNum,
                                                                                                                   txtAbstractMemo.Text,
                                                                                                                   businessNo,
                                                                                                                   0,
                                                                                                                   0);
            }
            
            // This branch tests only Checked, unlike the fr and dtr branches, which also require
            // the button to be visible.
            if (tr.Checked == true)
            {
                result = Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").AddShareCapitalOutForNormNotDeposit(Session.ConnCode,
                                                                                                                   associator.AccountNo,
                                                                                                                   txtIntroductor.Text,
                                                                                                                   Convert.ToDouble(cashBox.Value),
                                                                                                                   lblPersonalId.Text,
                                                                                                                   Session.OperCode,
                                                                                                                   cashBox.Result,
                                                                                                                   paperNo,
                                                                                                                   ++businessNum,
                                                                                                                   txtAbstractMemo.Text,
                                                                                                                   businessNo,
                                                                                                                   0);
            }
             
            // This branch relies on shareCapitalBusiness, which is loaded when dtr is checked and
            // an item is picked in dtr_CheckedChanged.
            if (dtr.Visible && dtr.Checked == true)
            {
                // The partial early payout is chosen when the item has not reached its end time
                // and the amount is less than its full In_money. Example: In_money 10000, not yet
                // matured, and 4000 entered through the partial-withdrawal link: the partial call
                // runs with 10000 as the item amount and 4000 as the last argument. If the item
                // has matured, or if 10000 is entered, the normal call below runs instead.
                if (DateUtil.IsBefore(now, Convert.ToDateTime(shareCapitalBusiness.EndTime)) && cashBox.Value < Convert.ToDecimal(shareCapitalBusiness.In_money))
                {
                    result = Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").AddShareCapitalPartPreOutForNormal(Session.ConnCode,
                                                                                                                          associator.AccountNo,
                                                                                                                          txtIntroductor.Text,
                                                                                                                          shareCapitalBusiness.In_money,
                                                                                                                          lblPersonalId.Text,
                                                                                                                          Session.OperCode,
                                                                                                                          CashParamUtil.CombineCashParam(
                                                                                                                          new List<CashParam>()
                                                                                                                                        {
                                                                                                                                            cashBox.Result,cashBoxInterest.Result
                                                                                                                                        }
                                                                                                                          ),
                                                                                                                          paperNo,
                                                                                                                                          ++businessNum,
                                                                                                                                          txtAbstractMemo.Text, businessNo, 0,
                                                                                                                                          shareCapitalBusiness.Id,
                                                                                                                                          Convert.ToDouble(cashBoxInterest.Value),Convert.ToDouble(cashBox.Value));
                }
                else
                {
                    // The full payout sends the principal and the dividend, and their two
                    // CashParams are merged into one.
                    result = Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").AddShareCapitalOutForNormal(Session.ConnCode,
                                                                                                                          associator.AccountNo,
                                                                                                                          txtIntroductor.Text,
                                                                                                                          Convert.ToDouble(cashBox.Value),
                                                                                                                          lblPersonalId.Text,
                                                                                                                          Session.OperCode,
                                                                                                                          CashParamUtil.CombineCashParam(
                                                                                                                          new List<CashParam>()
                                                                                                                                        {
                                                                                                                                            cashBox.Result,cashBoxInterest.Result
                                                                                                                                        }
                                                                                                                          ),
                                                                                                                          paperNo,
                                                                                                                                          ++businessNum,
                                                                                                                                          txtAbstractMemo.Text, businessNo, 0,
                                                                                                                                          shareCapitalBusiness.Id,
                                                                                                                                          Convert.ToDouble(cashBoxInterest.Value));
                }
                
            }
            return result;
        }

        private void xDecimalBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void xDecimalBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only after the teller confirms that the passbook printer is ready. It fills one
        /// passbook page with the records that have not been printed yet, saves the new print
        /// count, and then shows the page. Any exception is caught and replaced by one generic
        /// message box.
        /// </summary>
        protected override void PrintAfter()
        {
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=
                DialogResult.OK)
            {
                return;
            }
            try
            {
                using (PrintForm printForm = new PrintForm())
                {
                    // printNum is the number of passbook lines already printed for this card. It
                    // decides where the next line lands on the page.
                    int printNum = Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetPrintNum(
                                                                                                              Session.ConnCode,
                                                                                                              associator.CardNo);
                    //全局参数配置
                    //打印存折行数
                    var rowNumForPrint = Core.Ctrl.CodeCtrl.GetCodeValueForInt("print_num");
                    // Blank rows are created so that the report always has one full page of
                    // print_num rows. Records are written into these rows starting at the current
                    // offset.
                    var rows = new List<BaseBussiness.Mdl.RowsForPage>();
                    for (int i = 0; i < rowNumForPrint; i++)
                    {
                        rows.Add(new BaseBussiness.Mdl.RowsForPage());
                    }

                    var displacement = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").QueryNotPrintRows(
                                                                                                         Session.ConnCode,
                                                                                                         associator.AccountNo);
                    var shareCapitalFrist =
                        ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").
                            QueryAllForRemain(Session.ConnCode, associator.AccountNo);
                    // The running balance starts as the sum of InMoney minus OutMoney over the
                    // records returned by QueryAllForRemain. Each printed record then adds its own
                    // net amount to it.
                    double num = 0;
                    foreach (var share in shareCapitalFrist)
                    {
                        num += share.InMoney;
                        num -= share.OutMoney;
                    }
                    // Example: print_num 20 and printNum 45 give displace 5 and remainRows 15, so
                    // printing starts on row 6. With 18 unprinted records, forNum is 15 and the
                    // page-overflow message is shown. If print_num is 0, the modulo throws, and
                    // the catch turns that into the generic message.
                    int displace = printNum % rowNumForPrint;
                    int remainRows = rowNumForPrint - printNum % rowNumForPrint;
                    int forNum = displacement.Count > remainRows ? remainRows : displacement.Count;
                    if (displacement.Count > remainRows)
                        MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");

                    for (int i = 0; i < forNum; i++)
                    {
                        num += displacement[i].InMoney;
                        num -= displacement[i].OutMoney;
                        // Dates are printed in a short two-digit-year form, for example 24/03/05.
                        rows[(i + displace)].Date = Convert.ToDateTime(displacement[i].OperDate).ToString("yy/MM/dd");
                        rows[(i + displace)].BusinessNo = displacement[i].BusinessNo;
                        // A record with positive InMoney is printed as a deposit line. Any other
                        // record is printed as a withdrawal, with a minus sign in front of its
                        // OutMoney.
                        if (displacement[i].InMoney > 0)
                        {
                            rows[(i + displace)].AbstractMemo = "入股";
                            rows[(i + displace)].Money = Core.Framework.Convert.FormatNum(displacement[i].InMoney);
                        }
                        else
                        {
                            rows[(i + displace)].AbstractMemo = "退股";
                            rows[(i + displace)].Money = "-" + Core.Framework.Convert.FormatNum(displacement[i].OutMoney);
                        }

                        // The balance is rounded to 2 decimal places before formatting, so every
                        // line shows the running total after that record.
                        rows[(i + displace)].Remain = Core.Framework.Convert.FormatNum(decimal.Round(Convert.ToDecimal(num), 2), true);
                        rows[(i + displace)].OperName = displacement[i].OperName;
                    }

                    // The stored count grows by every unprinted record, including any that did not
                    // fit on this page, so the next print starts after all of them.
                    var result =
                        Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").
                            UpdatePrintStateTrueAndPrintNum(Session.ConnCode, associator.AccountNo, associator.CardNo,
                                                            (displacement.Count + printNum));
                    // A failed update throws before the report is shown, so nothing is printed
                    // unless the new print count has been saved.
                    if (result < 0)
                    {
                        throw new Exception("Update Fail");
                    }

                    printForm.Report.DataSources.Add(new ReportDataSource("Rows", rows));
                    printForm.Report.ReportPath = "Rdlc\\OutPage.rdlc";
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
        /// Draws the sequence numbers and prints the withdrawal voucher. For per-item payouts it
        /// also prints a dividend voucher and, for a partial payout, a deposit voucher for the
        /// amount left in the item. It returns false when no sequence number is available or when
        /// the amount is not positive. Any exception is rethrown as one generic exception, and the
        /// original error is dropped.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                businessNum = Core.Framework.ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }
                // The operator code is followed by the sequence number, padded with zeros to at
                // least 3 digits. Example: 7 becomes "007" and 1234 stays "1234". SubmitForAdd
                // later sends paperNo and businessNo to the service.
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                businessNo = Core.Framework.ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetShareCapitalSeq(Session.ConnCode);
                MessageBox.Show("请准备好支取凭证，按确定打印支取凭证", "凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                using (PrintForm printForm = new PrintForm())
                {
                    string remark = string.Empty;
                    decimal subCashBoxValue = cashBox.Value;
                    // A zero or negative amount ends here without printing, after the sequence
                    // numbers have already been fetched.
                    if (cashBox.Value <= 0) return false;
                    printForm.Report.ReportPath = "Rdlc\\VoucherOut.rdlc";

                    // The founder subject code is used only when the founder type is both visible
                    // and checked. Every other type uses the ordinary code.
                    printForm.SetNormalVoucherOutParam(businessNo,
                                                       (fr.Visible && fr.Checked == true) ? (int)SubjectCode.IFSHAREFSR : (int)SubjectCode.IFSHAREGR,
                                                        Session.CompanyName,
                                                        associator.AccountNo,
                                                        Session.OperCode,
                                                        associator.Name,
                                                        fr.Visible && fr.Checked == true,
                                                        cashBox.Value,
                                                        paperNo,
                                                        associator.AssociatorCode);
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }

                if (dtr.Visible && dtr.Checked == true)
                {
                    // 分红另打分红支取凭证，凭证单号顺延一号
                    if (cashBoxInterest.Value > 0)
                    {
                        MessageBox.Show("请准备好支取凭证，按确定打印分红支取凭证", "凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Example: if businessNum was 7, the dividend voucher uses "…008".
                        // SubmitForAdd then passes 9.
                        paperNo = Session.OperCode + (++businessNum).ToString().PadLeft(3, '0');
                        using (PrintForm printForm = new PrintForm())
                        {
                            printForm.Report.ReportPath = "Rdlc\\VoucherOutBonus.rdlc";
                            printForm.SetNormalVoucherOutBonusParam(businessNo, 215, Session.CompanyName, associator.AccountNo, Session.OperCode,
                                                                    associator.Name, false, cashBoxInterest.Value, paperNo, associator.AssociatorCode);
                            printForm.RefreshReport();
                            printForm.ShowDialog();
                        }
                    }
                    // A payout smaller than the item's amount counts as a partial withdrawal, and
                    // the rest is printed as a new deposit. If txtMoney still shows "?", the
                    // conversion throws, and the catch turns that into the generic exception.
                    if (cashBox.Value < Convert.ToDecimal(txtMoney.Text))
                    {
                        MessageBox.Show("请准备好存入凭证，按确定打印存入凭证", "凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        using (PrintForm printForm = new PrintForm())
                        {
                            string remark = string.Empty;
                            decimal subCashBoxValue = cashBox.Value;
                            if (cashBox.Value <= 0) return false;
                            printForm.Report.ReportPath = "Rdlc\\VoucherIn.rdlc";

                            // The deposit amount is the item's amount minus the payout. Example:
                            // 10000 − 4000 = 6000. This voucher uses the member's creating
                            // operator code and the original start date.
                            printForm.SetNormalVoucherInParam(businessNo,
                                                               (fr.Visible && fr.Checked == true) ? (int)SubjectCode.IFSHAREFSR : (int)SubjectCode.IFSHAREGR,
                                                                Session.CompanyName,
                                                                associator.AccountNo,
                                                                associator.CreateOperCode,
                                                                associator.Name,
                                                                false,
                                                                Convert.ToDecimal(txtMoney.Text) - subCashBoxValue,
                                                                paperNo,
                                                                associator.AssociatorCode, txtStartTime.Text);
                            printForm.RefreshReport();
                            printForm.ShowDialog();
                        }
                    }
                }
            }
            catch
            {
                throw new Exception("printFailt");
            }
            return true;
        }

        /// <summary>
        /// Card-swipe lookup. OK loads the chosen member, and cancel clears the form through Reset.
        /// </summary>
        private void pCard_Click(object sender, EventArgs e)
        {
            using (VoucherPermission reset = new VoucherPermission())
            {
                reset.ShowDialog();
                if (DialogResult.OK == reset.DialogResult)
                {
                    associator = reset.result;
                    this.ChangeAssociatorInfo();
                }
                else
                {
                    Reset();
                }
            }
        }

        /// <summary>
        /// After this runs, no share type can be picked and no amount can be entered until a member
        /// is chosen again.
        /// </summary>
        private void Reset()
        {
            associator = null;
            lblPersonalId.Text = string.Empty;
            xPart.Visible = false;
            cashBox.IsReadOnly = true;
            fr.Visible = false;
            tr.Visible = false;
            dtr.Visible = false;
        }

        /// <summary>
        /// Identity-document lookup. It behaves like pCard_Click but uses the personal-permission
        /// dialog.
        /// </summary>
        private void pPersonal_Click(object sender, EventArgs e)
        {
            using (BaseBussiness.Forms.PersonalPermission reset = new BaseBussiness.Forms.PersonalPermission())
            {
                reset.ShowDialog();
                if (DialogResult.OK == reset.DialogResult)
                {
                    associator = reset.result;
                    this.ChangeAssociatorInfo();
                }
                else
                {
                    Reset();
                }
            }
        }

        /// <summary>
        /// Lets the teller overwrite the prefilled full item amount. SubmitForAdd and PrintMethod
        /// then treat a smaller amount on an item that has not matured as a partial withdrawal.
        /// </summary>
        private void xPart_Click(object sender, EventArgs e)
        {
            cashBox.IsReadOnly = false;
        }

        private void ShareTypeChaged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing when associator is null. Only founder accounts see the founder type, the
        /// per-item type follows the switch, and the ordinary type is always shown.
        /// </summary>
        private void ChangeAssociatorInfo()
        {
            if (associator != null)
            {
                lblPersonalId.Text = associator.PersonalId;
                txtIsInitAccount.Visible = associator.IsInitAccount;
                fr.Visible = associator.IsInitAccount;
                dtr.Visible = Session.GetSwitchOpened(SwitchCode.Net_jieru);
                tr.Visible = true;
                // A newly chosen member starts with no share type selected and no amounts loaded.
                fr.Checked = false;
                tr.Checked = false;
                dtr.Checked = false;
                shareCapitalBusiness = null;
                txtMoney.Text = string.Empty;
                cashBox.Value = 0;
                cashBoxInterest.Value = 0;
                xPart.Visible = false;
                cashBox.IsReadOnly = true;
            }
        }

        /// <summary>
        /// Every share-type handler refuses to act until a member is chosen.
        /// </summary>
        private void fr_CheckedChanged(object sender, EventArgs e)
        {
            if (associator == null)
            {
                MessageBox.Show("请划卡！或选择账号");
                return;
            }
            // The founder type has no dividend, dates or introducer, so those fields are hidden.
            // Its withdrawable balance is loaded into txtMoney, which Check compares against the
            // amount.
            if (fr.Checked && fr.Visible)
            {
                cashBoxInterest.Visible = false;
                txtCashBoxInterest.Visible = false;
                cashBoxInterest.Value = 0;
                xPart.Visible = false;
                xLabel6.Visible = false;
                txtEndTime.Visible = false;
                xLabel4.Visible = false;
                txtStartTime.Visible = false;
                xPart.Visible = false;
                xLabel8.Visible = false;
                txtIntroductor.Visible = false;
                txtMoney.Text = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetRemainMoneyByAcountNoForInit(Session.ConnCode, associator.AccountNo).ToString();
                // The teller types the payout amount freely, starting from 0. Check then limits it
                // to the loaded balance.
                cashBox.IsReadOnly = false;
                cashBox.Value = 0;
                cashBox.Enabled = true;
            }
            
        }

        private void tr_CheckedChanged(object sender, EventArgs e)
        {
            if (associator == null)
            {
                MessageBox.Show("请划卡！或选择账号");
                return;
            }
            // Same layout as the founder type, but the balance comes from the ordinary,
            // non-deposit query. Only Checked is tested here.
            if (tr.Checked)
            {
                cashBoxInterest.Visible = false;
                txtCashBoxInterest.Visible = false;
                cashBoxInterest.Value = 0;
                xPart.Visible = false;
                xLabel6.Visible = false;
                txtEndTime.Visible = false;
                xLabel4.Visible = false;
                txtStartTime.Visible = false;
                xLabel8.Visible = false;
                txtIntroductor.Visible = false;
                xPart.Visible = false;
                txtMoney.Text = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetRemainMoneyByAcountNoForNormAndNotDeposit(Session.ConnCode, associator.AccountNo).ToString();
                cashBox.IsReadOnly = false;
                cashBox.Value = 0;
                cashBox.Enabled = true;
            }
        }

        private void dtr_CheckedChanged(object sender, EventArgs e)
        {
            if (associator == null)
            {
                MessageBox.Show("请划卡！或选择账号");
                return;
            }
            // The amount stays read-only here and is prefilled with the item's full In_money. The
            // partial-withdrawal link is the only way to edit it.
            if (dtr.Checked && dtr.Visible)
            {
                cashBox.IsReadOnly = true;
                cashBoxInterest.Visible = true;
                txtCashBoxInterest.Visible = true;
                cashBoxInterest.Value = 0;
                xPart.Visible = true;
                cashBox.IsReadOnly = true;
                xLabel8.Visible = true;
                txtIntroductor.Visible = true;
                // The picker receives the current member. If it is cancelled, nothing below runs,
                // and any item loaded earlier stays in shareCapitalBusiness.
                using (ShareCapitalItemForm shareCapitalItemForm = new ShareCapitalItemForm())
                {
                    shareCapitalItemForm.associator = this.associator;
                    if (shareCapitalItemForm.ShowDialog() == DialogResult.OK)
                    {
                        this.shareCapitalBusiness = shareCapitalItemForm.result;
                        if (shareCapitalBusiness != null)
                        {
                            // An item with outstanding placed funds cannot be paid out. The item
                            // is dropped and the per-item share type is unselected.
                            if (shareCapitalBusiness.SumLoanMoney != 0)
                            {
                                MessageBox.Show(
                                    "这笔股金有未完成投放金! 请先完成该笔投放金！\r\n");
                                shareCapitalBusiness = null;
                                xPart.Visible = false;
                                cashBox.Value = 0;
                                dtr.Checked = false;
                                return;
                            }
                            txtStartTime.Text = shareCapitalBusiness.OperDate;
                            txtEndTime.Text = shareCapitalBusiness.EndTime;
                            txtMoney.Text = shareCapitalBusiness.In_money.ToString();
                            txtIntroductor.Text = shareCapitalBusiness.IntroducerId;
                            //股金可到期支取，利息
                            txtCashBoxInterest.Visible = true;
                            cashBoxInterest.Visible = true;
                            // The payout defaults to the item's whole amount. The dividend is
                            // computed by Util.GetInterest from the start date, end date, rate and
                            // principal, as of the snapshot time in now.
                            cashBox.Value = Convert.ToDecimal(shareCapitalBusiness.In_money);
                            cashBoxInterest.Visible = true;
                            txtCashBoxInterest.Visible = true;
                            cashBoxInterest.Value = Util.GetInterest(Convert.ToDateTime(shareCapitalBusiness.OperDate),
                                                                     Convert.ToDateTime(shareCapitalBusiness.EndTime),
                                                                     Convert.ToDecimal(shareCapitalBusiness.Interest),
                                                                     Convert.ToDecimal(shareCapitalBusiness.In_money), now);
                            // Partial withdrawal is offered only before the end time. After
                            // maturity the whole item is paid out.
                            if (DateUtil.IsBefore(now, Convert.ToDateTime(shareCapitalBusiness.EndTime)))
                            {
                                //部分支取可用
                                xPart.Visible = true;
                            }
                            else
                            {
                                xPart.Visible = false;
                            }
                        }
                        else
                        {
                            // A dialog that returns OK with no item selected clears the display
                            // back to "?", which Check reads as no balance.
                            txtStartTime.Text = "?";
                            txtEndTime.Text = "?";
                            txtMoney.Text = "?";
                            txtIntroductor.Text = "?";
                            cashBox.Value = 0;
                            cashBoxInterest.Value = 0;
                            txtCashBoxInterest.Visible = false;
                            cashBoxInterest.Visible = false;
                            xPart.Visible = false;
                        }


                    }
                }
            }
            
        }
    }
}
