/*
 * Records the purchase of a long-term equity investment, paid out of the cash box as cash or by
 * transfer. Check validates the abstract and the cash box and warns when cash exceeds
 * Session.Money. PrintMethod gets a sequence number from the core service, builds paperNo and
 * shows the voucher. SubmitForAdd sends the insert using both fields, so it depends on PrintMethod
 * having set them.
 */
using System;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using BaseBussiness.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;
using Core.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class LongTermInvestmentBuyEditor : EditForm
    {
        /// <summary>
        /// Built in PrintMethod from the operator code and the sequence number, then reused by
        /// SubmitForAdd.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// SubmitForAdd increments this before sending, so a sequence of 7 is submitted as 8.
        /// </summary>
        private int businessNum;

        #region constructor
        public LongTermInvestmentBuyEditor()
        {
            InitializeComponent();
        }
        #endregion
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool valid = true;
            if (String.IsNullOrEmpty(this.txtAbstract.Text))
            {
                sb.Append("未填写摘要.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(this.txtAbstract, valid);
            // Reset so that the cash box's flag reflects only its own check.
            valid = true;
            if (!cashBox.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
            // The shortage message does not clear cashBox.Valid, and any exception here is
            // swallowed, which skips the shortage check.
            try
            {
                if (cashBox.Result.IsCash && cashBox.Value > Session.Money)
                {
                    sb.Append("现金不足\r\n");
                }
            }
            catch
            {
            }
            // Messages are joined with CRLF; an empty string means none was added.
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            ILongTermInvestmentServlet svc = ServiceUtil.GetService<ILongTermInvestmentServlet>("LongTermInvestment");
            // If PrintMethod has not run, paperNo is null and the sequence sent is 1.
            return svc.Insert(Session.ConnCode, this.txtAbstract.Text, Session.OperCode, Convert.ToDouble(this.cashBox.Value), this.cashBox.Result, paperNo, ++businessNum);
        }

        #region print
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // The sequence is padded to at least three digits: operator "A1" with 7 gives
                    // "A1007", and with 1234 gives "A11234".
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // Cash prints with the Cash model and anything else with Transfer; each prints
                    // one long-term investment line carrying the full amount.
                    if (this.cashBox.Result.IsCash)
                        form.SetNormalOutParam((int)NormalBusinessModel.Cash,this.txtAbstract.Text, new int[] {
                 (int)NormalBusinessAccountModel.LongTermInvesType},
                new decimal[]{
                 this.cashBox.Value},
                this.cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    else
                        form.SetNormalOutParam((int)NormalBusinessModel.Transfer,this.txtAbstract.Text, new int[] {
                 (int)NormalBusinessAccountModel.LongTermInvesType},
                new decimal[]{
                 this.cashBox.Value},
                this.cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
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

        #endregion
    }

}
