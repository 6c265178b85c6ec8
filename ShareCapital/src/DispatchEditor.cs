/*
 * Pays out a member's dividend. A member is loaded by card swipe or by typing a 15 or 18 character
 * personal id, and the remaining dividend for the type chosen by rd0 or rd1 is fetched from the
 * Dispatch service into allMoney, with "?" meaning nothing loaded. Check validates the cash
 * allocation and amounts, and PrintMethod reserves a business sequence, builds paperNo and prints
 * the voucher. SubmitForAdd sends the payout with paperNo and businessNum, which keep their
 * defaults, empty and 0, until PrintMethod assigns them.
 */
using System;
using System.Windows.Forms;
using Core.Framework;
using SomeBusiness.Forms;
using Core.Forms;

using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;
using BaseBussiness.Forms;
using com.calvelia.core.model;
using Core.Controls;
using Convert = System.Convert;

namespace ShareCapital.Forms
{
    /// <summary>
    /// 分红支取
    /// </summary>
    public partial class DispatchEditor : EditForm
    {
        private System.ComponentModel.IContainer components = null;

        //临时存贮的划卡或按身份证号查得的员工信息
        SimpleEmployeeMdl associator = null;


        //凭证编号
        private string paperNo=string.Empty;
        //业务编号
        private int businessNum=0;
        public DispatchEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 划卡
        /// </summary>
        private void btnPerson_Click(object sender, EventArgs e)
        {
            using (VoucherPermission permit=new VoucherPermission())
            {
                permit.ShowDialog();
                if (permit.DialogResult == DialogResult.OK)
                {
                    associator = permit.result;
                    name.Text = associator.Name;
                    personalId.Text = associator.PersonalId;
                    // Type stays 0 when neither button is checked. If both were checked, rd1's Tag
                    // would win because it is applied last.
                    int type = 0;
                    if (rd0.Checked) type = Convert.ToInt32(rd0.Tag);
                    if (rd1.Checked) type = Convert.ToInt32(rd1.Tag);
                    double remain = Core.Framework.ServiceUtil.GetService<IDispatchServlet>("Dispatch").
                        GetRemainForBonus(Core.Framework.Session.ConnCode,type,associator.PersonalId);
                    allMoney.Text = remain.ToString();
                }
                else
                {
                    // A cancelled swipe clears the member and puts "?" back, which Check reports
                    // as no card swiped.
                    associator = null;
                    name.Text = "?";
                    personalId.Text = "?";
                    allMoney.Text = "?";
                }
            }
        }

        /// <summary>
        /// 提交前数据检测
        /// </summary>
        /// <returns></returns>
        protected override string Check()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            bool bSuccess = true;
            //营业员
            if (!cashBox.IsSuccess)
            {
                str.Append("请正确配钞.\r\n");
                bSuccess = false;
            }
            // Only the cash allocation result sets cashBox.Valid. The other messages are reported
            // through the returned text alone.
            cashBox.Valid = bSuccess;
            bSuccess = true;
            if (allMoney.Text.Equals("?"))
            {
                str.Append("未划股金证\r\n");
            }
            // The catch skips the cash-on-hand check silently if cashBox.Result or the comparison
            // throws.
            try
            {
                if (cashBox.Result.IsCash && cashBox.Value > Session.Money)
                {
                    str.Append("现金不足\r\n");
                }
            }
            catch
            { }

            // With allMoney still "?", Convert.ToDecimal throws and the limit check is skipped,
            // but the missing-card message was already added above.
            try
            {
                if (cashBox.Value > Convert.ToDecimal(allMoney.Text))
                {
                    str.Append("超过计提金额\r\n");
                }
            }
            catch
            { }
            // An empty string means the form passed. Any text is the error list.
            return str.ToString();
        }

        /// <summary>
        /// 提交业务
        /// </summary>
        protected override int SubmitForAdd()
        {
            int type = 0;
            if (rd0.Checked) type = Convert.ToInt32(rd0.Tag);
            if (rd1.Checked) type = Convert.ToInt32(rd1.Tag);
            // The assignment inside the argument both stores and sends the next number, so a
            // sequence of 12 reserved in PrintMethod is submitted as 13.
            int result = ServiceUtil.GetService<IDispatchServlet>("Dispatch").
                            AddBonus(Session.ConnCode, Convert.ToDouble(cashBox.Value),personalId.Text, Session.OperCode, cashBox.Result,
                                    txtAbstractMemo.Text, paperNo, businessNum=businessNum+1,type);
            return result;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                // A sequence of zero or less stops printing before any voucher is built.
                businessNum = Core.Framework.ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Core.Framework.Session.ConnCode, Core.Framework.Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }

                // Operator code followed by the sequence padded to 3 digits, for example 0107 and
                // 5 give "0107005". Sequences of 1000 or more keep all their digits.
                paperNo = Core.Framework.Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                string shareCapital = Core.Framework.ServiceUtil.GetService<global::com.calvelia.sharecapital.contract.IShareCapitalServlet>("ShareCapital").GetShareCapitalSeq(Core.Framework.Session.ConnCode);
                // A zero or negative amount skips the voucher but still returns true.
                if (cashBox.Value > 0)
                {
                    MessageBox.Show("请准备好支取凭证，按确定打印分红支取凭证", "凭证打印", MessageBoxButtons.OK,
                 MessageBoxIcon.Asterisk);

                    // Recomputes the same paperNo as above, since businessNum has not changed in
                    // between.
                    paperNo = Core.Framework.Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    using (PrintForm print = new PrintForm())
                    {
                        if (cashBox.Value <= 0)
                        {
                            return false;
                        }
                        print.Report.ReportPath = "Rdlc\\VoucherOutBonus.rdlc";
                        print.SetNormalVoucherOutBonusParam(shareCapital, 215, Core.Framework.Session.CompanyName,associator.AccountNo,
                                                      Core.Framework.Session.OperCode,associator.Name,false,
                                                           cashBox.Value, paperNo,associator.AssociatorCode);
                        print.RefreshReport();
                        print.ShowDialog();

                    }
                }
            }
            catch
            {
                // Any failure during printing, including a null associator, is rethrown as one
                // generic exception without the original error.
                throw new Exception("printFailt");
            }
            return true;
        }

        /// <summary>
        /// 未取走股金额度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rd1_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the dividend type before a member is loaded has no effect.
            if (associator == null) return;
            int type = 0;
            if (rd0.Checked) type = Convert.ToInt32(rd0.Tag);
            if (rd1.Checked) type = Convert.ToInt32(rd1.Tag);
            double remain = Core.Framework.ServiceUtil.GetService<IDispatchServlet>("Dispatch").
                GetRemainForBonus(Core.Framework.Session.ConnCode,type,associator.PersonalId); 
             allMoney.Text = remain.ToString();
        }

        /// <summary>
        /// Only Enter triggers a lookup, and only for a 15 or 18 character id. Other lengths are
        /// ignored without a message.
        /// </summary>
        private void personalId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (personalId.Text.Length == 15 || personalId.Text.Length == 18)
                {
                    // A swiped member is kept only while the typed id still matches it, so a stale
                    // card record is not reused for another person.
                    if (this.associator != null && this.associator.PersonalId != personalId.Text)
                    {
                        this.associator = null;
                    }
                    // Cleared first so a failed or empty lookup leaves "?", which Check treats as
                    // no card.
                    name.Text = "?";
                    allMoney.Text = "?";
                    try
                    {
                        // This local shadows the field, and this.associator below refers to the
                        // field.
                        com.calvelia.associator.model.AssociatorMdl associator = Core.Framework.ServiceUtil.GetService<
                            global::com.calvelia.associator.contract.IAssociatorServlet>("Associator").
                            GetAssociatorByPersonalId(Core.Framework.Session.ConnCode, personalId.Text);
                        if (associator != null && !string.IsNullOrEmpty(associator.PersonalId))
                        {
                            int type = 0;
                            if (rd0.Checked) type = Convert.ToInt32(rd0.Tag);
                            if (rd1.Checked) type = Convert.ToInt32(rd1.Tag);
                            name.Text = associator.Name;
                            // The employee record is fetched only when none is held, so a matching
                            // swiped record is kept as is.
                            if (this.associator == null)
                            {
                                this.associator = Core.Framework.ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").GetSimpleEmployeeByPersonalIdOnly(Core.Framework.Session.ConnCode, associator.PersonalId);
                            }
                            double remain = Core.Framework.ServiceUtil.GetService<IDispatchServlet>("Dispatch").
                                GetRemainForBonus(Core.Framework.Session.ConnCode,type,associator.PersonalId);
                            // The balance is looked up by the id found in the member record, with
                            // the type read from rd0 and rd1 above.
                            allMoney.Text = remain.ToString();
                        }
                    }
                    catch
                    { }
                }
            }
        }
    }
}
