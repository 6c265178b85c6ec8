/*
 * Builds a run of consecutive voucher codes from a start code and a count, shows them in the grid,
 * and submits them with the chosen voucher kind. The constructor reads the full code length and
 * the prefix length from code settings. Editing the start code or the count calls RefreshCodes,
 * which rebuilds the grid. Choosing in the combo sets kind and name. Check validates the inputs,
 * and SubmitForAdd sends whatever codes the grid holds.
 */
using System;
using System.Windows.Forms;
using com.calvelia.basebusiness.contract;
using Core.Framework;
using Core.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class VoucherInEditor : EditForm
    {
        /// <summary>
        /// Full length a start code must have; RefreshCodes builds rows only at exactly this
        /// length. Stays -1 until the constructor reads the setting.
        /// </summary>
        int VOUCHER_CODE_TOTAL_NUM = -1;
        /// <summary>
        /// Count of leading characters kept fixed as a prefix; the remaining characters are the
        /// counting suffix.
        /// </summary>
        int VOUCHER_CODE_COUNT_NUM = -1;
        string paperNo;
        /// <summary>
        /// Kind sent to the service; 0 means no recognised choice, which Check rejects.
        /// </summary>
        int kind = 0;
        string name = null;
        int businessNum = 0;

        public VoucherInEditor()
        {
            InitializeComponent();
            this.VOUCHER_CODE_TOTAL_NUM = Core.Ctrl.CodeCtrl.GetCodeValueForInt("voucher_code_total_num");
            this.VOUCHER_CODE_COUNT_NUM = Core.Ctrl.CodeCtrl.GetCodeValueForInt("voucher_code_count_num");
            // Caps typing at the configured length so the equal-length test in RefreshCodes can be
            // met.
            nbStartCode.MaxLength = VOUCHER_CODE_TOTAL_NUM;
            CodeLength.Text = VOUCHER_CODE_TOTAL_NUM.ToString();
        }

        private void VoucherInEditor_Load(object sender, EventArgs e)
        {
           
        }

        private void cbBorrow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the three combo items maps to a kind (17, 18 or 91) and a label that starts
            // the submitted description.
            if (cbBorrow.Text == "股金证")
            {
                kind = 17;
                name = "录入股金证";
            }
            else if (cbBorrow.Text == "存折")
            {
                kind = 18;
                name = "录入存折";
            }
            else if (cbBorrow.Text == "定期存单")
            {
                kind = 91;
                name = "录入定期存单";
            }
            else
            {
                kind = 0;
                name = null;
            }
                
        }

        private void numNum_ValueChanged(object sender, EventArgs e)
        {
            RefreshCodes();
        }

        private void RefreshCodes()
        {
            if (string.IsNullOrEmpty(this.nbStartCode.Text))
            {
                return;
            }
            if (this.numNum.Value <= 0)
            {
                return;
            }

            // Example: total 8, prefix 3, start "12300098", count 3 gives prefix "123", suffix
            // "00098" and rows 12300098, 12300099, 12300100.
            if (this.nbStartCode.Text.Length == this.VOUCHER_CODE_TOTAL_NUM)
            {
                string startFront = this.nbStartCode.Text.Substring(0, VOUCHER_CODE_COUNT_NUM);
                string startAfter = this.nbStartCode.Text.Substring(VOUCHER_CODE_COUNT_NUM, VOUCHER_CODE_TOTAL_NUM - VOUCHER_CODE_COUNT_NUM);
                // Clearing first keeps the grid matched to the current inputs instead of appending
                // to earlier rows.
                this.xDataGrid1.RowCount = 0;
                for (int i = 0; i < this.numNum.Value; i++)
                {
                    this.xDataGrid1.Rows.Add(CreateVoucher(startAfter, i, startFront));
                }
            }
            else
            {
                // A start code of any other length leaves the grid empty, which Check then
                // reports.
                this.xDataGrid1.RowCount = 0;
            }
        }

        private string CreateVoucher(string after, int offset, string front)
        {
            // Adding as a decimal drops leading zeros, so PadLeft restores the suffix width; a sum
            // wider than the suffix stays wider, e.g. "99" plus 1 gives "100".
            string end = (Convert.ToDecimal(after) + offset).ToString().PadLeft(after.Length, '0');
            return front + end;
        }

        private void nbStartCode_TextChanged(object sender, EventArgs e)
        {
            RefreshCodes();
        }

        /// <summary>
        /// Returns the messages joined by line breaks, empty when valid; flag is reset before each
        /// test so every control gets its own mark.
        /// </summary>
        protected override string Check()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            bool flag = true;
            if (cbBorrow.SelectedItem == null || kind == 0)
            {
                builder.Append("未选凭证种类\r\n");
                flag = false;
            }
            Core.Framework.Validator.ValidateEmptyState(cbBorrow, flag);

            flag = true;
            if (numNum.Value <= 0)
            {
                builder.Append("请选择数量\r\n");
                flag = false;
            }
            Core.Framework.Validator.ValidateEmptyState(numNum, flag);

            flag = true;
            if (this.xDataGrid1.RowCount == 0)
            {
                builder.Append("请输入正确位数的凭证编号\r\n");
                flag = false;
            }
            Core.Framework.Validator.ValidateEmptyState(nbStartCode, flag);

            return builder.ToString();
        }

        protected override int SubmitForAdd()
        {
            // Codes are read from the grid, so the displayed list is exactly what is submitted.
            string[] voucherCodes = new string[this.xDataGrid1.RowCount];
            for (int i = 0; i < this.xDataGrid1.RowCount; i++)
            {
                voucherCodes[i] = this.xDataGrid1.Rows[i].Cells[0].Value.ToString();
            }

            IVoucherServlet volume = ServiceUtil.GetService<IVoucherServlet>("Voucher");
            // The description is the kind label, then the count, then a fixed suffix.
            string result = volume.InsertVoucherwithoutMoney(Session.ConnCode, voucherCodes, kind, name + numNum.Value + "本", txtAbstract.Text, Session.OperCode, 2d);
            int iResult = ResultUtil.GetResult(result);
            // A negative result means failure: the service message is shown and the negative code
            // is returned.
            if (iResult < 0)
            {
                MessageBox.Show(ResultUtil.GetResultErrorMsg(result), "编号重复", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return iResult;
            }

            return iResult;

        }

        private void Set_Click(object sender, EventArgs e)
        {
            Core.Framework.ViewMethod.ShowAlertForm("设定成功！");
            // Only later RefreshCodes calls use the new length; rows already in the grid are left
            // as they are.
            VOUCHER_CODE_TOTAL_NUM = CodeLength.Value;
            nbStartCode.MaxLength = VOUCHER_CODE_TOTAL_NUM;
        }
    }
}
