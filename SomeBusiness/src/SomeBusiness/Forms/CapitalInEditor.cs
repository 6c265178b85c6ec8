/*
 * Records cash coming in. The user enters a memo and an amount in the cash box, and the reversal
 * check box makes the amount negative. Check validates the cash box and flags a cash reversal
 * larger than the operator's cash. PrintMethod reserves a business sequence and paper number, and
 * SubmitForAdd sends the signed amount with both to the Cash service.
 */
using Core.Controls;
using Core.Forms;
using Core.Framework;

using com.calvelia.basebusiness.contract;
using com.calvelia.common.contract;
using com.calvelia.core.contract;

using BaseBussiness.Forms;

using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class CapitalInEditor : EditForm
    {
        /// <summary>
        /// Built by PrintMethod from the operator code and the sequence; it stays null if printing
        /// has not run.
        /// </summary>
        private string paperNo;

        /// <summary>
        /// Sequence from the Core service; SubmitForAdd sends it plus one and stores the increased
        /// value.
        /// </summary>
        private int businessNum = 0;

        public CapitalInEditor()
        {
            InitializeComponent();
        }

        private void CapitalInEditor_Load(object sender, EventArgs e)
        {
        }

        protected override string Check()
        {
            var msg = new StringBuilder();
            var isValid = true;

            if (!cashBox.IsSuccess) { msg.Append("请正确配钞.\r\n"); isValid = false; }
            // The shortage check applies only to cash reversals; an exception from GetCash is
            // swallowed, so the message is returned without that line.
            try
            {
                var tmpmoney = GetCash(Session.OperCode);
                if (cashBox.Result.IsCash && cashBox.Value > tmpmoney && IsRush.Checked)
                {
                    msg.Append("调出人现金不足");
                }
            }
            catch { }
            // Only the IsSuccess result sets this flag; the shortage line goes into the message
            // alone.
            cashBox.Valid = isValid;

            return msg.ToString();

        }

        protected override int SubmitForAdd()
        {
            decimal Money;

            // A reversal sends the negated amount, so 100 in the cash box becomes -100.
            if (IsRush.Checked)
            {
                Money = -cashBox.Value;
            }
            else
            {
                Money = cashBox.Value;
            }
            
            return ServiceUtil.GetService<ICashServlet>("Cash").CashIn(Session.ConnCode, Convert.ToDouble(Money),
                                                           Session.OperCode,
                                                           cashBox.Result,
                                                           paperNo,txtAbstractMemo.Text,businessNum=businessNum+1);
        }
    

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (var frm = new PrintForm())
                {
                    decimal Money;
                    if (IsRush.Checked)
                    {
                        Money = -cashBox.Value;
                    }
                    else
                    {
                        Money = cashBox.Value;
                    }
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A non-positive sequence ends printing with false before any report is shown.
                    if (!(businessNum > 0))
                    {
                        return false;
                    }
                    // Sequence 5 gives the operator code plus "005"; longer numbers are not cut.
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                    frm.Report.ReportPath = "Rdlc\\In.rdlc";
                    // Cash results pass 7 as the first argument and other results pass 8, each
                    // with the signed amount and no line items.
                    if (cashBox.Result.IsCash)
                    {
                      
                        frm.SetNormalInParam(7, txtAbstractMemo.Text, new int[] { }, new decimal[] { }, Money,
                           paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                      
                        frm.SetNormalInParam(8, txtAbstractMemo.Text, new int[] { }, new decimal[] { }, Money,
                               paperNo, Session.ServerTime.ToShortDateString());
                    }

                    frm.RefreshReport();
                    frm.ShowDialog();
                }
            }
            catch
            {
                // Any exception while printing counts as a failed print.
                return false;
            }
            return true;
        }

        private void IsRush_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the sign shown beside the amount and the cash box's reversal flag in step with
            // the check box.
            if (IsRush.Checked == true)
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
