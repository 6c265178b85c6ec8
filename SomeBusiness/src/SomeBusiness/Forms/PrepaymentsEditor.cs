/*
 * Records a prepayment through a form: it loads debit subjects into the combo box, checks the
 * abstract, the subject and the cash allocation, then prints a voucher and submits the entry to
 * the Prepayments service. PrintMethod fetches a business sequence number and builds paperNo from
 * it. SubmitForAdd later sends both values, so a submit without a prior print sends an empty
 * paperNo. The IsRush check box flips the sign of the amount in both printing and submitting.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using BaseBussiness.Forms;
using Core.Framework;
using com.calvelia.somebusiness.servlet;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class PrepaymentsEditor : EditForm
    {
        /// <summary>
        /// Stays empty until PrintMethod builds it from the operator code and the business number.
        /// </summary>
        private string paperNo = string.Empty;
        // 业务序号
        private int businessNum = 0;
        public PrepaymentsEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        protected override string Check()
        {
            // Every failed check appends its own line, so the user sees all problems at once; an
            // empty result means no message was added.
            StringBuilder errMsg = new StringBuilder();
            bool flag = true;
            if (string.IsNullOrEmpty(this.txtAbstract.Text))
            {
                errMsg.Append("未填写摘要.\r\n");
                flag = false;
            }
            // flag is reset to true after each field, so each control is marked only by its own
            // check.
            Validator.ValidateTextBoxState(this.txtAbstract, flag);
            flag = true;
            if (this.cbBorrow.SelectedItem == null)
            {
                errMsg.Append("未选择借方科目\r\n");
                flag = false;
            }

            Validator.ValidateEmptyState(this.cbBorrow, flag);
            flag = true;
            if (!this.cashBox.IsSuccess)
            {
                errMsg.Append("请正确配钞.\r\n");
                flag = false;
            }
            cashBox.Valid = flag;
            try
            {
                // The cash shortfall is checked only for a non-IsRush cash result, and it marks no
                // control. Any exception while reading Result or Session.Money is swallowed, and
                // then no message is added.
                if (!IsRush.Checked && this.cashBox.Result.IsCash && this.cashBox.Value > Core.Framework.Session.Money)
                {
                    errMsg.Append("现金不足\r\n");
                }
            }
            catch { }

            return errMsg.ToString();
        }

        #region IEditForm 成员
        /// <summary>
        /// 提交数据进行保存
        /// </summary>
        /// <returns></returns>
        protected override int SubmitForAdd()
        {
            decimal mon;
            // With IsRush checked, a Value of 100 is sent as -100.
            if (IsRush.Checked)
            {
                mon = -this.cashBox.Value;
            }
            else
            {
                mon = this.cashBox.Value;
            }
            // businessNum = businessNum + 1 stores the incremented value in the field and also
            // passes it to the service. If PrintMethod set it to 5, the service receives 6.
            return ServiceUtil.GetService<IPrepaymentsServlet>("Prepayments").AddPrepayments(Core.Framework.Session.ConnCode,
                this.txtAbstract.Text,
                Core.Framework.Session.OperCode,
                Convert.ToDouble(mon),
                Convert.ToInt32(this.cbBorrow.SelectedValue),
                this.cashBox.Result,
                this.paperNo,
                businessNum = businessNum + 1
                );
        }
        #endregion


        private void OutOfTableEditor0_Load(object sender, EventArgs e)
        {
            // SelectedValue is later converted with Convert.ToInt32 in both submit and print, so
            // ValueMember must name an integer property.
            this.cbBorrow.DataSource = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(18);
            this.cbBorrow.DisplayMember = "name";
            this.cbBorrow.ValueMember = "Id";
            this.cbBorrow.SelectedValue = -1;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            businessNum = Core.Framework.ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Core.Framework.Session.ConnCode, Core.Framework.Session.OperCode);
            // A non-positive sequence returns false before paperNo is changed.
            if (businessNum <= 0)
            {
                return false;
            }
            // PadLeft only pads and never truncates. Operator "A1" with sequence 7 gives "A1007",
            // and with 1234 it gives "A11234".
            this.paperNo = Core.Framework.Session.OperCode + businessNum.ToString().PadLeft(3, '0');
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    decimal cash;
                    if (IsRush.Checked)
                    {
                        cash = -this.cashBox.Value;
                    }
                    else
                    {
                        cash = this.cashBox.Value;
                    }
                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // The two calls differ only in the first argument: 7 for a cash result, 8
                    // otherwise.
                    if (this.cashBox.Result.IsCash)
                    {
                        form.SetNormalOutParam(
                            7,
                            this.txtAbstract.Text,
                            new int[]
									{
										Convert.ToInt32(this.cbBorrow.SelectedValue)
									},
                            new decimal[]
									{
										cash
									},
                            cash,
                            this.paperNo,
                            Core.Framework.Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        form.SetNormalOutParam(
                            8,
                            this.txtAbstract.Text,
                            new int[]
									{
										Convert.ToInt32(this.cbBorrow.SelectedValue)
									},
                            new decimal[]
									{
										cash
									},
                            cash,
                            this.paperNo,
                            Core.Framework.Session.ServerTime.ToShortDateString());
                    }
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
                // Any exception while building or showing the report reports the print as failed.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps the sign label and cashBox.IsRush in step with the check box.
        /// </summary>
        private void IsRush_CheckedChanged(object sender, EventArgs e)
        {
            if (IsRush.Checked)
            {
                this.isRushLeb.Text = "-";
                cashBox.IsRush = true;
            }
            else
            {
                this.isRushLeb.Text = "+";
                cashBox.IsRush = false;
            }
        }

    }
}
