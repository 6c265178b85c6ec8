/*
 * Runs a loan-credit entry form for one applicant with any number of guarantors. Clicking the
 * share-certificate label opens a picker; the chosen person goes to ChangeAssociatorInfo, which
 * loads share capital and already-lent money into shared fields and reveals the credit and
 * extra-terms groups. Choosing loan type id 45 shows the guarantor inputs; GetCheck validates a
 * guarantor before AddRecognizor_Click appends them to the grid. Check compares ShareSumMoney and
 * LoanedMoney against the requested credit, then SubmitForAdd sends the form values and the grid's
 * id numbers to LoanCtrl.AddLoanPermissionWithRecognizors.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ShareCapital.Forms;
using SomeBusiness.Forms;
using Loan;
using Loan.Ctrl;
using Core.Ctrl;
using Core.Framework;
using Account.Ctrl;
using com.calvelia.common.contract;
using com.calvelia.core.contract;
using com.calvelia.core.model;
using com.calvelia.loan.contract;
using com.calvelia.sharecapital.model;
using BaseBussiness.Util;
using Core.Forms;
using BaseBussiness.Forms;
using BaseBussiness.Model;
using Microsoft.Reporting.WinForms;
namespace Loan.Forms
{
    public partial class LoanPermissionNewEditor : EditForm
    {
        /// <summary>
        /// The applicant from the VoucherPermission dialog; ChangeAssociatorInfo and SubmitForAdd
        /// read its name and PersonalId.
        /// </summary>
        private SimpleEmployeeMdl associator = null;
        /// <summary>
        /// Filled only in the deposit-mode branch of ChangeAssociatorInfo; when isDeposit is true,
        /// SubmitForAdd sends its Id.
        /// </summary>
        private ShareCapitalForSelectMdl shareCapitalBusiness = null;

        /// <summary>
        /// ShareSumMoney and LoanedMoney are set by ChangeAssociatorInfo and read only by the
        /// multiple check at the end of Check. isDeposit selects whether SubmitForAdd sends the
        /// share-capital Id or -1.
        /// </summary>
        decimal ShareSumMoney = 0;
        bool isDeposit = false;
        decimal LoanedMoney = 0;

        public LoanPermissionNewEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On OK the picked person is stored and loaded. Any other result clears the applicant
        /// labels and credit inputs and hides both input groups, so nothing can be entered without
        /// an applicant. The guarantor grid, isDeposit and the money fields are left unchanged.
        /// </summary>
        private void xLabel12_Click(object sender, EventArgs e)
        {
            using (VoucherPermission form = new VoucherPermission())
            {
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                {
                    this.associator = form.result;

                    ChangeAssociatorInfo();
                }
                else
                {
                    associator = null;
                    xGroupBox3.Visible=false;
                    xGroupBox4.Visible = false;
                    name.Text = string.Empty;
                    shareCapital.Text = string.Empty;
                    personalId.Text = string.Empty;
                    allLoan.Text = string.Empty;
                    outOfControl.Text = string.Empty;
                    outOfControlDays.Text = string.Empty;
                    introductionId.SelectedIndex = -1;
                    allowMoney.Value = 0;
                    loanType.SelectedIndex = -1;
                    interest.Value = 0;
                    howLongMonth.Value =0 ;
                    startTime.Value = Session.ServerTime;
                    endTime.Text = string.Empty;
                    pubishInterest.Value = 0;

                }
            }
        }

        /// <summary>
        /// Combo boxes start with SelectedIndex -1, so Check reports them as unselected until the
        /// user picks one. The introducer and collector lists come from two separate calls to the
        /// same employee query.
        /// </summary>
        private void LoanPermissionNewEditor_Load(object sender, EventArgs e)
        {
            introductionId.DataSource = ServiceUtil.GetService<IEmployeeServlet>("Employee").QueryBindComboEmployee(Session.ConnCode);
            introductionId.DisplayMember = "Text";
            introductionId.ValueMember = "Value";
            introductionId.SelectedIndex = -1;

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

        
            startTime.Value = Session.ServerTime;

            // Loads the default annual rate into the interest box.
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
        /// Both the month count and the start date feed the end date, so either change recomputes
        /// it. An empty month box blanks the label instead of computing.
        /// </summary>
        private void ChangeEndTime()
        {
            if (string.IsNullOrEmpty(howLongMonth.Text))
            {
                endTime.Text = string.Empty;
                return;
            }

            // AddMonths clamps to the last day of a shorter month, so a start on the 31st plus one
            // month ends on that month's last day. SubmitForAdd parses this label back with
            // Convert.ToDateTime, so the text must stay parseable.
            endTime.Text = DateUtil.ToDate( startTime.Value.AddMonths(howLongMonth.Value)).ToString();
        }

        /// <summary>
        /// Only the item at index 0 disables the bound-account combo; any later item enables it.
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
        /// Collects every failing rule into one message instead of stopping at the first; an empty
        /// string means all rules passed. Each block resets test and passes it to
        /// Validator.ValidateEmptyState, which marks that control.
        /// </summary>
        protected override string Check()
        {
            StringBuilder errorMsg = new StringBuilder();
            bool test = true;

            if (!(this.allowMoney.Value > 0))
            {
                errorMsg.Append("请输入合理授信额度.\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(allowMoney, test);

            test = true;
            if (!(this.interest.Value > 0))
            {
                errorMsg.Append("请输入合理年利率.\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(interest, test);

            test = true;
            if (!(this.howLongMonth.Value > 0))
            {
                errorMsg.Append("请输入合理投放金期限.\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(howLongMonth, test);

            test = true;
            // When the settlement id is 54, 55 or 56, the repayment method id must be 58.
            if ((this.getInterestType.SelectedValue.ToString().Equals("54") || this.getInterestType.SelectedValue.ToString().Equals("55") || this.getInterestType.SelectedValue.ToString().Equals("56")) && !this.loanMethod.SelectedValue.ToString().Equals("58"))
            {
                errorMsg.Append("按季按月扣息，必须使用活期账户支付.\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(getInterestType, test);

            test = true;
            // Repayment method id 58 also requires a bound account to be chosen.
            if (this.loanMethod.SelectedValue.ToString().Equals("58") && this.depositAccount.SelectedIndex < 0)
            {
                errorMsg.Append("请选择绑定账户.\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(depositAccount, test);

            // Loan type 45 needs at least one guarantor row. This rule adds a message but marks no
            // control.
            if (loanType.GetSelectColumnForInt("Id") == 45)
            {
                if (xDataGrid1.Rows.Count == 0)
                {
                    errorMsg.Append("未添加担保人\r\n");
                }
            }

            test = true;
            if (cbLoanMen.SelectedIndex < 0)
            {
                errorMsg.Append("未选择催收人\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(cbLoanMen, test);

            test = true;
            if (this.introductionId.SelectedIndex < 0)
            {
                errorMsg.Append("未选择介绍人\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(introductionId, test);


            test = true;
            if (this.loanTo.SelectedIndex < 0)
            {
                errorMsg.Append("未选择贷款用途\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(loanTo, test);

            test = true;
            // With switch 99 on, the requested credit plus money already lent must not exceed
            // share money times the configured multiple. Example: shares 10000 with multiple 5
            // give a ceiling of 50000; already lent 20000 plus a request of 35000 is 55000, so the
            // error is added.
            if (Session.GetSwitchOpened(99))
            {
                if (this.ShareSumMoney * InterestUtil.GetShareCapitalNum() < this.allowMoney.Value + this.LoanedMoney)
                {
                    errorMsg.Append("授权额度超出股投倍数\r\n");
                    test = false;
                }
            }
            Validator.ValidateEmptyState(allowMoney, test);
            return errorMsg.ToString();
        }

        /// <summary>
        /// Per-submit values passed to the service. paperNo is reset to empty on each submit, and
        /// businessNo comes from the loan sequence.
        /// </summary>
        string paperNo;
        int businessNum;
        string businessNo;
        protected override int SubmitForAdd()
        {
            this.paperNo = string.Empty;

            // Collects guarantor id numbers in grid row order. Every row is sent, even if the loan
            // type was later changed away from 45 and the grid hidden.
            string[] recognizors = new string[xDataGrid1.Rows.Count];
            for (int i = 0; i < xDataGrid1.Rows.Count; i++)
            {
                recognizors[i] = xDataGrid1.Rows[i].Cells["repersonalId"].Value.ToString();
            }

            // Starts at -1 so the pre-increment in the call passes 0.
            this.businessNum = -1;
            businessNo = ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanSeq(Session.ConnCode);
            // The first argument is the selected share-capital Id in deposit mode and -1
            // otherwise. Null bound-account or introducer selections are sent as empty strings.
            string result = LoanCtrl.AddLoanPermissionWithRecognizors(isDeposit ? this.shareCapitalBusiness.Id : -1 ,
                                                                      this.name.Text,
                                                                      this.associator.PersonalId,
                                                                      Session.OperCode,
                                                                      this.allowMoney.Value,
                                                                      Session.OperName,
                                                                      loanType.GetSelectColumnForInt("Id"),
                                                                      this.interest.Value,
                                                                      this.pubishInterest.Value,
                                                                      this.startTime.Value,
                                                                      System.Convert.ToDateTime(this.endTime.Text),
                                                                      getInterestType.GetSelectColumnForInt("Id"),
                                                                      howLongMonth.Value,
                                                                      loanMethod.GetSelectColumnForInt("Id"),
                                                                      this.depositAccount.SelectedValue == null ? string.Empty : this.depositAccount.SelectedValue.ToString(),
                                                                      introductionId.SelectedValue == null ? string.Empty : introductionId.SelectedValue.ToString(),
                                                                      Session.OperCode,
                                                                      loanUse.Text,
                                                                      recognizors,
                                                                      cbLoanMen.SelectedValue.ToString(),
                                                                      cbLoanMen.Text,
                                                                      System.Convert.ToInt32(loanTo.SelectedValue), paperNo, ++businessNum, businessNo); ;
            // The service's reply is shown in every case; an empty reply gives -1 and any text
            // gives 1.
            MessageBox.Show(result);
            return string.IsNullOrEmpty(result) ? -1 : 1;
        }


   
        /// <summary>
        /// Toggles all guarantor inputs, the query link, the add and delete buttons and the grid
        /// together, based on type id 45. Hiding them does not clear rows already in the grid.
        /// </summary>
        private void loanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loanType.SelectedIndex < 0)
                return;
            if (loanType.GetSelectColumnForInt("Id") == 45)
            {
                ttOtherName.Visible = true;
                ttOtherPersonalId.Visible = true;
                txtOtherPersonalId.Visible = true;
                txtOtherName.Visible = true;

                lbEnsure.Visible = true;
                txtEnsure.Visible = true;

                get.Visible = true;
                AddRecognizor.Visible = true;
                del.Visible = true;
                xDataGrid1.Visible = true;
            }
            else
            {
                ttOtherName.Visible = false;
                ttOtherPersonalId.Visible = false;
                txtOtherPersonalId.Visible = false;
                txtOtherName.Visible = false;

                lbEnsure.Visible = false;
                txtEnsure.Visible = false;

                get.Visible = false;
                AddRecognizor.Visible = false;
                del.Visible = false;
                xDataGrid1.Visible = false;

            }
        }

        /// <summary>
        /// Derives the overdue daily rate from the annual rate: half the daily rate plus the daily
        /// rate, each rounded to four places before adding. Example: 7.2 gives 7.2/360 = 0.02 and
        /// 0.01, so the overdue box shows 0.03.
        /// </summary>
        private void interest_TextChanged(object sender, EventArgs e)
        {
            pubishInterest.Value = Core.Framework.Convert.RoundDecimal(interest.Value / (decimal)360 / (decimal)2, 4) + Core.Framework.Convert.RoundDecimal(interest.Value / (decimal)360, 4);
        }

        /// <summary>
        /// Runs only after a person is picked. With switch 107 on, the user chooses between deposit
        /// mode and regular mode; with it off, the question is skipped and regular mode runs.
        /// </summary>
        private void ChangeAssociatorInfo()
        {
            if (this.associator != null)
            {
                if (Session.GetSwitchOpened(107) && MessageBox.Show("是否使用存款化股金贷款", "使用类型"
               , MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Deposit mode first clears the applicant labels and money totals and hides
                    // the groups. If the share-item dialog is cancelled, the form stays blank and
                    // hidden.
                    isDeposit = true;
                    shareCapitalBusiness = null;
                    this.xGroupBox3.Visible = false;
                    this.xGroupBox4.Visible = false;
                    name.Text = string.Empty;
                    personalId.Text = string.Empty;
                    shareCapital.Text = string.Empty;
                    ShareSumMoney = 0;
                    LoanedMoney = 0;

                    using (ShareCapital.Forms.ShareCapitalItemForm form = new ShareCapital.Forms.ShareCapitalItemForm())
                    {
                        form.associator = this.associator;

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            shareCapitalBusiness = form.result;

                            if (this.shareCapitalBusiness != null)
                            {
                                // With switch 98 on, a share item that still has lent money is
                                // rejected and the groups stay hidden.
                                if (Session.GetSwitchOpened(98) && shareCapitalBusiness.SumLoanMoney != 0)
                                {
                                    MessageBox.Show("这笔股金有未完成投放金! 请先完成该投放金！\r\n");
                                    shareCapitalBusiness = null;
                                    return;
                                }

                                name.Text = this.associator.Name;
                                personalId.Text = this.associator.PersonalId;

                                // In deposit mode, the already-lent amount and share total come
                                // from the chosen share item, and its introducer is preselected.
                                this.LoanedMoney = System.Convert.ToDecimal(shareCapitalBusiness.SumLoanMoney);

                                // Loads the applicant's accounts of type 18 for the bound-account
                                // combo, with nothing selected.
                                this.depositAccount.DataSource = AccountCtrl.QueryAccountByAccountTypeAndPersonalId(18, this.associator.PersonalId);
                                this.depositAccount.DisplayMember = "Account_no";
                                this.depositAccount.ValueMember = "Account_no";
                                this.depositAccount.SelectedIndex = -1;
                                this.xGroupBox3.Visible = true;
                                this.xGroupBox4.Visible = true;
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
                    // Regular mode expects a colon-separated reply with at least three parts.
                    // Example: "3000:2000:1000" shows "3000/2000", sets ShareSumMoney to 5000 and
                    // sets LoanedMoney to 1000.
                    isDeposit = false;
                    string[] results;
                    string temp = ServiceUtil.GetService<ILoanServlet>("Loan").GetRemainsByPersonnalIdForPermission(Session.ConnCode, this.associator.PersonalId);
                    results = temp.Split(':');
                    this.shareCapital.Text = results[0] + "/" + results[1];
                    this.ShareSumMoney = System.Convert.ToDecimal(results[0]) + System.Convert.ToDecimal(results[1]);
                    this.LoanedMoney = System.Convert.ToDecimal(results[2]);

                    this.name.Text = this.associator.Name;
                    this.personalId.Text = this.associator.PersonalId;

                    this.depositAccount.DataSource = AccountCtrl.QueryAccountByAccountTypeAndPersonalId(18, this.associator.PersonalId);
                    this.depositAccount.DisplayMember = "Account_no";
                    this.depositAccount.ValueMember = "Account_no";
                    this.depositAccount.SelectedIndex = -1;
                    this.xGroupBox3.Visible = true;
                    this.xGroupBox4.Visible = true;
                }
            }
        }
        /// <summary>
        /// Lets the user test a guarantor without adding them; an empty GetCheck result means they
        /// passed.
        /// </summary>
        private void get_Click(object sender, EventArgs e)
        {
            string result = GetCheck();
            if (string.IsNullOrEmpty(result))
            {
                ViewMethod.ShowAlertForm("此担保人可用！");
            }
            else
            {
                ViewMethod.ShowAlertForm(result);
            }
        }
        /// <summary>
        /// Returns an empty string when the guarantor passes; otherwise returns the reasons. Local
        /// checks run first (name present, id present, id typed twice the same), and any failure
        /// returns before the person lookup.
        /// </summary>
        private string GetCheck()
        {
            StringBuilder result = new StringBuilder();
            bool test = true;
            if (string.IsNullOrEmpty(txtOtherName.Text))
            {
                result.Append("未填写担保人姓名\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(txtOtherName, test);

            test = true;
            if (string.IsNullOrEmpty(txtOtherPersonalId.Text))
            {
                result.Append("未填写担保人身份证号\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(txtOtherPersonalId, test);

            test = true;
            if (!txtOtherPersonalId.Text.Equals(txtEnsure.Text))
            {
                result.Append("担保人身份证号两次输入不一致\r\n");
                test = false;
            }
            Validator.ValidateEmptyState(txtOtherPersonalId, test);
            Validator.ValidateEmptyState(txtEnsure, test);

            if (!string.IsNullOrEmpty(result.ToString()))
            {
                return result.ToString();
            }
            // Looks the person up by id only, then requires the stored name to equal the typed one
            // exactly.
            SimpleEmployeeMdl model = ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").GetSimpleEmployeeByPersonalIdOnly(Session.ConnCode, txtOtherPersonalId.Text);
            if (model == null)
            {
                result.Append("无法找到此人");
                Validator.ValidateEmptyState(txtOtherName, false);
                return result.ToString();
            }
            if (!model.Name.Equals(txtOtherName.Text))
            {
                result.Append("姓名与身份证不匹配!");
                Validator.ValidateEmptyState(txtOtherName, false);
            }
            return result.ToString();
        }
        /// <summary>
        /// Adds a row only after GetCheck passes. The new row is not compared with existing rows,
        /// so the same id can be added twice and both are submitted.
        /// </summary>
        private void AddRecognizor_Click(object sender, EventArgs e)
        {
            string result = GetCheck();
            if (!string.IsNullOrEmpty(result))
            {
                ViewMethod.ShowAlertForm(result);
                return;
            }
            // Appends one row, then fills it through the last index. The inputs are cleared
            // afterwards so the next guarantor starts blank.
            xDataGrid1.Rows.Add(1);
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["rename"].Value = this.txtOtherName.Text;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["repersonalId"].Value = this.txtOtherPersonalId.Text;
            this.txtOtherName.Text = "";
            this.txtOtherPersonalId.Text = "";
            this.txtEnsure.Text = "";
        }

        /// <summary>
        /// Removes only the first selected row; with no selection it does nothing.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            if (xDataGrid1.SelectedRows != null && xDataGrid1.SelectedRows.Count > 0)
            {
                xDataGrid1.Rows.RemoveAt((xDataGrid1.SelectedRows)[0].Index);
            }
        }

        /// <summary>
        /// Reports success without printing anything.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            return true;
        }
    }
}
