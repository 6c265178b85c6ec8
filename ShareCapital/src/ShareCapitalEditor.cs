/*
 * Runs the share-capital deposit screen: a customer is chosen by card or ID dialog, the operator
 * picks an introducer, share type and cash, then the voucher is printed, the deposit is submitted,
 * and the passbook can be printed. The customer in associator and the time in serverTime are
 * shared by every step. businessNum, paperNo and businessNo are set only in PrintMethod, so
 * SubmitForAdd relies on PrintMethod having run first. Check gathers one message line per failed
 * rule. PrintAfter continues the passbook from the stored print count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using Core.Ctrl;
using Core.Model;
using com.calvelia.common.model;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using com.calvelia.sharecapital.model;
using SomeBusiness.Forms;
using BaseBussiness.Mdl;
using com.calvelia.core.model;
using com.calvelia.core.contract;
using com.calvelia.common.contract;
using com.calvelia.sharecapital.contract;
using com.calvelia.basebusiness.contract;
using Convert = System.Convert;
using ShareCapital.Ctrl;

namespace ShareCapital.Forms
{
    /// <summary>
    /// 股金业务编辑界面
    /// </summary>
    public partial class ShareCapitalEditor : EditForm
    {
        /// <summary>
        /// 业务序号
        /// </summary>
        private int businessNum = 0;
        /// <summary>
        /// 凭证号
        /// </summary>
        private String paperNo;

        /// <summary>
        /// Null until a card or ID dialog returns OK, and reset to null when either dialog is
        /// cancelled; SubmitForAdd and PrintAfter dereference it without a null test.
        /// </summary>
        public SimpleEmployeeMdl associator = null;

        /// <summary>
        /// Filled by PrintMethod from the share-capital sequence; for the initial-share choice its
        /// first character is replaced by "F".
        /// </summary>
        private String businessNo;

        /// <summary>
        /// Read once when the form is created, so the maturity date and the day count sent on
        /// submit are measured from that moment, not from the time of submission.
        /// </summary>
        private DateTime serverTime = Session.ServerTime;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ShareCapitalEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 责任表单载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShareCapitalEditor_Load(object sender, EventArgs e)
        {
            if (!Session.GetSwitchOpened(SwitchCode.Net_jieru))
            {
                dtr.Visible = false;
            }
            // Items carry "Text" and "Value" members; SelectedIndex is set to -1 after binding so
            // that no introducer is preselected and Check forces a choice.
            cbIntroductor.DataSource = ServiceUtil.GetService<IEmployeeServlet>("Employee").QueryBindComboEmployee(Session.ConnCode);
            cbIntroductor.DisplayMember = "Text";
            cbIntroductor.ValueMember = "Value";
            cbIntroductor.SelectedIndex = -1;

            txtEndTime.Text = serverTime.ToShortDateString();
            // Maturity is serverTime plus the month count, 12 by default; AddMonths clamps to the
            // month end, so a server date of Feb 29 plus 12 months gives Feb 28 of the next year.
            txtEndTime.Text = serverTime.AddMonths(xNumberBox1.Value).ToShortDateString();

            // The rate is looked up by the formatted maturity date string, so it must run after
            // txtEndTime is set.
            vInterest.Value = Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGJNInterest(Session.ConnCode, txtEndTime.Text));
        }

        /// <summary>
        /// 前台验证
        /// </summary>
        /// <returns>错误信息</returns>
        protected override String Check()
        {
            StringBuilder builder = new StringBuilder();
            Boolean flag = true;
            
            // Each rule reuses flag: it is overwritten with that rule's result, so an earlier
            // failure does not leak into a later rule's control state.
            flag = cashBox.IsSuccess;
            if (!flag)
            {
                builder.Append("请正确配钞.\r\n");
                flag = false;
            }
            // Marks the cash box's own visual validity state with this rule's outcome.
            cashBox.Valid = flag;

            flag = true;
            flag = cbIntroductor.SelectedIndex != -1;
            if (!flag)
            {
                builder.Append("请选择介绍人.\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(cbIntroductor, flag);

            // Cancelling either customer dialog clears this label to empty, which this rule
            // reports.
            flag = !String.IsNullOrEmpty(lblPersonalId.Text);

            if (!flag)
            {
                builder.Append("未划股金证\r\n");
            }
            // Each failed rule adds one line; an empty string means no rule failed.
            return builder.ToString();
        }

        /// <summary>
        /// 服务端提交
        /// </summary>
        /// <returns>提交状态</returns>
        protected override int SubmitForAdd()
        {
            int result = 0;
            // The Visible test matters because fr.Checked can remain set after fr is hidden for a
            // non-initial customer; without it a stale check would route to AddForInit.
            if (fr.Visible && fr.Checked)
            {
                // businessNum is sent as the same sequence embedded in paperNo.
                result = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").AddForInit(Session.ConnCode, associator.AccountNo,
                cbIntroductor.SelectedValue.ToString(), true, Convert.ToDouble(cashBox.Value), lblPersonalId.Text,
                Session.OperCode, cashBox.Result, paperNo, businessNum, txtAbstractMemo.Text, businessNo);
            }
            else
            {
                // Normal shares also send the rate, the maturity text, the Count returned by
                // DateUtil.GetDaysByNoHours from serverTime to the day before maturity (Jan 1
                // maturity gives Dec 31 as the end), and whether the per-transaction option is
                // shown and checked.
                result = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").AddForNormal(Session.ConnCode, associator.AccountNo,
                cbIntroductor.SelectedValue.ToString(), false, Convert.ToDouble(cashBox.Value), lblPersonalId.Text,
                Session.OperCode, cashBox.Result, paperNo, businessNum, txtAbstractMemo.Text, businessNo, Convert.ToDouble(vInterest.Value), txtEndTime.Text,
                DateUtil.GetDaysByNoHours(serverTime, Convert.ToDateTime(txtEndTime.Text).AddDays(-1)).Count, dtr.Visible && dtr.Checked);
            }
            return result;
        }

        /// <summary>
        /// 后台打印
        /// </summary>
        protected override void PrintAfter()
        {
            // The passbook is printed only when the operator confirms with OK; Cancel leaves the
            // print state untouched.
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            else
            {
                try
                {
                    using (PrintForm print = new PrintForm())
                    {
                        // num is the number of lines already printed for this card and j the lines
                        // per page from the "print_num" code; rows is pre-filled with j blank rows
                        // so any slot can be written by index.
                        int num = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetPrintNum(Session.ConnCode, associator.CardNo);
                        int j = CodeCtrl.GetCodeValueForInt("print_num");
                        List<RowsForPage> rows = new List<RowsForPage>();
                        for (int k = 0; k < j; k++)
                        {
                            rows.Add(new RowsForPage());
                        }

                        List<SharcapitalForPrintMdl> data = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").QueryNotPrintRows(Session.ConnCode, lblAccount.Text);
                        List<SharCapitalForRemian> allData = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").QueryAllForRemain(Session.ConnCode, lblAccount.Text);
                        double remain = 0;
                        // The running balance is seeded from every entry returned for the account
                        // before the unprinted rows are added to it.
                        foreach (SharCapitalForRemian o in allData)
                        {
                            remain += o.InMoney;
                            remain -= o.OutMoney;
                        }


                        // Example: j = 20 and num = 45 give position 5 and free 15; with 18
                        // unprinted rows, end is 15, the warning shows, and page rows 5 to 19 are
                        // filled. If j were 0 the modulo would throw and the catch below would
                        // run.
                        int position = num % j;
                        int free = j - num % j;
                        int end = data.Count > free ? free : data.Count;
                        if (data.Count > free) MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");
                        for (int k = 0; k < end; k++)
                        {
                            remain += data[k].InMoney;
                            remain -= data[k].OutMoney;
                            rows[k + position].Date = Convert.ToDateTime(data[k].OperDate).ToString("yy/MM/dd");
                            rows[k + position].BusinessNo = data[k].BusinessNo;
                            // A positive InMoney prints as a deposit with that amount; any other
                            // row prints as a withdrawal with OutMoney shown negated.
                            if (data[k].InMoney > 0)
                            {
                                rows[k + position].AbstractMemo = "入股";
                                rows[k + position].Money = Core.Framework.Convert.FormatNum(data[k].InMoney, false, false);
                            }
                            else
                            {
                                rows[k + position].AbstractMemo = "退股";
                                rows[k + position].Money = "-" + Core.Framework.Convert.FormatNum(data[k].OutMoney, false, false);
                            }
                            // The balance is rounded to two decimals before formatting, so double
                            // drift does not show on the passbook.
                            rows[k + position].Remain = Core.Framework.Convert.FormatNum(decimal.Round(Convert.ToDecimal(remain), 2), true, false);
                            rows[k + position].OperName = data[k].OperName;
                        }

                        // The stored count becomes num plus data.Count; a negative state throws so
                        // the report is not shown.
                        int state = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").UpdatePrintStateTrueAndPrintNum(Session.ConnCode, lblAccount.Text, associator.CardNo, (data.Count + num));
                        if (state < 0) throw new Exception("Update Fail");

                        // The report reads the data source named "Rows", which must match the name
                        // used by InPage.rdlc.
                        print.Report.DataSources.Add(new ReportDataSource("Rows", rows));
                        print.Report.ReportPath = "Rdlc\\InPage.rdlc";
                        print.RefreshReport();
                        print.ShowDialog();
                    }
                }
                catch
                {
                    // Every exception in the block, including the update failure, ends here with a
                    // message and no rethrow.
                    MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
                    return;
                }
            }
        }

        /// <summary>
        /// 前台打印
        /// </summary>
        /// <param name="strs">前台数据集合</param>
        protected override Boolean PrintMethod(params String[] strs)
        {
            try
            {
                // A non-positive sequence aborts before any voucher is built or printed.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }
                // The sequence is left-padded to three digits: operator "A01" with 7 gives
                // "A01007"; 1234 is not cut and gives "A011234".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                businessNo = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetShareCapitalSeq(Session.ConnCode);
                if (fr.Visible && fr.Checked)
                {
                    // Example: "S00012" becomes "F00012". An empty sequence makes Substring throw,
                    // which the catch turns into false.
                    businessNo = "F" + businessNo.Substring(1, businessNo.Length - 1);
                }
                using (PrintForm print = new PrintForm())
                {
                    decimal vReal = cashBox.Value;
                    // By this point the business sequence has already been fetched; a zero or
                    // negative amount still stops the print and returns false.
                    if (cashBox.Value <= 0)
                    {
                        return false;
                    }

                    print.Report.ReportPath = "Rdlc\\VoucherIn.rdlc";

                    // Passes 12 for the initial-share choice and 131 otherwise, together with the
                    // customer, account, amount and paper number.
                    print.SetNormalVoucherInParam(businessNo, fr.Visible && fr.Checked ? 12 : 131,
                   Session.CompanyName, lblAccount.Text, Session.OperCode, associator.Name, fr.Visible && fr.Checked, vReal, paperNo, associator.AssociatorCode);

                    print.RefreshReport();
                    print.ShowDialog();
                }
            }
            catch
            {
                // Any exception while fetching sequences or printing reports failure as false.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 打卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pCard_Click(object sender, EventArgs e)
        {
            // OK loads the chosen customer through ChangeAssociatorInfo; any other result clears
            // the customer, the labels, the introducer and hides both share-type buttons.
            using (VoucherPermission o = new VoucherPermission())
            {
                o.ShowDialog();
                if (o.DialogResult == DialogResult.OK)
                {
                    associator = o.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    associator = null;
                    lblPersonalId.Text = String.Empty;
                    lblName.Text = String.Empty;
                    lblAccount.Text = String.Empty;
                    lblCardNo.Text = String.Empty;
                    moneyRemain.Text = "?";
                    txtIsInitAccount.Visible = false;
                    cbIntroductor.SelectedIndex = -1;
                    fr.Visible = false;
                    tr.Visible = false;
                }
            }
        }
        /// <summary>
        /// 选择身份证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pPersonal_Click(object sender, EventArgs e)
        {
            // Same flow as pCard_Click but through the ID dialog; both leave the form in the same
            // state on cancel.
            using (PersonalPermission o = new PersonalPermission())
            {
                o.ShowDialog();
                if (o.DialogResult == DialogResult.OK)
                {
                    associator = o.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    associator = null;
                    lblPersonalId.Text = String.Empty;
                    lblName.Text = String.Empty;
                    lblAccount.Text = String.Empty;
                    lblCardNo.Text = String.Empty;
                    moneyRemain.Text = "?";
                    lblAccount.Text = String.Empty;
                    txtIsInitAccount.Visible = false;
                    fr.Visible = false;
                    tr.Visible = false;
                    cbIntroductor.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Does the same computation as the load handler, so the rate shown always matches the
        /// maturity date that SubmitForAdd sends.
        /// </summary>
        private void xNumberBox1_TextChanged(object sender, EventArgs e)
        {
            // Keeps the maturity date and its rate in step with the month count.
            txtEndTime.Text = serverTime.AddMonths(xNumberBox1.Value).ToShortDateString();
            vInterest.Value = Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGJNInterest(Session.ConnCode, txtEndTime.Text));
        }

        /// <summary>
        /// Shared by all three share-type buttons; CheckedChanged fires for both the button losing
        /// and the one gaining the check.
        /// </summary>
        private void ShareTypeChaged(object sender, EventArgs e)
        {
            if (associator == null)
            {
                MessageBox.Show("请划卡！或选择账号");
            }
            else
            {
                // Initial and member shares hide the term panel; only the per-transaction choice
                // shows it, though its values are still sent by AddForNormal.
                if ((fr.Checked && fr.Visible) || tr.Checked)
                {
                    pnlNormal.Visible = false;
                }
                if (dtr.Checked && dtr.Visible)
                {
                    pnlNormal.Visible = true;
                }
            }
        }

        //改变加载相关客户的信息
        private void ChangeAssociatorInfo()
        {
            if (associator != null)
            {
                lblPersonalId.Text = associator.PersonalId;
                lblName.Text = associator.Name;
                lblAccount.Text = associator.AccountNo;
                lblCardNo.Text = associator.CardNo;
                // With no introducer code on record, the customer's own PersonalId is used as the
                // selected introducer value.
                if (String.IsNullOrEmpty(associator.IntroducerCode))
                {
                    cbIntroductor.SelectedValue = associator.PersonalId;
                }
                else
                {
                    cbIntroductor.SelectedValue = associator.IntroducerCode;
                }
                // Initial-share choice and tag appear only for initial accounts, while the
                // member-share button is always shown once a customer is loaded.
                txtIsInitAccount.Visible = associator.IsInitAccount;
                fr.Visible = associator.IsInitAccount;
                tr.Visible = true;
                // The remaining balance is fetched by the account number just written to
                // lblAccount, so that line must come first.
                moneyRemain.Text = ShareCapitalCtrl.GetRemainMoneyByAccountNo(lblAccount.Text).ToString();
            }
        }
    }
}
