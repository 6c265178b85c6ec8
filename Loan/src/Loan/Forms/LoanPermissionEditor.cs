/*
 * Runs a loan credit-grant entry form. The 股金证 link sets associator, and ChangeAssociatorInfo then
 * loads that member's share capital and loan totals into ShareSumMoney, LoanedMoney and isDeposit,
 * fills the account list and reveals the two hidden group boxes. While terms are entered, event
 * handlers keep the end-date label and the overdue-rate box in step with the term, start date and
 * annual rate. Check reads the shared fields to build a list of errors and to enforce the lending
 * cap. SubmitForAdd sends the form values and a fresh sequence number from the loan service to
 * LoanCtrl.AddLoanPermission.
 */
using com.calvelia.common.contract;
using com.calvelia.core.contract;
using com.calvelia.core.model;
using com.calvelia.loan.contract;
using Core.Ctrl;
using Core.Forms;
using Core.Framework;
using System;
using System.Text;
using System.Windows.Forms;
using BaseBussiness.Util;
using com.calvelia.sharecapital.model;

namespace Loan.Forms
{
    public partial class LoanPermissionEditor : EditForm
    {
        /// <summary>
        /// Member chosen through the 股金证 picker. It stays null until a picker returns OK, and Check
        /// reports an error while it is null.
        /// </summary>
        private SimpleEmployeeMdl associator = null;
        /// <summary>
        /// Share capital record picked in the deposit branch of ChangeAssociatorInfo. Its Id is
        /// submitted only when isDeposit is true, and -1 is sent otherwise.
        /// </summary>
        private ShareCapitalForSelectMdl shareCapitalBusiness = null;
        /// <summary>
        /// Capital base for the cap test in Check. In the deposit branch it is the record's
        /// In_money; in the other branch it is the sum of the first two service fields.
        /// </summary>
        private decimal ShareSumMoney = 0;
        /// <summary>
        /// Set by ChangeAssociatorInfo from the user's answer to the prompt. It decides whether
        /// Check demands a share capital record and which id SubmitForAdd sends.
        /// </summary>
        private bool isDeposit = false;
        /// <summary>
        /// Amount already lent against this member or record. Check adds it to the new limit before
        /// comparing with the cap.
        /// </summary>
        private decimal LoanedMoney = 0;
        private string paperNo;
        private int businessNum;
        private string businessNo;

        public LoanPermissionEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gathers the form values into one AddLoanPermission call, shows whatever string it
        /// returns, and maps an empty result to -1 and anything else to 1. Check rejects an empty
        /// selection in cbLoanMen and loanTo, so their SelectedValue is expected to be set here.
        /// </summary>
        protected override int SubmitForAdd()
        {
            paperNo = string.Empty;
            // Starts at -1 because the call passes ++businessNum, so the value sent is 0.
            businessNum = -1;
            businessNo = ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanSeq(Session.ConnCode);
            // endTime.Text, as written by ChangeEndTime, is parsed back into a date. The
            // depositAccount and introductionId values fall back to an empty string when nothing
            // is selected.
            String result = Loan.Ctrl.LoanCtrl.AddLoanPermission(isDeposit ? shareCapitalBusiness.Id : -1, name.Text,
                    associator.PersonalId, Session.OperCode,
                    allowMoney.Value, Session.OperName,
                    loanType.GetSelectColumnForInt("Id"), interest.Value
                    , pubishInterest.Value, startTime.Value, System.Convert.ToDateTime(endTime.Text)
                    , getInterestType.GetSelectColumnForInt("Id"), howLongMonth.Value,
                    loanMethod.GetSelectColumnForInt("Id"),
                    depositAccount.SelectedValue == null ? string.Empty : depositAccount.SelectedValue.ToString(),
                    introductionId.SelectedValue == null ? string.Empty : introductionId.SelectedValue.ToString(),
                    Session.OperCode, loanUse.Text,
                    txtOtherPersonalId.Text, txtOtherPersonalId0.Text, cbLoanMen.SelectedValue.ToString(), cbLoanMen.Text, System.Convert.ToInt32(loanTo.SelectedValue), paperNo, ++businessNum, businessNo);
            MessageBox.Show(result);
            // The message box shows the result even when it is empty.
            return string.IsNullOrEmpty(result) ? -1 : 1;
        }

        /// <summary>
        /// Shows a fixed notice each time the form loads, then fills the combo boxes from services
        /// and constants. Employee and loan-use lists start with no selection so that Check can
        /// tell whether the user picked one.
        /// </summary>
        private void LoanPermissionEditor_Load(object sender, EventArgs e)
        {
            MessageBox.Show("本界面全部功能已在新界面实现，且新界面功能更加完善！\r\n请使用<贷款授信--多担保人>界面！");
            introductionId.DataSource = ServiceUtil.GetService<IEmployeeServlet>("Employee").QueryBindComboEmployee(Session.ConnCode);
            introductionId.DisplayMember = "Text";
            introductionId.ValueMember = "Value";
            introductionId.SelectedIndex = -1;
            // loanType, getInterestType and loanMethod are bound through DataBind with "name" as
            // text and "Id" as value, unlike the employee lists, which use Text and Value.
            loanType.DataBind(ConstCtrl.QueryConstsByType("贷款类型"), "name", "Id", 0);
            getInterestType.DataBind(ConstCtrl.QueryConstsByType("贷款结息方式"), "name", "Id", 0);
            loanMethod.DataBind(ConstCtrl.QueryConstsByType("贷款还款途径"), "name", "Id", 0);
            cbLoanMen.DataSource = ServiceUtil.GetService<IEmployeeServlet>("Employee").QueryBindComboEmployee(Session.ConnCode);
            cbLoanMen.DisplayMember = "Text";
            cbLoanMen.ValueMember = "Value";
            cbLoanMen.SelectedIndex = -1;
            loanTo.DataSource = ServiceUtil.GetService<ILoanToServlet>("LoanTo").QueryLoanTo(Session.ConnCode);
            loanTo.DisplayMember = "Text";
            loanTo.ValueMember = "Value";
            loanTo.SelectedIndex = -1;
            // Setting startTime raises startTime_ValueChanged, so the end date is recomputed from
            // the current term.
            startTime.Value = Session.ServerTime;
            // Setting interest.Value raises interest_TextChanged, which fills pubishInterest from
            // this default rate.
            interest.Value = InterestUtil.GetLoanInterest();
        }

        private void howLongMonth_TextChanged(object sender, EventArgs e)
        {
            ChangeEndTime();
        }

        private void startTime_ValueChanged(object sender, EventArgs e)
        {
            ChangeEndTime();
        }

        /// <summary>
        /// Shared by the term and start-date handlers. It adds the whole number of months to the
        /// start date and writes the result to endTime; an empty term clears the label instead.
        /// DateTime.AddMonths clamps the day, so a start on the 31st plus one month ends on the
        /// last day of a shorter month.
        /// </summary>
        private void ChangeEndTime()
        {
            if (string.IsNullOrEmpty(howLongMonth.Text))
            {
                endTime.Text = string.Empty;
                return;
            }
            endTime.Text = DateUtil.ToDate(startTime.Value.AddMonths(howLongMonth.Value)).ToString();
        }

        /// <summary>
        /// Only items after index 0 enable the account list. Index 0 and no selection (-1) both
        /// keep it disabled.
        /// </summary>
        private void loanMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loanMethod.SelectedIndex > 0)
            {
                depositAccount.Enabled = true;
            }
            else
            {
                depositAccount.Enabled = false;
            }
        }

        /// <summary>
        /// Returns every problem found as lines of text, with an empty string meaning the form is
        /// valid. Before each group of tests state is reset to true, so each ValidateEmptyState
        /// call marks its control only for its own test. The member and share capital tests add
        /// text but mark no control.
        /// </summary>
        protected override string Check()
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool state = true;
            if (associator == null)
                stringBuilder.Append("未选择会员\r\n");
            if (isDeposit && shareCapitalBusiness == null)
                stringBuilder.Append("未选择股金\r\n");
            if (allowMoney.Value <= 0)
            {
                stringBuilder.Append("请输入合理授信额度.\r\n");
                state = false;
            }
            allowMoney.ValidateEmptyState(state);
            state = true;
            if (interest.Value <= 0)
            {
                stringBuilder.Append("请输入合理年利率.\r\n");
                state = false;
            }
            interest.ValidateEmptyState(state);
            state = true;
            if (howLongMonth.Value <= 0)
            {
                stringBuilder.Append("请输入合理投放金期限.\r\n");
                state = false;
            }
            howLongMonth.ValidateEmptyState(state);

            state = true;
            // When the interest type id is 54, 55 or 56, the repayment method id must be 58, or
            // the message in the string is added.
            if (getInterestType.SelectedValue.ToString().Equals("54") || getInterestType.SelectedValue.ToString().Equals("55") || getInterestType.SelectedValue.ToString().Equals("56"))
            {
                if (!loanMethod.SelectedValue.ToString().Equals("58"))
                {
                    stringBuilder.Append("按季按月扣息，必须使用活期账户支付.\r\n");
                    state = false;
                }
            }
            getInterestType.ValidateEmptyState(state);

            state = true;
            // Method 58 also needs a selected account. SelectedIndex is -1 both when nothing is
            // chosen and after ChangeAssociatorInfo rebinds the list.
            if (loanMethod.SelectedValue.ToString().Equals("58") && depositAccount.SelectedIndex < 0)
            {
                stringBuilder.Append("请选择绑定账户.\r\n");
                state = false;
            }
            depositAccount.ValidateEmptyState(state);

            // For loan type 45 both guarantor rows are validated here with the same helpers the 查询
            // links use. Their messages are appended only when non-empty.
            if (loanType.GetSelectColumnForInt("Id") == 45)
            {
                string bolts = GetCheck();
                if (!string.IsNullOrEmpty(bolts))
                    stringBuilder.Append(bolts);
                bolts = Get0Check();
                if (!string.IsNullOrEmpty(bolts))
                    stringBuilder.Append(bolts);
            }
            state = true;
            if (cbLoanMen.SelectedIndex < 0)
            {
                stringBuilder.Append("未选择催收人\r\n");
                state = false;
            }
            cbLoanMen.ValidateEmptyState(state);
            state = true;
            if (loanTo.SelectedIndex < 0)
            {
                stringBuilder.Append("未选择贷款用途\r\n");
                state = false;
            }
            loanTo.ValidateEmptyState(state);
            state = true;
            // Cap test, applied only when session switch 99 is on. With ShareSumMoney 10000, a
            // multiplier of 5 from GetShareCapitalNum, LoanedMoney 30000 and a new limit of 25000,
            // the test compares 50000 < 55000, which is true, so the error is added.
            if (Session.GetSwitchOpened(99) && ShareSumMoney * InterestUtil.GetShareCapitalNum() < allowMoney.Value + LoanedMoney)
            {
                stringBuilder.Append("授权额度超出股投倍数\r\n");
                state = false;
            }
            allowMoney.ValidateEmptyState(state);
            return stringBuilder.ToString();
        }

        //开启选择业务类型时间
        private void loanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1, as set by the reset in xLabel12_Click, changes nothing, so
            // the guarantor rows keep whatever visibility they had.
            if (loanType.SelectedIndex < 0)
            { }
            else
            {
                #region 双担保时修改界面IF
                // The fourteen guarantor controls are shown together for loan type 45 and hidden
                // together for any other type.
                if (loanType.GetSelectColumnForInt("Id") == 45)
                {
                    this.ttOtherName.Visible = true;
                    this.ttOtherPersonalId.Visible = true;
                    this.txtOtherPersonalId.Visible = true;
                    this.txtOtherName.Visible = true;
                    this.lbEnsure.Visible = true;
                    this.txtEnsure.Visible = true;
                    this.get.Visible = true;
                    this.ttOtherName0.Visible = true;
                    this.ttOtherPersonalId0.Visible = true;
                    this.txtOtherPersonalId0.Visible = true;
                    this.txtOtherName0.Visible = true;
                    this.lbEnsure0.Visible = true;
                    this.txtEnsure0.Visible = true;
                    this.get0.Visible = true;
                }
                else
                {
                    this.ttOtherName.Visible = false;
                    this.ttOtherPersonalId.Visible = false;
                    this.txtOtherPersonalId.Visible = false;
                    this.txtOtherName.Visible = false;
                    this.lbEnsure.Visible = false;
                    this.txtEnsure.Visible = false;
                    this.get.Visible = false;
                    this.ttOtherName0.Visible = false;
                    this.ttOtherPersonalId0.Visible = false;
                    this.txtOtherPersonalId0.Visible = false;
                    this.txtOtherName0.Visible = false;
                    this.lbEnsure0.Visible = false;
                    this.txtEnsure0.Visible = false;
                    this.get0.Visible = false;
                }
                #endregion
            }
        }

        /// <summary>
        /// Derives the overdue daily rate from the annual rate as a daily rate plus half of it,
        /// rounding each term to 4 places before adding. An annual rate of 7.2 gives 0.01 + 0.02 =
        /// 0.03.
        /// </summary>
        private void interest_TextChanged(object sender, EventArgs e)
        {
            pubishInterest.Value = Core.Framework.Convert.RoundDecimal(interest.Value / 360 / 2, 4) + Core.Framework.Convert.RoundDecimal(interest.Value / 360, 4);
        }

        /// <summary>
        /// Loads the selected member's figures in one of two ways, chosen by session switch 107 and
        /// the user's answer to the OK/Cancel prompt. Both paths rebind depositAccount to the
        /// member's type-18 accounts and reveal the two hidden group boxes.
        /// </summary>
        private void ChangeAssociatorInfo()
        {
            if (associator != null)
            {
                if (Session.GetSwitchOpened(107) && System.Windows.Forms.MessageBox.Show("是否使用存款化股金贷款", "使用类型", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    isDeposit = true;
                    shareCapitalBusiness = null;
                    // If this picker is cancelled, isDeposit stays true with shareCapitalBusiness
                    // null, the group boxes are not shown by this call, and Check later reports
                    // the missing share capital.
                    using (ShareCapital.Forms.ShareCapitalItemForm form = new ShareCapital.Forms.ShareCapitalItemForm())
                    {
                        form.associator = associator;
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            shareCapitalBusiness = form.result;
                            if (shareCapitalBusiness != null)
                            {
                                // With switch 98 on, a record that still has loan money is
                                // refused. Returning here leaves the record null and the member
                                // labels unchanged.
                                if (Session.GetSwitchOpened(98) && shareCapitalBusiness.SumLoanMoney != 0)
                                {
                                    MessageBox.Show("这笔股金有未完成投放金! 请先完成该投放金！\r\n");
                                    shareCapitalBusiness = null;
                                    return;
                                }

                                name.Text = associator.Name;
                                personalId.Text = associator.PersonalId;
                                LoanedMoney = System.Convert.ToDecimal(shareCapitalBusiness.SumLoanMoney);
                                depositAccount.DataSource = Account.Ctrl.AccountCtrl.QueryAccountByAccountTypeAndPersonalId(18, associator.PersonalId);
                                depositAccount.DisplayMember = "Account_no";
                                depositAccount.ValueMember = "Account_no";
                                depositAccount.SelectedIndex = -1;
                                xGroupBox3.Visible = true;
                                xGroupBox4.Visible = true;
                                shareCapital.Text = shareCapitalBusiness.In_money.ToString();
                                ShareSumMoney = System.Convert.ToDecimal(shareCapitalBusiness.In_money);
                                introductionId.SelectedValue = shareCapitalBusiness.IntroducerId;
                            }
                            else
                            {
                                shareCapital.Text = "0";
                                ShareSumMoney = 0;
                            }
                        }
                    }
                }
                else
                {
                    isDeposit = false;
                    // The service reply is split on ':' and at least three parts are read. A reply
                    // of "1000:2000:500" shows 发起 1000/投资 2000, sets ShareSumMoney to 3000 and
                    // LoanedMoney to 500.
                    String retMessage = ServiceUtil.GetService<ILoanServlet>("Loan").GetRemainsByPersonnalIdForPermission(Session.ConnCode, associator.PersonalId);
                    string[] retString = retMessage.Split(':');

                    shareCapital.Text = "发起 " + retString[0] + "/投资 " + retString[1];
                    ShareSumMoney = System.Convert.ToDecimal(retString[0]) + System.Convert.ToDecimal(retString[1]);
                    LoanedMoney = System.Convert.ToDecimal(retString[2]);
                    name.Text = associator.Name;
                    personalId.Text = associator.PersonalId;
                    depositAccount.DataSource = Account.Ctrl.AccountCtrl.QueryAccountByAccountTypeAndPersonalId(18, associator.PersonalId);
                    depositAccount.DisplayMember = "Account_no";
                    depositAccount.ValueMember = "Account_no";
                    depositAccount.SelectedIndex = -1;
                    xGroupBox3.Visible = true;
                    xGroupBox4.Visible = true;
                }
            }
        }

        /// <summary>
        /// Opens the member picker. OK stores the member and reloads the figures; any other result
        /// clears associator, hides the term groups and resets the visible fields. isDeposit,
        /// ShareSumMoney and LoanedMoney keep their earlier values.
        /// </summary>
        private void xLabel12_Click(object sender, EventArgs e)
        {
            using (SomeBusiness.Forms.VoucherPermission form = new SomeBusiness.Forms.VoucherPermission())
            {
                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    associator = form.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    associator = null;
                    xGroupBox3.Visible = false;
                    xGroupBox4.Visible = false;
                    name.Text = string.Empty;
                    shareCapital.Text = string.Empty;
                    personalId.Text = string.Empty;
                    allLoan.Text = string.Empty;
                    outOfControl.Text = string.Empty;
                    outOfControlDays.Text = string.Empty;
                    introductionId.SelectedIndex = -1;
                    allowMoney.Value = 0;
                    // Setting the index to -1 raises loanType_SelectedIndexChanged, which ignores
                    // -1.
                    loanType.SelectedIndex = -1;
                    // Setting interest to 0 raises interest_TextChanged; the explicit reset of
                    // pubishInterest below then also gives 0.
                    interest.Value = 0;
                    howLongMonth.Value = 0;
                    startTime.Value = Session.ServerTime;
                    endTime.Text = string.Empty;
                    pubishInterest.Value = 0;
                }
            }
        }

        /// <summary>
        /// Shows a confirmation only when the check passes. On failure the controls are marked but
        /// no message is shown here.
        /// </summary>
        private void get_Click(object sender, EventArgs e)
        {
            string all = GetCheck();
            if (string.IsNullOrEmpty(all))
                ViewMethod.ShowAlertForm("此担保人可用！");
        }

        private void get0_Click(object sender, EventArgs e)
        {
            string all = Get0Check();
            if (string.IsNullOrEmpty(all))
                ViewMethod.ShowAlertForm("此担保人可用！");
        }

        /// <summary>
        /// Validates the first guarantor row. It tests for an empty name, an empty ID and an ID
        /// that differs from the confirm box, and returns at once if any of these fail, so the
        /// service lookup runs only on complete input. It then finds the person by ID and requires
        /// an exact, case-sensitive name match.
        /// </summary>
        private string GetCheck()
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool state = true;
            if (string.IsNullOrEmpty(txtOtherName.Text))
            {
                stringBuilder.Append("未填写担保人甲姓名\r\n");
                state = false;
            }
            txtOtherName.ValidateEmptyState(state);
            state = true;
            if (string.IsNullOrEmpty(txtOtherPersonalId.Text))
            {
                stringBuilder.Append("未填写担保人甲身份证号\r\n");
                state = false;
            }
            txtOtherPersonalId.ValidateEmptyState(state);
            state = true;
            if (!txtOtherPersonalId.Text.Equals(txtEnsure.Text))
            {
                stringBuilder.Append("保人甲身份证号两次输入不一致\r\n");
                state = false;
            }
            txtOtherPersonalId.ValidateEmptyState(state);
            txtEnsure.ValidateEmptyState(state);
            if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                return stringBuilder.ToString();
            SimpleEmployeeMdl associat = ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").GetSimpleEmployeeByPersonalIdOnly(Session.ConnCode, txtOtherPersonalId.Text);
            // A null lookup ends the check at once, since there is no name to compare.
            if (associat == null)
            {
                stringBuilder.Append("无法找到此人");
                txtOtherName.ValidateEmptyState(false);
                return stringBuilder.ToString();
            }
            if (!associat.Name.Equals(txtOtherName.Text))
            {
                stringBuilder.Append("姓名与身份证不匹配!");
                txtOtherName.ValidateEmptyState(false);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Same steps as GetCheck for the second guarantor row, using the controls with the 0
        /// suffix and their own messages.
        /// </summary>
        private string Get0Check()
        {
            StringBuilder stringBuilder = new StringBuilder("");
            bool state = true;
            if (string.IsNullOrEmpty(txtOtherName0.Text))
            {
                stringBuilder.Append("未填写担保人乙姓名\r\n");
                state = false;
            }
            txtOtherName0.ValidateEmptyState(state);
            state = true;
            if (string.IsNullOrEmpty(txtOtherPersonalId0.Text))
            {
                stringBuilder.Append("未填写担保人乙身份证号\r\n");
                state = false;
            }
            txtOtherPersonalId0.ValidateEmptyState(state);
            state = true;
            if (!txtOtherPersonalId0.Text.Equals(txtEnsure0.Text))
            {
                stringBuilder.Append("担保人乙身份证号两次输入不一致\r\n");
                state = false;
            }
            txtOtherPersonalId0.ValidateEmptyState(state);
            txtEnsure0.ValidateEmptyState(state);
            if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                return stringBuilder.ToString();
            SimpleEmployeeMdl associat = ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").GetSimpleEmployeeByPersonalIdOnly(Session.ConnCode, txtOtherPersonalId0.Text);
            if (associat == null)
            {
                stringBuilder.Append("无法找到此人");
                txtOtherName0.ValidateEmptyState(false);
                return stringBuilder.ToString();
            }
            if (!associat.Name.Equals(txtOtherName0.Text))
            {
                stringBuilder.Append("姓名与身份证不匹配!");
                txtOtherName0.ValidateEmptyState(false);
            }
            return stringBuilder.ToString();
        }

    }
}
