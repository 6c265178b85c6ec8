/*
 * Books accrued interest on borrowed funds against one chosen lending account. The user picks the
 * account, enters a memo and a positive amount, and sees the sum already accrued for that account.
 * PrintMethod draws a business sequence number, builds the paper number and shows the voucher.
 * SubmitForAdd then sends that paper number, with the sequence number plus one, to the service.
 * The two methods share paperNo and businessNum, so what a submit sends depends on whether and
 * when printing ran.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.core.contract;
using com.calvelia.basebusiness.contract;
using Core.Controls;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class BankLendingInPlanEditer : Core.Forms.EditForm
    {
        public BankLendingInPlanEditer()
        {
            InitializeComponent();
        }

        private void BankLendingInPlanEditer_Load(object sender, EventArgs e)
        {
            // The handler is detached while the list is bound, so setting DataSource and
            // SelectedValue does not call the service for a sum. It is reattached afterwards, so
            // hasPlan keeps its designer text until the user picks an account.
            xComboBox1.SelectedIndexChanged -= xComboBox1_SelectedIndexChanged;

            xComboBox1.DataSource =
                ServiceUtil.GetService<IBankLendingServlet>("BankLending").
                QueryAccountsForBand(Session.ConnCode);
            xComboBox1.DisplayMember = "Text";
            xComboBox1.ValueMember = "Value";
            xComboBox1.SelectedValue = -1;

            xComboBox1.SelectedIndexChanged += xComboBox1_SelectedIndexChanged;
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool bok = true;
            if (xComboBox1.SelectedItem == null)
            {
                sb.Append("未选择拆借户\r\n");
                bok = false;
            }
            Validator.ValidateEmptyState(xComboBox1, bok);

            // The flag is reset before each field, so one failed field does not mark the next
            // control invalid. The returned text joins all messages and is empty only when all
            // three checks pass.
            bok = true;
            if (string.IsNullOrEmpty(txtAbstractMemo.Text))
            {
                sb.Append("未填写摘要\r\n");
                bok = false;
            }
            Validator.ValidateEmptyState(txtAbstractMemo, bok);

            bok = true;
            if (money.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                bok = false;
            }
            Validator.ValidateEmptyState(money, bok);

            return sb.ToString();
        }

        private string paperNo = null;
        private int businessNum = 0;
        protected override int SubmitForAdd()
        {
            // If PrintMethod has not run, paperNo is null and businessNum goes from 0 to 1. After
            // a print that drew sequence 7, this sends 8.
            return ServiceUtil.GetService<IBankLendingServlet>("BankLending").AddBankLedingInPlan(Session.ConnCode, Convert.ToDouble(money.Value),Session.OperCode,
                xComboBox1.SelectedValue.ToString(),paperNo,++businessNum,txtAbstractMemo.Text);

        }

        private void xComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xComboBox1.SelectedIndex < 0)
            {
                hasPlan.Text = "?";
            }
            else
                hasPlan.Text =

                    ServiceUtil.GetService<IBankLendingServlet>("BankLending").GetSumInPlan(Session.ConnCode,xComboBox1.SelectedValue.ToString()).ToString();
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (BaseBussiness.Forms.PrintForm printForm = new BaseBussiness.Forms.PrintForm())
                {
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode,Session.OperCode);
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // PadLeft only widens short numbers: sequence 7 becomes 007, while 1234 stays
                    // 1234.
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3,'0');
                    printForm.Report.ReportPath = @"Rdlc\Move.rdlc";
                    printForm.SetNormalMoveParam(txtAbstractMemo.Text,new int[] {127},new int[] {126},new decimal[]{this.money.Value},new decimal[] {this.money.Value},this.money.Value,paperNo,Session.ServerTime.ToShortDateString());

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
    }
}
