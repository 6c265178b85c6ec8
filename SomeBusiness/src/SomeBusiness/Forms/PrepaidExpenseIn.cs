/*
 * Data-entry form that records one amount against a chosen debit subject. On load it fills the
 * subject list and fetches a business sequence number. Check gathers validation messages into one
 * string. PrintMethod fetches a fresh sequence, builds the paper number from it and shows the
 * report. SubmitForAdd sends the signed amount, paper number and sequence plus one to the service,
 * so it relies on the state that PrintMethod leaves behind.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BaseBussiness.Forms;
using com.calvelia.core.contract;
using com.calvelia.somebusiness.contract;
using Core.Forms;
using Core.Framework;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class PrepaidExpenseIn : EditForm
    {
        /// <summary>
        /// Starts at -1 and is overwritten by Load and by each PrintMethod call.
        /// </summary>
        private int currentBussinessNum = -1;
        /// <summary>
        /// Stays empty until PrintMethod builds it, and SubmitForAdd sends whatever value is held.
        /// </summary>
        private string paperNo = string.Empty;

        public PrepaidExpenseIn()
        {
            InitializeComponent();
        }




        protected override int SubmitForAdd()
        {
            base.SubmitForAdd();
            // SelectedValue is the "Id" column bound in BindSeconcSubjectComboBox, parsed through
            // its string form.
            int debit = Convert.ToInt32(cbBorrow.SelectedValue.ToString());
            // A checked cbIsRush negates the amount, so 150 is sent as -150.
            decimal money = (cbIsRush.Checked ? -1 : 1) * cashBox.Value;
            string abstrack = txtAbstract.Text;
            IPrepaidExpenseServlet servlet = ServiceUtil.GetService<IPrepaidExpenseServlet>("PrepaidExpense");
            // The number sent is one past the held sequence, so a held value of 7 sends 8.
            return servlet.AddIn(Session.ConnCode, abstrack, Session.OperCode, Convert.ToDouble(money),
                                 debit, cashBox.Result, paperNo, currentBussinessNum + 1);
        }

        protected override string Check()
        {
            // Each failed check appends its own line, and an empty result means every check
            // passed.
            StringBuilder sb = new StringBuilder();
            bool valid = true;
            if (cbBorrow.SelectedItem == null)
            {
                sb.Append("未选择借方科目\r\n");
                valid = false;
            }
            // valid is reset before each control, so each control's state reflects only its own
            // check.
            Validator.ValidateEmptyState(cbBorrow, valid);

            valid = true;
            if (string.IsNullOrEmpty(txtAbstract.Text))
            {
                sb.Append("未填写摘要\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(txtAbstract, valid);
            valid = true;
            if (!cashBox.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
            try
            {
                // Appends a message but leaves cashBox.Valid unchanged, and any exception here is
                // swallowed, adding no message.
                if (cbIsRush.Checked == false && cashBox.Result.IsCash && cashBox.Value > Session.Money)
                    sb.Append("现金不足\r\n");
            }
            catch
            {
            }
            return sb.ToString();
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (var form = new PrintForm())
                {
                    decimal money;
                    if ((cbIsRush.Checked))
                    {
                        money =
                            -cashBox.Value;
                    }
                    else
                    {
                        money =
                            cashBox.Value;
                    }

                    // Replaces the sequence fetched on Load, and a value of zero or less aborts
                    // before anything is shown.
                    currentBussinessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode,
                                                                                                      Session.OperCode);
                    if (currentBussinessNum <= 0)
                    {
                        return false;
                    }
                    // The sequence is padded to three digits, so 7 becomes "007" while 1234 stays
                    // "1234".
                    paperNo = Session.OperCode + currentBussinessNum.ToString().PadLeft(3, '0');

                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // The two calls differ only in their first argument: 7 for a cash result and 8
                    // otherwise.
                    if (cashBox.Result.IsCash)
                        form.SetNormalOutParam(7, txtAbstract.Text, new int[] {Convert.ToInt32(cbBorrow.SelectedValue)},
                                               new decimal[] {money}, money, paperNo,
                                               Session.ServerTime.ToShortDateString());
                    else
                        form.SetNormalOutParam(8, txtAbstract.Text, new int[] {Convert.ToInt32(cbBorrow.SelectedValue)},
                                               new decimal[] {money}, money, paperNo,
                                               Session.ServerTime.ToShortDateString());
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
                // Any exception in the sequence call, the report setup or the dialog yields false.
                return false;
            }
            return true;
        }

        #region 其他方法

        private void BindSeconcSubjectComboBox(DataTable data)
        {
            cbBorrow.DataSource = data;
            cbBorrow.DisplayMember = "name";
            cbBorrow.ValueMember = "Id";
            // Clearing the selection makes Check report a missing subject until the user picks
            // one.
            cbBorrow.SelectedIndex = -1;
        }

        private void InitCbxDebit()
        {
            var data = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(63);
            BindSeconcSubjectComboBox(data);
        }

        private void InitBussinessNum()
        {
            currentBussinessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode,
                                                                                              Session.OperCode);
        }

        #endregion

        private void PrepaidExpenseIn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void cbIsRush_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the cash box and the sign label in step with the checkbox, the same flag that
            // negates the amount on submit and print.
            cashBox.IsRush = cbIsRush.Checked;
            if (cbIsRush.Checked)
                lblIsRush.Text = "-";
            else
                lblIsRush.Text = "+";
        }

        private void PrepaidExpenseIn_Load(object sender, EventArgs e)
        {
            // The subject list is filled first, then the sequence is fetched.
            InitCbxDebit();
            InitBussinessNum();
        }
    }
}
