/*
 * Dialog that records fee and commission income credited to a chosen second-level subject, with a
 * reversal checkbox that flips the sign of the amount. Load lists the subjects under first subject
 * 114, and Check collects one message per problem. PrintMethod reserves a business sequence,
 * builds paperNo and prints an incoming voucher, and SubmitForAdd posts the signed amount. paperNo
 * and businessNum are written by PrintMethod and read by SubmitForAdd, so the submitted voucher
 * data depends on PrintMethod having run.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using BaseBussiness.Ctrl;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;
using Core.Controls;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class BrokerageEditor : EditForm
    {
        /// <summary>
        /// Null until PrintMethod assigns it.
        /// </summary>
        private String paperNo;
        private int businessNum = 0;

        public BrokerageEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the sign label and the cash control's IsRush in step with the checkbox.
        /// SubmitForAdd and PrintMethod read IsRush.Checked on their own to negate the amount.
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

        protected override string Check()
        {
            StringBuilder prompt = new StringBuilder();
            bool valid = true;

            if (string.IsNullOrEmpty(txtAbstract.Text))
            {
                prompt.Append("未填写摘要.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(txtAbstract, valid);
            //贷方科目
            valid = true;
            if (cbLend.SelectedItem == null)
            {
                prompt.Append("未选择贷方科目\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(cbLend, valid);
            //金额
            valid = true;
            if (!cashBox.IsSuccess)
            {
                prompt.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
            // The cash shortage check only adds a message and leaves cashBox.Valid as set above.
            // Any exception from it is swallowed, and then no message is added.
            try
            {
                if (cashBox.Result.IsCash && cashBox.Value > Session.Money)
                {
                    prompt.Append("现金不足\r\n");
                }
            }
            catch
            {
            }
            return prompt.ToString();
        }
        protected override int SubmitForAdd()
        {
            decimal money;
            // A reversal posts the amount negated, so 150 becomes -150.
            if (IsRush.Checked)
            {
                money = -cashBox.Value;
            }
            else
            {
                money = cashBox.Value;
            }
            // The sequence is pre-incremented, so sequence 5 prints a paperNo ending in 005 but
            // submits 6.
            return ServiceUtil.GetService<IBrokerageServlet>("Brokerage").AddBrokerage(Session.ConnCode, txtAbstract.Text, Session.OperCode, Convert.ToDouble(money), Convert.ToInt32(cbLend.SelectedValue), cashBox.Result,paperNo,++businessNum);
            }
    
        private void BrokerageEditor_Load(object sender, EventArgs e)
        {
            cbLend.DataSource = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(114);
            cbLend.DisplayMember = "name";
            cbLend.ValueMember = "Id";
            // When no subject has the value -1, the list starts unselected, which Check flags.
            cbLend.SelectedValue = -1;
        }
       
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm frm = new PrintForm())
                {
                    decimal money;
                    if (IsRush.Checked)
                    {
                        money = -cashBox.Value;
                    }
                    else
                    {
                        money = cashBox.Value;
                    }
                    // A result of zero or less ends printing with false and leaves paperNo
                    // unchanged.
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    frm.Report.ReportPath = @"Rdlc\In.rdlc";
                    if (cashBox.Result.IsCash)
                    {
                        // The credited subject id goes in as the single line item. With no
                        // selection, Convert.ToInt32 turns a null value into 0.
                        frm.SetNormalInParam(7, txtAbstract.Text, new[] { Convert.ToInt32(cbLend.SelectedValue) }, new[] {money }, money, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        frm.SetNormalInParam(8, txtAbstract.Text, new[] { Convert.ToInt32(cbLend.SelectedValue) }, new[] {money}, money, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    frm.RefreshReport();
                    frm.ShowDialog();
                }
            }
            catch
            {
                // Any exception while reserving the sequence or printing returns false.
                return false;
            }
            return true;
        }
    }
}
