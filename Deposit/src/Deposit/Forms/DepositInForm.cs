/*
 * A counter form that opens a fixed-term deposit for a member. The member is chosen either through
 * the voucher dialog or by looking up an ID number, which also loads the term list. Choosing a
 * term fills in the maturity date and both rates. PrintMethod draws the business and paper numbers
 * and prints the receipt. SubmitForAdd stores the deposit using those numbers and keeps the
 * returned account number, which PrintAfter then prints on the passbook.
 */
using BaseBussiness.Forms;
using com.calvelia.account.contract;
using com.calvelia.common.contract;
using Core.Ctrl;
using Core.Forms;
using Core.Framework;
using SomeBusiness.Forms;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.calvelia.core.model;
using com.calvelia.deposit.contract;
using BaseBussiness.Util;
using com.calvelia.account.model;
using Core.Controls;
using com.calvelia.core.contract;
using Convert = System.Convert;

namespace Deposit.Forms
{
    public partial class DepositInForm : Core.Forms.EditForm
    {
        /// <summary>
        /// The member the deposit is opened for; set by xLabel2_Click or lblQuery_Click and read
        /// when submitting and printing.
        /// </summary>
        public com.calvelia.core.model.SimpleEmployeeMdl associator = null;
        public bool isIn = true;
        private string paperNo;
        /// <summary>
        /// Business sequence drawn in PrintMethod; SubmitForAdd sends it pre-incremented, so a
        /// sequence of 7 is stored as 8.
        /// </summary>
        private int businessNum;
        private string businessNo;
        /// <summary>
        /// This field and shouldPayInterest are filled by the out parameters of
        /// InterestUtil.GetGZQInterest, not by the form itself.
        /// </summary>
        private int totalDays = 0;
        private decimal shouldPayInterest = 0;
        /// <summary>
        /// Account number returned by StoreDeposit42; it stays empty until a submit succeeds, and
        /// PrintAfter prints it on the passbook.
        /// </summary>
        private string accountNo = string.Empty;
        public DepositInForm()
        {
            InitializeComponent();
        }

        private void DepositInForm_Load(object sender, EventArgs e)
        {
            var list = ServiceUtil.GetService<IAccountServlet>("Account").Deposit42QueryBandVoucherCode(Session.ConnCode, Session.OperCode);
            // ValueMember is "Text", so SelectedValue is the same text that is shown, and that
            // text is what SubmitForAdd sends.
            cbDeposit.DataSource = list;
            cbDeposit.DisplayMember = "Text";
            cbDeposit.ValueMember = "Text";
            if (list.Count > 0)
            {
                cbDeposit.SelectedIndex = 0;
            }
            cbIntroductor.DataSource = ServiceUtil.GetService<IEmployeeServlet>("Employee").QueryBindComboEmployee(Session.ConnCode);
            cbIntroductor.DisplayMember = "Text";
            cbIntroductor.ValueMember = "Value";
            // The introducer starts unselected, so Check rejects the form until one is chosen.
            cbIntroductor.SelectedIndex = -1;
        }

        private void xComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DataBind and the reset to index -1 in the member handlers also reach this handler,
            // and this guard makes those calls do nothing.
            if (cbHowLong.SelectedIndex > -1)
            {
                txtOtherInterest.Enabled = false;
                DateTime serverTime = Session.ServerTime;
                // The term's code value is read as a number of months; a value of 12 puts maturity
                // twelve months after the server time.
                int value = CodeCtrl.GetCodeValueForInt("how_long_" + cbHowLong.SelectedValue.ToString());
                txtCompleteTime.Text = serverTime.MonthAfter(value).ToShortDateString();
                // Both rates use cashBox.Value as it is at selection time, so they are only
                // recalculated when the term selection changes.
                txtDesInterest.Text = InterestUtil.GetGZQInterest(cashBox.Value, cbHowLong.GetSelectColumnForInt("Id"), serverTime, Convert.ToDateTime(txtCompleteTime.Text)).ToString();
                txtOtherInterest.Value = InterestUtil.GetGZQOtherInterest(cashBox.Value, cbHowLong.GetSelectColumnForInt("Id"), serverTime, Convert.ToDateTime(txtCompleteTime.Text));
            }
        }

        /// <summary>
        /// Gathers a message line for every failed check and marks each checked control; an empty
        /// result means all checks passed.
        /// </summary>
        protected override string Check()
        {
            StringBuilder strBuilder = new StringBuilder();
            bool isSuccess = true;
            //验证介绍人
            isSuccess = cbIntroductor.SelectedIndex >= 0;
            if (!isSuccess)
            {
                strBuilder.Append("请选择介绍人.\r\n");
                isSuccess = false;
            }
            // isSuccess is reassigned before every check, so each control is marked only by its
            // own result.
            Validator.ValidateEmptyState(cbIntroductor, isSuccess);
            //验证配钞
            isSuccess = true;
            isSuccess = cashBox.IsSuccess;
            if (!isSuccess)
            {
                strBuilder.Append("请正确配钞.\r\n");
                isSuccess = false;
            }
            cashBox.Valid = isSuccess;
            //验证到期日
            isSuccess = true;
            isSuccess = cbHowLong.SelectedIndex >= 0;
            if (!isSuccess)
            {
                strBuilder.Append("请选择存期\r\n");
                isSuccess = false;
            }
            Validator.ValidateEmptyState(cbHowLong, isSuccess);
            //验证密码
            isSuccess = true;
            isSuccess = !string.IsNullOrEmpty(txtPassword.Text);
            if (!isSuccess)
            {
                strBuilder.Append("请输入密码\r\n");
                isSuccess = false;
            }
            Validator.ValidateEmptyState(txtPassword, isSuccess);

            isSuccess = true;
            // On a mismatch both password boxes are cleared, so the next attempt has to enter the
            // password twice again.
            isSuccess = txtPassword.Text.Equals(txtPassword1.Text);
            if (!isSuccess)
            {
                strBuilder.Append("两次输入密码不一致\r\n");
                txtPassword1.Text = string.Empty;
                txtPassword.Text = string.Empty;
            }
            return strBuilder.ToString();
        }

        protected override int SubmitForAdd()
        {
            int result = -1;
            // The interest is recomputed here only to fill totalDays and shouldPayInterest,
            // passing the displayed fixed rate as the last argument.
            decimal needInterest = InterestUtil.GetGZQInterest(cashBox.Value, cbHowLong.GetSelectColumnForInt("Id"), Session.ServerTime, Convert.ToDateTime(txtCompleteTime.Text),
                            out totalDays, out shouldPayInterest, Convert.ToDecimal(txtDesInterest.Text));
            // The password is sent DES-encrypted. paperNo and businessNo come from PrintMethod, so
            // they stay unset if the receipt has not been printed.
            accountNo = ServiceUtil.GetService<I42Servlet>("Deposit42").StoreDeposit42(Session.ConnCode, Convert.ToDouble(cashBox.Value),
                cbIntroductor.SelectedValue.ToString(), Session.OperCode, txtCompleteTime.Text, Convert.ToDouble(needInterest), cbHowLong.Text, 
                totalDays, Convert.ToDouble(shouldPayInterest),
                cbDeposit.SelectedValue.ToString(), associator.PersonalId, Encrypt.DesEncrypt(txtPassword.Text, KeyUtil.GetOneKey()), 
                cashBox.Result, paperNo, ++businessNum, businessNo, isContinue.Checked);
            // Any non-empty account number counts as success (1); anything else gives -1.
            if (!string.IsNullOrEmpty(accountNo))
            {
                result = 1;
            }
            return result;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                // A sequence of zero or less stops printing before any paper or business number is
                // made.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode,Session.OperCode);
                if (businessNum <= 0)
                    return false;
                // The paper number is the operator code followed by the sequence padded to three
                // digits, e.g. code "A01" and sequence 7 give "A01007".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                businessNo = ServiceUtil.GetService<I42Servlet>("Deposit42").GetDeposit42Seq(Session.ConnCode);
                using (PrintForm form = new PrintForm())
                {
                    string numberSign = string.Empty;
                    decimal value = cashBox.Value;
                    // A non-positive amount ends printing with false, and so does any exception
                    // caught below.
                    if (cashBox.Value <= 0)
                        return false;
                    form.Report.ReportPath = "Rdlc\\TimeDepositIn.rdlc";
                    // The receipt shows the sum of both rates, e.g. a fixed rate of 2.25 and a
                    // surplus rate of 0.5 print as 2.75.
                    form.SetNormalTimeDepositInParam(businessNo, 17, Session.CompanyName, cbDeposit.Text, Session.OperCode, associator.Name, value, paperNo, txtCompleteTime.Text, Session.ServerTime.ToShortDateString(),
                        Convert.ToDecimal(Convert.ToDecimal(txtDesInterest.Text) + txtOtherInterest.Value), cbHowLong.Text, isContinue.Checked ? "转存":"不转存");
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
                
                return false;
            }
           return true;
        }

        private void xLabel2_Click(object sender, EventArgs e)
        {
            using (VoucherPermission voucherPermission = new VoucherPermission())
            {
                // Kind 17 is passed to the dialog unchanged, and the same value is given to the
                // receipt parameters in PrintMethod.
                voucherPermission.kind = 17;
                voucherPermission.ShowDialog();
                if (voucherPermission.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.associator = voucherPermission.result;
                    this.txtName.Text = associator.Name;
                    this.txtPersonalId.Text = associator.PersonalId;
                    // The handler is detached while the terms are rebound so the binding cannot
                    // run the rate calculation. After it is attached again, the selection is reset
                    // so the user must pick a term.
                    cbHowLong.SelectedIndexChanged -= new EventHandler(xComboBox1_SelectedIndexChanged);
                    cbHowLong.DataBind(ConstCtrl.QueryConstsByType("个人定期存期"), "name", "Id", -1);
                    cbHowLong.SelectedIndexChanged += new EventHandler(xComboBox1_SelectedIndexChanged);
                    cbHowLong.SelectedIndex = -1;
                    // Locking the ID box keeps the shown ID the same as associator's ID.
                    txtPersonalId.Enabled = false;
                }
            }
        }

        private void lblQuery_Click(object sender, EventArgs e)
        {
            // An empty ID box means no lookup, and the current member stays as it is.
            if (string.IsNullOrEmpty(txtPersonalId.Text))
            {
                return;
            }
            this.associator = ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee")
                    .GetSimpleEmployeeByPersonalIdOnly(Session.ConnCode, txtPersonalId.Text);
            if (associator != null)
            {
                this.txtName.Text = associator.Name;
                this.txtPersonalId.Text = associator.PersonalId;
                cbHowLong.SelectedIndexChanged -= new EventHandler(xComboBox1_SelectedIndexChanged);
                cbHowLong.DataBind(ConstCtrl.QueryConstsByType("个人定期存期"), "name", "Id", -1);
                cbHowLong.SelectedIndexChanged += new EventHandler(xComboBox1_SelectedIndexChanged);
                cbHowLong.SelectedIndex = -1;
                txtPersonalId.Enabled = false;
            }
        }

        private void txtPersonalId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                // Enter in the ID box runs the same lookup as clicking the query label.
                lblQuery_Click(null, null);
            }
        }

        protected override void PrintAfter()
        {
            // Choosing Cancel skips passbook printing; OK falls through to the print below.
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.OK)
            {

            }
            else
            {
                return;
            }
            try
            {
                // Unlike SubmitForAdd, this passes the sum of both rates, so the shouldPayInterest
                // printed on the passbook includes the surplus rate.
                decimal needInterest = InterestUtil.GetGZQInterest(cashBox.Value, cbHowLong.GetSelectColumnForInt("Id"), Session.ServerTime, Convert.ToDateTime(txtCompleteTime.Text),
                       out totalDays, out shouldPayInterest, Convert.ToDecimal(txtDesInterest.Text) + txtOtherInterest.Value);
                using (PrintForm form = new PrintForm())
                {
                    string numberSign = string.Empty;
                    decimal value = cashBox.Value;
                    // A non-positive amount is thrown as an exception and ends in the catch
                    // block's message box instead of printing.
                    if (cashBox.Value <= 0)
                        throw new Exception("金额不能为空！");
                    form.Report.ReportPath = "Rdlc\\TimeDepositInPage.rdlc";
                    form.SetNormalTimeDepositInPageParam(Session.CompanyName, accountNo, paperNo, associator.Name, value, txtCompleteTime.Text, Session.ServerTime.ToShortDateString(),
                        cbHowLong.Text, Convert.ToDecimal(Convert.ToDecimal(txtDesInterest.Text) + txtOtherInterest.Value), shouldPayInterest, "是", isContinue.Checked ? "转存" : "不转存");
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
            // DoEvents lets the form repaint before and after each blocking read from the password
            // keypad.
            Application.DoEvents();
            txtPassword.Text = PasswordBoardUtil.GetPassword();
            Application.DoEvents();
            // An empty first entry leaves the repeat box unchanged and shows no message.
            if (!string.IsNullOrEmpty(txtPassword.Text))
            {
                txtPassword1.Focus();
                Application.DoEvents();
                txtPassword1.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                // On a mismatch both boxes are cleared, so Check will then also report a missing
                // password.
                if (!txtPassword1.Text.Equals(txtPassword.Text))
                {
                    txtPassword.Text = string.Empty;
                    txtPassword1.Text = string.Empty;
                    MessageBox.Show("两次密码不一致");
                }
                else if (!string.IsNullOrEmpty(txtPassword.Text))
                {
                    ViewMethod.ShowAlertForm("密码一致，可以存入");;
                }
            }
        }
    }
}
