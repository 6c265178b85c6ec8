/*
 * Records a payout of a member's accumulated surplus return. The operator picks a member either by
 * swiping a card (btnPerson_Click) or by typing a 15- or 18-character ID and pressing Enter
 * (personalId_KeyDown). Each path fills the name and the remaining amount from GetRemainForBonus
 * with transaction code 220. The associator field and the "?" text in the labels carry that
 * selection to the EditForm overrides. Check builds a message listing every problem it finds, and
 * SubmitForAdd sends the payout with paperNo and businessNum. PrintMethod draws a new business
 * sequence, builds paperNo from it and prints a voucher when the amount is above zero.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using com.calvelia.core.model;
using Core.Framework;
using com.calvelia.basebusiness.model;
using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace ShareCapital.Forms
{
    public partial class DispatchIncomeBackEditor : Core.Forms.EditForm
    {
        /// <summary>
        /// Stays null in this class; the designer's Dispose only disposes it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by a card swipe, or by the ID-number lookup when no member with that ID was swiped.
        /// </summary>
        SimpleEmployeeMdl associator=null;
        /// <summary>
        /// Voucher number built in PrintMethod from the operator code plus the business sequence
        /// padded to three digits; it is empty until PrintMethod runs.
        /// </summary>
        string paperNo = string.Empty;
        /// <summary>
        /// Business sequence stored by PrintMethod from GetBusinessSeq; SubmitForAdd increments it
        /// before sending.
        /// </summary>
        int businessNum = 0;
        public DispatchIncomeBackEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 取会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPerson_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog, and its result is read only after OK.
            using (SomeBusiness.Forms.VoucherPermission vp = new SomeBusiness.Forms.VoucherPermission())
            {
                vp.ShowDialog();
                if (vp.DialogResult == DialogResult.OK)
                {
                    associator = vp.result;
                    name.Text = associator.Name;
                    personalId.Text = associator.PersonalId;
                    int transCode = 220;
                    double allMoney=ServiceUtil.GetService<IDispatchServlet>("Dispatch").GetRemainForBonus(Session.ConnCode, transCode, associator.PersonalId);
                    this.allMoney.Text =allMoney.ToString();

                }
                else
                {
                    // Cancelling clears the selection and puts "?" back in every label, including
                    // the ID box, which Check reads as no member selected.
                    associator = null;
                    name.Text = "?";
                    personalId.Text = "?";
                    allMoney.Text = "?";
                }
            }

        }
        protected override string Check()
        {
            StringBuilder bf = new StringBuilder();
            bool success = true;
            if (!cashBox.IsSuccess)
            {
                bf.Append("请正确配钞.\r\n");
                success = false;
            }
            // The cash box is marked valid or invalid from the denomination check alone; the later
            // checks only add message text.
            cashBox.Valid = success;
            success = true;

            // "?" in allMoney means no member was loaded, whether from the initial designer text,
            // a cancelled swipe or a failed ID lookup.
            if (allMoney.Text.Equals("?"))
            {
                bf.Append("未划股金证\r\n");
            }
            try
            {
                // Errors while reading the cash box are swallowed, so this check is simply skipped
                // in that case.
                if (cashBox.Result.IsCash && cashBox.Value > Session.Money)
                {
                    bf.Append("现金不足\r\n");
                }
            
            }
            catch
            {
            }
            try
            {
                // When allMoney shows "?", Convert.ToDecimal throws and the catch skips this
                // check, which the missing-member message above already covers. With allMoney
                // "500" and an amount of 600, the over-limit message is added.
                if (cashBox.Value > Convert.ToDecimal(this.allMoney.Text))
                {
                    bf.Append("超过计提金额\r\n");
                }

            }
            catch
            {
            }
            // The result is empty when every check passed; otherwise it holds one line per
            // problem.
            return bf.ToString();
        }
        protected override int SubmitForAdd()
        {
             int TransCode =219;
            // businessNum is incremented before the call, so if PrintMethod last stored 7 the
            // service receives 8 while paperNo ends in 007.
            int res = ServiceUtil.GetService<IDispatchServlet>("Dispatch").AddIncomeBack(
                Session.ConnCode,
                Convert.ToDouble(cashBox.Value),
                personalId.Text,
                Session.OperCode,
                cashBox.Result,
                txtAbstractMemo.Text,
                paperNo,
                ++businessNum);
            return res;
        }
        protected override bool PrintMethod(params string[] strs)
        {

            try
            {
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                // A sequence of zero or below ends with false before any voucher number is built.
                if (businessNum <= 0)
                {
                    return false;
                }
                // For operator code A01 and sequence 7 this gives A01007; PadLeft leaves sequences
                // of three or more digits unchanged.
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');//凭证号
                //取出流水号
                string shareCapitalSeq = ServiceUtil.GetService<com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").GetShareCapitalSeq(Session.ConnCode);
                // With an amount of zero, nothing is printed and the method still returns true.
                if (cashBox.Value > 0)
                {
                    MessageBox.Show("请准备好支取凭证，按确定打印凭证", "凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');//凭证号
                    using (PrintForm printForm = new PrintForm())
                    {
                        if (cashBox.Value <= 0)
                        {
                            return false;
                        }
                        printForm.Report.ReportPath = @"Rdlc\TimeDepositReturn.rdlc";
                        int TransCode = 219;
                        // Reads the swiped or looked-up member. Without one this throws and ends
                        // in the catch below.
                        printForm.SetNormalTimeDepositRetrunParam(shareCapitalSeq, TransCode, Session.CompanyName, associator.AccountNo, Session.OperCode, associator.Name, false, cashBox.Value, paperNo, associator.AssociatorCode);
                        printForm.RefreshReport();
                        printForm.ShowDialog();

                    }
                }

            }
            catch
            {
                // Any failure, including a service error or a missing member, is replaced by this
                // single exception, and the original one is not passed on.
                throw new Exception("printFailt");
            }
            return true;
        }
        /// <summary>
        /// 余额类型切换，改变可取余额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rd1_CheckedChanged(object sender, EventArgs e)
        {
            // Without a selected member there is nothing to query again, so the label is left as
            // it is.
            if (associator == null) return;
            int transCode = 220;
            
            double allMoney = ServiceUtil.GetService<IDispatchServlet>("Dispatch").GetRemainForBonus(Session.ConnCode, transCode, associator.PersonalId);
            this.allMoney.Text = allMoney.ToString();
          
        }

        private void personalId_KeyDown(object sender, KeyEventArgs e)
        {
        
            if (e.KeyCode == Keys.Return)
            {
                // Only 15- or 18-character entries are looked up. Lookup errors are swallowed and
                // the labels are left showing "?".
                if (personalId.Text.Length == 15||personalId.Text.Length==18)
                {
                    // A typed ID that differs from the swiped member's ID drops that member, so
                    // the lookup below loads the one matching the ID.
                    if (associator != null && associator.PersonalId != personalId.Text)
                    {
                        associator = null;
                    }
                    // The labels are reset before the lookup, so a failed or empty lookup leaves
                    // "?" for Check to catch.
                    name.Text = "?";
                    allMoney.Text = "?";
                    try
                    {
                        com.calvelia.associator.model.AssociatorMdl inforMdl = ServiceUtil.GetService<com.calvelia.associator.contract.IAssociatorServlet>("Associator").GetAssociatorByPersonalId(Session.ConnCode, personalId.Text);
                        if (inforMdl != null && !string.IsNullOrEmpty(inforMdl.PersonalId))
                        {
                            name.Text = inforMdl.Name;  
                            // A swiped member whose ID matches the typed one is kept; only
                            // otherwise is a member fetched by ID for printing.
                            if (associator == null)
                            {
                                associator = ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").GetSimpleEmployeeByPersonalIdOnly(Session.ConnCode, inforMdl.PersonalId);
                            }
                            double allMoney=ServiceUtil.GetService<IDispatchServlet>("Dispatch").GetRemainForBonus(Session.ConnCode, 220, inforMdl.PersonalId);
                            this.allMoney.Text = allMoney.ToString();
                          
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
