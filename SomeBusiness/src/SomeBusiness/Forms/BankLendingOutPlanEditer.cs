/*
 * Records interest accrued on funds lent out: the user picks a lending account, types a memo and
 * an amount, and the form checks, prints and submits them through the BankLending service.
 * PrintMethod reserves a business sequence and builds the paper number, which SubmitForAdd then
 * sends, so the two share paperNo and businessNum.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Core.Controls;
using Core.Forms;
using Core.Framework;

using com.calvelia.basebusiness.contract;
using com.calvelia.common.contract;
using com.calvelia.core.contract;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// 计提拆出资金利息
    /// </summary>
    public partial class BankLendingOutPlanEditer : EditForm
    {
        /// <summary>
        /// Paper number printed on the voucher and sent on submit; it stays null until PrintMethod
        /// has reserved a sequence.
        /// </summary>
        private string paperNo = null;
        /// <summary>
        /// Last sequence number from the Core service; SubmitForAdd sends it plus one and keeps the
        /// increased value.
        /// </summary>
        private int businessNum = 0;
        public BankLendingOutPlanEditer()
        {
            InitializeComponent();
        }

        protected override string Check()
        {
            // Collects one line for each failed rule; isValud is reset to true before each rule so
            // every control is marked only by its own check.
            StringBuilder msg = new StringBuilder();
            bool isValud = true;
            if (xComboBox1.SelectedItem == null)
            {
                msg.Append("未选择拆借户\r\n");
                isValud = false;
            }
            Validator.ValidateEmptyState(xComboBox1, isValud);
            isValud = true;
            if (string.IsNullOrEmpty(txtAbstractMemo.Text))
            {
                msg.Append("未填写摘要\r\n");
                isValud = false;
            }
            Validator.ValidateEmptyState(txtAbstractMemo, isValud);
            isValud = true;
            if (money.Value <= 0)
            {
                msg.Append("请输入金额.\r\n");
                isValud = false;
            }
            Validator.ValidateEmptyState(money, isValud);
            return msg.ToString();
        }

        private void BankLendingOutPlanEditer_Load(object sender, EventArgs e)
        {
            // The handler is detached while binding and clearing the selection, so neither step
            // triggers the total lookup.
            xComboBox1.SelectedIndexChanged -= xComboBox1_SelectedIndexChanged;
            xComboBox1.DataSource = ServiceUtil.GetService<IBankLendingServlet>("BankLending").QueryAccountsForBand(Session.ConnCode);
            xComboBox1.DisplayMember = "Text";
            xComboBox1.ValueMember = "Value";
            xComboBox1.SelectedValue = -1;
            xComboBox1.SelectedIndexChanged += xComboBox1_SelectedIndexChanged;
        }
        protected override int SubmitForAdd()
        {
            string DueDate = string.Empty;
            string OpeDate = string.Empty;
            // With businessNum 7 from PrintMethod, paperNo is the operator code plus "007" and the
            // call sends 8; the amount goes to the service as a double.
            return ServiceUtil.GetService<IBankLendingServlet>("BankLending").AddBankLedingOutPlan(Session.ConnCode, Convert.ToDouble(money.Value), Session.OperCode,
                xComboBox1.SelectedValue.ToString(), paperNo, businessNum=businessNum+1, txtAbstractMemo.Text);
        }

        private void xComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the service's sum for the selected account in the hasPlan label.
            hasPlan.Text = ServiceUtil.GetService<IBankLendingServlet>("BankLending").GetSumOutPlan(Session.ConnCode, xComboBox1.SelectedValue.ToString()).ToString();
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (var frm = new PrintForm())
                {

                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A sequence of zero or less returns false before any report is shown.
                    if (!(businessNum > 0))
                    {
                        return false;
                    }
                    // Pads to at least three digits: sequence 5 gives the operator code plus
                    // "005", while 1234 stays "1234".
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                    frm.Report.ReportPath = "Rdlc\\Move.rdlc";
                    frm.SetNormalMoveParam(txtAbstractMemo.Text, new int[] { 125 }, new int[] { 124 }, new decimal[] { money.Value },
                   new decimal[] { money.Value },
                       money.Value,
                  paperNo, Session.ServerTime.ToShortDateString());

                    frm.RefreshReport();
                    frm.ShowDialog();
                }
            }
            catch
            {

                // Any exception while building or showing the report counts as a failed print.
                return false;
            }
            return true;
        }
      
    }
}
