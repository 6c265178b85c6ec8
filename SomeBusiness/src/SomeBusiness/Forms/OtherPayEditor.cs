/*
 * Builds a dialog for adding an other-payable entry from a debit subject under first subject 82,
 * an abstract and a cash box amount that can be marked as a reversal. Check collects validation
 * messages. PrintMethod reserves a business sequence, builds the paper number and shows an
 * out-voucher chosen by cash or non-cash. SubmitForAdd posts the signed amount to the OtherPay
 * service along with the paper number and sequence stored by the last print. Before any successful
 * print, SubmitForAdd sends an empty paper number and sequence 1.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BaseBussiness.Forms;
using Core.Controls;
using BaseBussiness.Ctrl;
using com.calvelia.core.contract;
using Core.Framework;
using BaseBussiness.Util;
using com.calvelia.basebusiness.contract;
using com.calvelia.somebusiness.servlet;
using Convert = System.Convert;
namespace SomeBusiness.Forms
{
    public partial class OtherPayEditor : Core.Forms.EditForm
    {
        /// <summary>
        /// Stays empty until PrintMethod reserves a positive sequence.
        /// </summary>
        private string paperNo = string.Empty;
        /// <summary>
        /// Filled by PrintMethod and incremented in place by SubmitForAdd.
        /// </summary>
        private int businessNum = 0;
        public OtherPayEditor()
        {
            InitializeComponent();
        }

        protected override string Check()
        {
            // Each check resets valid so a failure marks only its own control, while the messages
            // for all failures build up together.
            StringBuilder str = new StringBuilder();
            bool valid = true;
            if (string.IsNullOrEmpty(txtAbstract.Text))
            {
                str.Append("未填写摘要.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(txtAbstract, valid);
            valid = true;
            if (cbBorrow.SelectedItem == null)
            {
                str.Append("未选择借方科目\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(cbBorrow, valid);
            valid = true;
            if (!cashBox.IsSuccess)
            {
                str.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
            // The cash shortage test adds a message without marking a control and is skipped for
            // reversals; any exception reading cashBox.Result or Session.Money is swallowed, which
            // drops the test.
            try
            {
                if (!IsRush.Checked)
                {
                    if (cashBox.Result.IsCash == true && cashBox.Value > Session.Money)
                    {
                        str.Append("现金不足\r\n");
                    }
                }
            }
            catch
            {
            }

            // An empty string means every check passed.
            return str.ToString();
        }

        protected override int SubmitForAdd()
        {
            decimal unPay;
            if (IsRush.Checked)
            {
                // A reversal posts the negated amount, e.g. 80 becomes -80.
                unPay = -cashBox.Value;
            }
            else
            {
                unPay = cashBox.Value;
            }
            // businessNum = businessNum + 1 stores and sends the next value, so a printed sequence
            // of 12 (paper number ending 012) is posted as 13.
            return ServiceUtil.GetService<IOtherPayServlet>("OtherPay").AddOtherPay(Session.ConnCode, txtAbstract.Text,
                Session.OperCode, Convert.ToDouble(unPay), Convert.ToInt32(cbBorrow.SelectedValue), cashBox.Result, paperNo, businessNum = businessNum + 1);
        }

        private void OutOfTableEditor0_Load(object sender, EventArgs e)
        {
            // Asks SecondSubjectCtrl for the second-level subjects of first subject 82.
            cbBorrow.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(82);
            cbBorrow.DisplayMember = "name";
            cbBorrow.ValueMember = "Id";
            // Clears the selection unless a subject has Id -1, so Check flags the debit subject
            // until one is chosen.
            cbBorrow.SelectedValue = -1;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            // This reservation and the paper number are built before the try, so a service
            // exception here propagates out of PrintMethod instead of returning false; a
            // non-positive sequence returns false and leaves paperNo unchanged.
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (businessNum <= 0)
            {
                return false;
            }
            // Operator code followed by the sequence padded to three digits: operator B2 with
            // sequence 5 gives B2005.
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    decimal unPay;
                    if (IsRush.Checked)
                    {
                        unPay = -cashBox.Value;
                    }
                    else
                    {
                        unPay = cashBox.Value;
                    }
                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // Picks the cash or non-cash print rule; the signed amount is used for both
                    // the single line and the total.
                    if (cashBox.Result.IsCash == true)
                    {
                        form.SetNormalOutParam((int)PrintRule.其他应付款导致现金支出, txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { unPay }, unPay, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        form.SetNormalOutParam((int)PrintRule.其他应付款导致非现金支出, txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { unPay }, unPay, paperNo, Session.ServerTime.ToShortDateString());
                    }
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

        /// <summary>
        /// Switches the sign label and the cash box's reversal mode together with the check box.
        /// </summary>
        private void IsRush_CheckedChanged(object sender, EventArgs e)
        {
            if (IsRush.Checked)
            {
                isRushLeb.Text = "-";
                cashBox.IsRush = true;
            }
            else
            {
                isRushLeb.Text = "+";
                cashBox.IsRush = false;
            }
        }
    }
}
