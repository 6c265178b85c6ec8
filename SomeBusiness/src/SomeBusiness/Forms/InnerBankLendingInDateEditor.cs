/*
 * Extends the end date of an inner-bank lending-in contract. The user enters a contract number and
 * queries by link or Enter key; the service lookup fills field m and the display labels. Check
 * requires a nonzero extension and a loaded m, and SubmitForAdd sends the end date moved forward
 * by that many days.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using SomeBusiness.Model;

using SomeBusiness.contract;

namespace SomeBusiness.Forms
{
    public partial class InnerBankLendingInDateEditor : Core.Forms.EditForm
    {
        /// <summary>
        /// Record from the last successful query; reset only on a successful lookup, so a failed
        /// query leaves the previous record in place.
        /// </summary>
        private InnerBankLendingInMdl m = null;

        public InnerBankLendingInDateEditor()
        {
            InitializeComponent();
        }
        #region 界面事件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // An empty contract number does nothing, leaving any earlier result as is.
            if (String.IsNullOrEmpty(txtAccountNo.Text))
            {

            }
            else
            {
                m = ServiceUtil.GetService<IInnerBankLendingInServlet>("InnerBankLendingIn").GetInnerBankLendingInByAccountInState60(Session.ConnCode,txtAccountNo.Text);
                if (m==null)
                {
                    MessageBox.Show("未找到合同号为"+txtAccountNo.Text+"的拆入资金");
                    
                    txtCompanyName.Text="?";
                    txtCompanyNo.Text="?";
                    txtStartTime.Text="?";
                    txtEndTime.Text="?";
                }
                else
                {
                    txtCompanyName.Text=m.LoanToName;
                    txtCompanyNo.Text=m.LoanToCode;
                    txtStartTime.Text=m.StartTime.ToShortDateString();
                    txtEndTime.Text=m.EndTime.ToShortDateString();
                    // Locks the contract number so it stays matched to m; nothing here re-enables
                    // it.
                    txtAccountNo.Enabled=false;
                }

            }
        }
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool flag = true;
            // Only zero is rejected here.
            if (xNumberBox1.Value == 0)
            {
                sb.Append("未输入合理展期天数\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(xNumberBox1, flag);
            
            // Messages accumulate, so both problems are reported together.
            if (m == null)
            {
                sb.Append("未输入可用合同号\r\n");
            }
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            IInnerBankLendingInServlet service = ServiceUtil.GetService<IInnerBankLendingInServlet>("InnerBankLendingIn");
            string cCode = Session.ConnCode;
            string key = m.AccountNo;
            
            // For example, a 30-day extension moves EndTime 30 days later and raises TotalDays by
            // 30.
            DateTime dt = m.EndTime;
            dt = dt.AddDays((double)xNumberBox1.Value);
            // The date is sent as text in the current culture's format.
            return service.UpdateDateByAccount(cCode, key, dt.ToString(), m.TotalDays + xNumberBox1.Value);
        }
        #endregion
        #region Toos
        protected override bool PrintMethod(params string[] strs)
        {
            return base.PrintMethod(strs);
        }
        #endregion

        #region 界面
        private void txtAccountNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData==Keys.Return)
            {
                // Enter reuses the query handler, which ignores its arguments.
                btnQuery_Click(null, null);
            }
        }
        
        #endregion
    }
}
