/*
 * Records a share capital deposit for a customer picked through a card-swipe or identity dialog.
 * Those dialogs fill the customer labels and the introducer choice, and loading the form sets the
 * term end date and the expected dividend rate from the interest service. The base edit form calls
 * Check, PrintMethod, SubmitForAdd and PrintAfter. SubmitForAdd sends the businessNum, paperNo and
 * businessNo that only PrintMethod assigns, so those fields keep their defaults unless PrintMethod
 * has already run. PrintAfter then prints the account's unprinted rows onto the current passbook
 * page.
 */
using Core.Framework;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Core.Ctrl;
using com.calvelia.core.model;

namespace TimeShareCapital.Forms
{
    public partial class ShareCapitalEditor : Core.Forms.EditForm
    {
        /// <summary>
        /// Set when the card or identity dialog returns OK and cleared when either is cancelled;
        /// submission and both print paths read its AccountNo, CardNo, Name and AssociatorCode.
        /// </summary>
        public SimpleEmployeeMdl associator = null;
        /// <summary>
        /// Sequence from GetBusinessSeq in PrintMethod; SubmitForAdd pre-increments it, so a
        /// sequence of 7 is submitted as 8.
        /// </summary>
        private int businessNum = 0;
        /// <summary>
        /// Built in PrintMethod from the operator code and the sequence padded to three digits,
        /// e.g. operator "A01" with sequence 7 gives "A01007".
        /// </summary>
        private string paperNo;
        private string businessNo;
        /// <summary>
        /// Captured once when the form is built, so the end date and the term day count are both
        /// measured from this moment, not from submit time.
        /// </summary>
        private DateTime serverTime = Session.ServerTime;
        public ShareCapitalEditor()
        {
            InitializeComponent();
        }
        private void xLabel1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The months box starts at 12 and is disabled by the designer, so the end date is normally
        /// twelve months after serverTime.
        /// </summary>
        private void ShareCapitalEditor_Load(object sender, EventArgs e)
        {
            this.cbIntroductor.DataSource = Core.Framework.ServiceUtil.GetService<com.calvelia.common.contract.IEmployeeServlet>("Employee").QueryBindComboEmployee(Core.Framework.Session.ConnCode);
            cbIntroductor.DisplayMember = "Text";
            cbIntroductor.ValueMember = "Value";
            // No introducer is selected at first; Check reports this until the user picks one or
            // ChangeAssociatorInfo presets one.
            cbIntroductor.SelectedIndex = -1;
            this.txtEndTime.Text = serverTime.ToShortDateString();
            // Must run before the rate lookup, which is keyed by this end-date text.
            this.txtEndTime.Text = serverTime.AddMonths(xNumberBox1.Value).ToShortDateString();
            this.vInterest.Value = System.Convert.ToDecimal(Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IInterestServlet>("Interest").GetGJNInterest(Core.Framework.Session.ConnCode, this.txtEndTime.Text));

        }
        /// <summary>
        /// Each failed rule appends one message line ending in CRLF; the string is empty only when
        /// the cash box reports success, an introducer is selected and the personal ID label is
        /// non-empty.
        /// </summary>
        protected override string Check()
        {
            StringBuilder str = new StringBuilder();

            bool isPass = true;
            bool v = this.cashBox.IsSuccess;
            if (!v)
            {
                str.Append("请正确配钞." + "\r\n");
                isPass = false;
            }
            // Marks the cash box valid or invalid so the user sees which input failed.
            this.cashBox.Valid = isPass;

            // Reset so the introducer's marking does not depend on the cash result.
            isPass = true;
            v = this.cbIntroductor.SelectedIndex != -1;
            if (!v)
            {
                str.Append("请选择介绍人." + "\r\n");
                isPass = false;
            }
            Validator.ValidateEmptyState(this.cbIntroductor, isPass);

            // The label starts as "?" from the designer, so this rule only fails after a dialog
            // was cancelled and emptied it.
            v = !string.IsNullOrEmpty(this.lblPersonalId.Text);
            if (!v)
            {
                str.Append("未划股金证" + "\r\n");
            }
            return str.ToString();
        }
        /// <summary>
        /// The end date is read back from the label text with Convert.ToDateTime, so it relies on
        /// ToShortDateString round-tripping in the current culture. The cash amount and rate are
        /// passed as double.
        /// </summary>
        protected override int SubmitForAdd()
        {
            int result = 0;

            result = Core.Framework.ServiceUtil.GetService<com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").AddForNormal(
                Core.Framework.Session.ConnCode,
                this.associator.AccountNo,
                this.cbIntroductor.SelectedValue.ToString(),
             false,
                System.Convert.ToDouble(this.cashBox.Value),
                this.lblPersonalId.Text,
                Session.OperCode,
                this.cashBox.Result,
                this.paperNo, ++this.businessNum,
                this.txtAbstractMemo.Text,
                this.businessNo,
                System.Convert.ToDouble(this.vInterest.Value),
                this.txtEndTime.Text,
                DateUtil.GetDaysByNoHours(this.serverTime, System.Convert.ToDateTime(this.txtEndTime.Text).AddDays(-1)).Count,
                true
                );

            return result;
        }
        /// <summary>
        /// Asks the user first; if declined nothing is printed and the stored print count stays as
        /// it was.
        /// </summary>
        protected override void PrintAfter()
        {
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {

                    using (BaseBussiness.Forms.PrintForm printForm = new BaseBussiness.Forms.PrintForm())
                    {
                        #region 数据集
                        int printNum = Core.Framework.ServiceUtil.GetService<com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").GetPrintNum(Core.Framework.Session.ConnCode, this.associator.CardNo);//获取理论打印行数

                        // Example: 20 rows per page and 45 lines already printed give blank 45 %
                        // 20 = 5 and canPrint 15, so rows go into page slots 5 to 19.
                        int pageRows = CodeCtrl.GetCodeValueForInt("print_num");//获取每页行数

                        List<BaseBussiness.Mdl.RowsForPage> lists = new List<BaseBussiness.Mdl.RowsForPage>();//新建数据集

                        // One empty row per page line, so the lines above blank print as empty and
                        // new rows land below the earlier entries.
                        for (int i = 0; i < pageRows; i++)
                        {//新建一页
                            lists.Add(new BaseBussiness.Mdl.RowsForPage());
                        }

                        List<com.calvelia.sharecapital.model.SharcapitalForPrintMdl> rows = Core.Framework.ServiceUtil.GetService<com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").QueryNotPrintRows(Core.Framework.Session.ConnCode, this.lblAccount.Text);
                        List<com.calvelia.sharecapital.model.SharCapitalForRemian> remains = Core.Framework.ServiceUtil.GetService<com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").QueryAllForRemain(Core.Framework.Session.ConnCode, this.lblAccount.Text);//获取余额
                        double remain = 0;
                        #region 获取余额
                        // Starting balance is the sum of all movements, in minus out, returned by
                        // QueryAllForRemain.
                        foreach (com.calvelia.sharecapital.model.SharCapitalForRemian mdl in remains)
                        {
                            remain = remain + mdl.InMoney;
                            remain = remain - mdl.OutMoney;
                        }
                        #endregion
                        int blank = printNum % pageRows;//已打印行数
                        int canPrint = pageRows - printNum % pageRows;//当前页可打印行数
                        // With 18 unprinted rows and canPrint 15, only 15 are placed and the
                        // message below is shown.
                        int counts = (rows.Count > canPrint) ? canPrint : rows.Count;//实际打印行数
                        if (rows.Count > canPrint)
                            MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");

                        for (int i = 0; i < counts; i++)
                        {
                            // Running balance: each printed row adds its in amount and subtracts
                            // its out amount before the balance is shown on that line.
                            remain = remain + rows[i].InMoney;
                            remain = remain - rows[i].OutMoney;
                            lists[i + blank].Date = System.Convert.ToDateTime(rows[i].OperDate).ToString("yy/MM/dd");
                            lists[i + blank].BusinessNo = rows[i].BusinessNo;
                            // A positive in amount is labelled as a share deposit; every other row
                            // is labelled as a withdrawal with a minus sign before its out amount.
                            if (rows[i].InMoney > 0)
                            {
                                lists[i + blank].AbstractMemo = "入股";
                                lists[i + blank].Money = Core.Framework.Convert.FormatNum(rows[i].InMoney, false, false);
                            }
                            else
                            {
                                lists[i + blank].AbstractMemo = "退股";
                                lists[i + blank].Money = "-" + Core.Framework.Convert.FormatNum(rows[i].OutMoney, false, false);
                            }
                            lists[i + blank].Remain = Core.Framework.Convert.FormatNum(decimal.Round(System.Convert.ToDecimal(remain), 2), true, false);
                            lists[i + blank].OperName = rows[i].OperName;
                        }
                        // Stores rows.Count + printNum, counting every fetched row, including any
                        // that did not fit this page and are left to the reprint function.
                        int c = Core.Framework.ServiceUtil.GetService<com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").UpdatePrintStateTrueAndPrintNum(Core.Framework.Session.ConnCode, this.lblAccount.Text, this.associator.CardNo, rows.Count + printNum);
                        if (c < 0)
                        {
                            // Caught below, which reports a generic system error instead.
                            throw new Exception("Update Fail");
                        }
                        #endregion

                        #region 设置报表
                        printForm.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Rows", lists));
                        printForm.Report.ReportPath = "Rdlc\\InPage.rdlc";
                        printForm.RefreshReport();
                        printForm.ShowDialog();
                        #endregion
                    }
                }
                catch
                {
                    MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
                }
            }
        }
        /// <summary>
        /// Returns false when no positive sequence is issued, when the cash amount is not above
        /// zero, or on any exception; true only after the voucher dialog closes.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                businessNum = Core.Framework.ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").
                        GetBusinessSeq(Core.Framework.Session.ConnCode,Session.OperCode);


                if (businessNum <= 0) return false;

                paperNo = Session.OperCode + this.businessNum.ToString().PadLeft(3, '0');


                businessNo = Core.Framework.ServiceUtil.GetService<com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").GetShareCapitalSeq(Core.Framework.Session.ConnCode);
                using (BaseBussiness.Forms.PrintForm printForm = new BaseBussiness.Forms.PrintForm())
                {
                    decimal money = this.cashBox.Value;

                    // Zero or negative amounts stop here, after the sequence numbers were already
                    // requested.
                    if (!(this.cashBox.Value > 0)) return false;
                    printForm.Report.ReportPath = "Rdlc\\VoucherIn.rdlc";

                    printForm.SetNormalVoucherInParam(this.businessNo, 131, Session.CompanyName,
                         this.lblAccount.Text, Session.OperCode, this.associator.Name, false, money, this.paperNo,this.associator.AssociatorCode);
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Swiping a card replaces the current customer; cancelling clears every customer label,
        /// resets the balance to "?", hides the founder-share mark and clears the introducer.
        /// </summary>
        private void pCard_Click(object sender, EventArgs e)
        {
            using (SomeBusiness.Forms.VoucherPermission permission = new SomeBusiness.Forms.VoucherPermission())
            {
                permission.ShowDialog();
                if (permission.DialogResult == DialogResult.OK)
                {
                    this.associator = permission.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    this.associator = null;
                    this.lblPersonalId.Text = string.Empty;
                    this.lblName.Text = string.Empty;
                    this.lblAccount.Text = string.Empty;
                    this.lblCardNo.Text = string.Empty;
                    this.moneyRemain.Text = "?"; 
                    this.txtIsInitAccount.Visible = false;
                    this.cbIntroductor.SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// Same flow as pCard_Click, but the customer comes from the identity-check dialog.
        /// </summary>
        private void pPersonal_Click(object sender, EventArgs e)
        {

            using (BaseBussiness.Forms.PersonalPermission permission = new BaseBussiness.Forms.PersonalPermission())
            {
                permission.ShowDialog();
                if (permission.DialogResult == DialogResult.OK)
                {
                    this.associator = permission.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    this.associator = null;
                    this.lblPersonalId.Text = string.Empty;
                    this.lblName.Text = string.Empty;
                    this.lblAccount.Text = string.Empty;
                    this.lblCardNo.Text = string.Empty;
                    this.moneyRemain.Text = "?";
                    this.lblAccount.Text = string.Empty;
                    this.txtIsInitAccount.Visible = false;
                    this.cbIntroductor.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Only the end date is recomputed; vInterest keeps the rate fetched on load.
        /// </summary>
        private void xNumberBox1_TextChanged(object sender, EventArgs e)
        {
            this.txtEndTime.Text = serverTime.AddMonths(xNumberBox1.Value).ToShortDateString();
        }
        /// <summary>
        /// Does nothing when no customer is set. Otherwise the introducer defaults to the
        /// customer's own PersonalId unless an IntroducerCode is stored.
        /// </summary>
        private void ChangeAssociatorInfo()
        {
            if (this.associator != null)
            {
                this.lblPersonalId.Text = this.associator.PersonalId;
                this.lblName.Text = this.associator.Name;
                this.lblAccount.Text = this.associator.AccountNo;
                this.lblCardNo.Text = this.associator.CardNo;
                if (string.IsNullOrEmpty(this.associator.IntroducerCode))
                {
                    this.cbIntroductor.SelectedValue = this.associator.PersonalId;
                }
                else
                {
                    this.cbIntroductor.SelectedValue = this.associator.IntroducerCode;
                }

                this.txtIsInitAccount.Visible = this.associator.IsInitAccount;
                // The balance is looked up by the account number just written to lblAccount.
                this.moneyRemain.Text = TimeShareCapital.Ctrl.TimeShareCapitalCtrl.GetRemainMoneyByAccountNo(lblAccount.Text).ToString();
            }
        }
    }
}
