/*
 * Edits an interest entry. On load it fills the type list from several constant groups and the
 * period list from its own group. Choosing a type turns the period list on or off and relabels the
 * rate field. Check gathers one message per failed field and marks each control's state, and
 * SubmitForAdd sends the values to the Interest service with the session's connection code.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using Common.Ctrl;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class InterestEditor : EditForm
    {
        public InterestEditor()
        {
            InitializeComponent();
        }

        private void InterestEditor_Load(object sender, EventArgs e)
        {
            //获取常量
            DataTable MyDataTable = ConstCtrl.QueryConstsByType("存款类型");
            DataTable MyDataTable1 = ConstCtrl.QueryConstsByType("股金类型");
            // Each constant group is folded into dt in turn, so the type list offers all four
            // groups as one source.
            var dt = DataTableUtil.GetDataTable(MyDataTable, MyDataTable1);
            MyDataTable1 = ConstCtrl.QueryConstsByType("股投倍数维护");
            dt = DataTableUtil.GetDataTable(dt, MyDataTable1);
            MyDataTable1 = ConstCtrl.QueryConstsByType("贷款利率维护");
            dt = DataTableUtil.GetDataTable(dt, MyDataTable1);

            txtDepositType.DataBind(dt, "name", "Id");
            txtHowLong.DataBind(ConstCtrl.QueryConstsByType("个人定期存期"), "name", "Id");
        }

        private void txtDepositType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ids 42 and 93 turn the period list on; for any other type its selection is cleared
            // before it is disabled.
            if (txtDepositType.SelectedIndex >= 0 && txtDepositType.GetSelectColumnForInt("Id") == 42 || txtDepositType.GetSelectColumnForInt("Id") == 93)
            {
                txtHowLong.Enabled = true;
            }
            else
            {
                txtHowLong.SelectedIndex = -1;
                txtHowLong.Enabled = false;
            }
            // For Id 96 the rate box holds a multiple rather than a yearly percentage, so only its
            // label changes.
            if (txtDepositType.SelectedIndex >= 0 && txtDepositType.GetSelectColumnForInt("Id") == 96)
            {
                xLabel3.Text = "股投倍数";
            }
            else
            {
                xLabel3.Text = "年利率%";
            }
        }

        protected override string Check()
        {
            StringBuilder builder = new StringBuilder();
            bool blnSucc = true;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                builder.Append("填写名称\r\n");
                blnSucc = false;
            }
            Validator.ValidateEmptyState(txtName, blnSucc);
            // The flag is reset after each field, so a control's marked state reflects only its
            // own rule.
            blnSucc = true;

            if (txtDepositType.SelectedIndex < 0)
            {
                builder.Append("未选择存款类型\r\n");
                blnSucc = false;
            }
            Validator.ValidateEmptyState(txtDepositType, blnSucc);
            blnSucc = true;

            if (xDecimalBox1.Value <= 0)
            {
                builder.Append("输入合理利率%\r\n");
                blnSucc = false;
            }
            Validator.ValidateEmptyState(xDecimalBox1, blnSucc);
            blnSucc = true;

            // Only Id 42 requires a period; 93 enables the list but lets it stay empty.
            if (txtDepositType.GetSelectColumnForInt("Id") == 42 && txtHowLong.SelectedIndex < 0)
            {
                builder.Append("输入存期\r\n");
                blnSucc = false;
            }
            Validator.ValidateEmptyState(txtHowLong, blnSucc);

            return builder.ToString();
        }

        protected override int SubmitForAdd()
        {
            IInterestServlet Service = ServiceUtil.GetService<IInterestServlet>("Interest");
            // The rate's decimal value is converted to double for the service call.
            return Service.Insert(Session.ConnCode, txtName.Text, txtDepositType.GetSelectColumnForInt("Id"), txtDepositType.Text, Convert.ToDouble(xDecimalBox1.Value), txtHowLong.GetSelectColumnForInt("Id"));
        }
    }
}
