/*
 * Clears the fixed asset passed in through Fa. On load it shows the asset's purchase amount,
 * depreciation, purchase time and memo; if the asset is already cleared, it says so and closes
 * instead. Whenever the sale amount or the tax changes, the net result is recomputed into lbl.
 * PrintMethod gets a sequence number, builds paperNo and shows the receipt. SubmitForAdd sends the
 * clearing request with that paperNo and with amounts read back from the display labels.
 */
using System;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.core.contract;
using com.calvelia.basebusiness.contract;
using Core.Forms;
using BaseBussiness.Forms;
using Core.Controls;
using com.calvelia.basebusiness.model;
using Microsoft.Reporting.WinForms;
using Convert = System.Convert;



namespace SomeBusiness.Forms
{
    public partial class SaleFixedEditor : EditForm
    {
        private string no = String.Empty;
        /// <summary>
        /// Must be set before the form loads, because Load, SubmitForAdd and PrintMethod all read
        /// it.
        /// </summary>
        private FixedAccetsMdl fa = null;
        /// <summary>
        /// Empty until PrintMethod builds it; SubmitForAdd sends whatever value it holds.
        /// </summary>
        private string paperNo = String.Empty;
        private int businessNum = 0;

        public FixedAccetsMdl Fa
        {
            get { return fa; }
            set { fa = value; }
        }

        public string No
        {
            get { return no; }
            set { no = value; }
        }
        public SaleFixedEditor()
        {
            InitializeComponent();
        }

        private void SaleFixedEditor_Load(object sender, EventArgs e)
        {
            if (fa == null)
            {
                MessageBox.Show("未找到该项目");
                return;

            }

            decimal money = 0;
            decimal old = 0;
            DateTime date = DateTime.MinValue;
            string memo = String.Empty;
            
            // For an already-cleared asset the form closes without filling the labels or wiring
            // the sale-amount handler.
            if (fa.IsClean)
            {
                MessageBox.Show("资产已清理");
                this.Close();
                return;
            }
            else
            {
                money = Convert.ToDecimal(fa.Money);
                date = Convert.ToDateTime(fa.CreatTime);
                memo = fa.Memo;
                // DealMoney is what txtOld shows as the depreciated amount.
                old = Convert.ToDecimal(fa.DealMoney);
                
            }

            txtMoney.Text = money.ToString();
            txtOld.Text = old.ToString();
            // Uses the current culture's default date and time format.
            txtTime.Text = date.ToString();
            txtMemo.Text = memo;
            
            // Wired here rather than in the designer, so the sale amount recalculates only after
            // the labels hold numeric text.
            cashBox.xDecimalBox1.TextChanged += new EventHandler(xDecimalBox1_TextChanged);
        }

        void xDecimalBox1_TextChanged(object sender, EventArgs e)
        {
            decimal money = Convert.ToDecimal(txtMoney.Text);
            decimal old = Convert.ToDecimal(txtOld.Text);
            decimal get = cashBox.Value;
            decimal fax = Convert.ToDecimal(tax.Value);
            // Net equals sale minus tax minus book value, where book value is purchase minus
            // depreciation. For example, bought for 10000 with 3000 depreciated and sold for 8000
            // with 500 tax: 8000 − 500 − 7000 = 500.
            decimal result = get - fax - (money - old);
            lbl.Text = result.ToString();
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool valid = true;
            if (!cashBox.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                valid = false;
            }
            // Only the cash box is validated; the tax and the net result are not checked.
            cashBox.Valid = valid;
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            
            int count = 0;
            // Parses the label texts written in Load back into doubles.
            double money = Convert.ToDouble(txtMoney.Text);
            double old = Convert.ToDouble(txtOld.Text);
            double reailzMoney = Convert.ToDouble(cashBox.Value);
            double tax = Convert.ToDouble(this.tax.Value);

            IFixedAccetServlet svc = ServiceUtil.GetService<IFixedAccetServlet>("FixedAccet");
            
            // The call returns the service's count unchanged.
            count = svc.ClearFixedAccet(Session.ConnCode,money,old,reailzMoney,tax,fa.Code,Session.OperCode,cashBox.Result,paperNo,"",fa.SecondSubjectId);
            return count;
        }

        /// <summary>
        /// Same calculation as xDecimalBox1_TextChanged, but triggered by the tax box.
        /// </summary>
        private void tax_TextChanged(object sender, EventArgs e)
        {
            decimal money = Convert.ToDecimal(txtMoney.Text);
            decimal old = Convert.ToDecimal(txtOld.Text);
            decimal get = cashBox.Value;
            decimal fax = Convert.ToDecimal(tax.Value);
            decimal result = get-fax- (money - old);
            lbl.Text = result.ToString();
        }

        #region PrintMethod final
        protected override bool PrintMethod(params string[] strs)
        {
            // This call is outside the try, so an exception from it reaches the caller instead of
            // producing false. A non-positive sequence stops before any report is shown.
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (businessNum <= 0)
            {
                return false;
            }
            // Same padding rule as elsewhere: operator "B2" with 42 gives "B2042".
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
            string buf = "固定资产清理 " + fa.Code;
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\Move.rdlc";
                }
                using (PrintForm form = new PrintForm())
                {
                }
                using (PrintForm form = new PrintForm())
                {
                }
                
                if (this.tax.Value != 0)
                {
                    using (PrintForm form = new PrintForm())
                    {
                    }
                }
                // Only this report is filled and shown: the cash-box amount, its capitalized form,
                // the operator, and the server's short date.
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\set0.rdlc";
                    form.Report.SetParameters(new ReportParameter[]{
                        new ReportParameter("money",this.cashBox.Value.ToString()),
                        new ReportParameter("operCode",Session.OperCode),
                        new ReportParameter("operName",Session.OperName),
                        new ReportParameter("big",Core.Framework.Convert.ToCapital(this.cashBox.Value)),
                        new ReportParameter("abstractMemo","清理"),
                        new ReportParameter("name","固定资产清理"),
                        new ReportParameter("time",Session.ServerTime.ToShortDateString())
                    });
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
                // Any failure while building or showing the reports is reported as false.
                return false;
            }
            return true;
        }
	    #endregion 
    }
}
