/*
 * Edits and records a salary payout from the accrued amount shown at load. PrintMethod fetches the
 * day's business sequence from the Core service and builds the payout paper number. If tax is
 * withheld, it also builds the next paper number for the tax. Both are kept in fields, because
 * SubmitForAdd sends them and a further sequence number to the Salary service. Those fields are
 * set only in PrintMethod, so they stay null if printing has not run first.
 */
using System;
using System.Windows.Forms;
using BaseBussiness.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.common.model;
using com.calvelia.core.contract;
using Core.Framework;
using Core.Forms;
using SomeBusiness.Ctrl;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class SalaryPayEditor : EditForm
    {
        #region 声明

        /// <summary>
        /// 实发票据编号
        /// </summary>
        private string paperNoPay = null;

        /// <summary>
        /// 代扣所得税票据编号
        /// </summary>
        private string paperNoTax = null;

        /// <summary>
        /// 当前机构 本日 总交易笔数
        /// </summary>
        private int businessNum = 0;

        #endregion

        #region 构造

        public SalaryPayEditor()
        {
            InitializeComponent();

        }

        #endregion

        #region 事件

        private void SalaryPayEditor_Load(object sender, EventArgs e)
        {

            // The label doubles as data: SubmitForAdd later parses its text back into the planned
            // amount.
            plan.Text = SalaryCtrl.Get34LendNotSettled().ToString();

        }

        #endregion

        #region 重写

        protected override string Check()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool dataCheck = true;
            if (!cashBox.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                dataCheck = false;
            }

            // Feeds the cash-pairing result back to the control so it can mark itself valid or
            // invalid.
            cashBox.Valid = dataCheck;

            try
            {
                // Any exception from reading the cash result is swallowed, so only the shortage
                // message is skipped, not the whole check.
                if (cashBox.Result.IsCash && cashBox.Value > Session.Money)
                {
                    sb.Append("现金不足\r\n");

                }
            }
            catch { }
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            int result = 0;
            // Amounts go to the service as double, so decimal values from the controls are
            // converted here.
            double realPay = Convert.ToDouble(cashBox.Value);
            double plans = Convert.ToDouble(plan.Text);
            double realyTax = Convert.ToDouble(tax.Value);
            ISalaryServlet proxy = ServiceUtil.GetService<ISalaryServlet>("Salary");
            // The paper list carries the tax paper number only when tax is above zero, which
            // matches the extra voucher PrintMethod prints. ++businessNum passes the sequence
            // after the last one used: server seq 7 with tax gives papers 007 and 008 and sends 9;
            // without tax it sends 8.
            result = proxy.AddSalaryPay(Session.ConnCode, realPay, realyTax, plans, Session.OperCode,
                cashBox.Result,txtAbstractMemo.Text,
                realyTax > 0 ? new string[] { paperNoPay, paperNoTax } : new string[] { paperNoPay }, ++businessNum);


            return result;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core")
                        .GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A non-positive sequence aborts printing before any paper number is built.
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // PadLeft only widens, so with operator code A01, seq 7 gives A01007 and seq
                    // 1234 gives A011234.
                    paperNoPay = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    form.Report.ReportPath = @"Rdlc\Out.rdlc";
                    // The cash and bank cases differ only in the first argument, 7 or 8.
                    if (cashBox.Result.IsCash)//现金
                    {
                        form.SetNormalOutParam(7,
                            txtAbstractMemo.Text,
                            new int[] { 34 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNoPay, Session.ServerTime.ToShortDateString());
                    }
                    else//银行存款
                    {
                        form.SetNormalOutParam(8,
                            txtAbstractMemo.Text,
                            new int[] { 34 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNoPay, Session.ServerTime.ToShortDateString());
                    }

                    form.RefreshReport();
                    form.ShowDialog();
                }
                
                if (tax.Value > 0)
                {
                    using (PrintForm form = new PrintForm())
                    {
                        // The tax voucher takes the next sequence after the payout voucher.
                        businessNum++;
                        paperNoTax = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                        form.Report.ReportPath = @"Rdlc\Move.rdlc";
                        form.SetNormalMoveParam(txtAbstractMemo.Text,
                            new int[] { 34 }, new int[] { 35 }, new decimal[] { tax.Value }, new decimal[] { tax.Value },
                            tax.Value, paperNoTax, Session.ServerTime.ToShortDateString());
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                }

            }
            catch 
            {
                // Any failure in fetching the sequence or printing reports false.
                return false;
            }
            return true;
        }
        #endregion

    }
}
