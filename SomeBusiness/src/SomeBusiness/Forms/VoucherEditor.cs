/*
 * Records a purchase of expense items. The user picks a subject and enters a unit price, a
 * quantity and a start code; the form then fills cashBox with the total and fills the grid with
 * that many sequential voucher codes. Price and quantity edits run CalculateMoney, while
 * start-code and quantity edits run RefreshCodes, which relies on the two code lengths loaded in
 * the constructor. Check collects validation messages. PrintMethod fetches a business sequence and
 * builds paperNo. SubmitForAdd sends the grid codes with paperNo and businessNum, and only
 * PrintMethod assigns paperNo.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Ctrl;
using Core.Framework;
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class VoucherEditor : Core.Forms.EditForm
    {
        /// <summary>
        /// 凭证编号总位数
        /// </summary>
        int VOUCHER_CODE_TOTAL_NUM = -1;

        /// <summary>
        /// 凭证编号前缀位数
        /// </summary>
        int VOUCHER_CODE_COUNT_NUM = -1;

        /// <summary>
        /// PrintMethod overwrites this with a server sequence, and each SubmitForAdd sends it plus
        /// one and keeps the incremented value.
        /// </summary>
        int businessNum = 0;

        public VoucherEditor()
        {
            InitializeComponent();

            // RefreshCodes splits the start code with these two lengths and builds nothing unless
            // the total is greater than the prefix length.
            this.VOUCHER_CODE_TOTAL_NUM = CodeCtrl.GetCodeValueForInt("voucher_code_total_num");
            this.VOUCHER_CODE_COUNT_NUM = CodeCtrl.GetCodeValueForInt("voucher_code_count_num");

            // Limiting input to the total length means a start code can be too short but not too
            // long; a short one leaves the grid empty.
            this.nbStartCode.MaxLength = this.VOUCHER_CODE_TOTAL_NUM;

            // CodeLength starts from the loaded total so that Set_Click can apply an edited
            // length.
            this.CodeLength.Text = VOUCHER_CODE_TOTAL_NUM.ToString();
        }

        void VoucherEditor_Load(object sender, EventArgs e)
        {
            this.txtDateTime.Text = Session.ServerTime.ToString();
            this.txtOperCode.Text = Session.OperCode;

            // The handler is detached while DataSource, DisplayMember and ValueMember are set, so
            // that binding does not write txtName before the user has chosen anything.
            this.cbBorrow.SelectedIndexChanged -= this.cbBorrow_SelectedIndexChanged;

            this.cbBorrow.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(129, new int[] { // 管理费
                9, 10, 11,                   // 借方包括 低值易耗品 办公费 差旅费
                94 });                       // 通讯费
            this.cbBorrow.DisplayMember = "name";
            this.cbBorrow.ValueMember = "Id";

            // Leaving nothing selected makes Check report a missing subject until the user picks
            // one, and that pick reattaches the naming handler.
            this.cbBorrow.SelectedIndex = -1;
            this.cbBorrow.SelectedIndexChanged += this.cbBorrow_SelectedIndexChanged;
        }

        void cbBorrow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // txtName is disabled, so this is the only place in the form that sets the business
            // name.
            this.txtName.Text = "管理费-" + this.cbBorrow.Text;
        }

        void numNum_ValueChanged(object sender, EventArgs e)
        {
            // Quantity drives both the total and how many codes are listed, so both are
            // recomputed.
            this.CalculateMoney();
            this.RefreshCodes();
        }

        /// <summary>
        /// 计算金额 cashBox的值
        /// </summary>
        void CalculateMoney()
        {
            // With no price text the total keeps its previous value; otherwise, for example, price
            // 12.5 and quantity 4 give 50.
            if (string.IsNullOrEmpty(this.dbPrice.Text))
            {
                return;
            }
            this.cashBox.Value = this.dbPrice.Value * this.numNum.Value;
        }

        /// <summary>
        /// 刷新编号
        /// </summary>
        void RefreshCodes()
        {
            if (string.IsNullOrEmpty(this.nbStartCode.Text)) return;
            if (this.numNum.Value <= 0)
            {
                return;
            }
            // A start code of the wrong length clears the grid, so Check's empty-grid test reports
            // it.
            if (this.nbStartCode.Text.Length != this.VOUCHER_CODE_TOTAL_NUM
                || this.VOUCHER_CODE_TOTAL_NUM <= this.VOUCHER_CODE_COUNT_NUM)
            {
                this.xDataGrid1.RowCount = 0;
                return;
            }
            // With total 8 and prefix 3, a start code of 12300098 splits into 123 and 00098, and
            // quantity 3 lists 12300098, 12300099 and 12300100.
            string front = this.nbStartCode.Text.Substring(0, this.VOUCHER_CODE_COUNT_NUM);          //前缀
            string after = this.nbStartCode.Text.Substring(this.VOUCHER_CODE_COUNT_NUM, this.VOUCHER_CODE_TOTAL_NUM - this.VOUCHER_CODE_COUNT_NUM); //后缀
            // Rows are cleared first so that each rebuild replaces the list instead of appending
            // to it.
            this.xDataGrid1.RowCount = 0;
            for (int offset = 0; offset < this.numNum.Value; offset++)
            {
                this.xDataGrid1.Rows.Add(this.CreateVoucher(after, offset, front));
            }

        }

        /// <summary>
        /// 生成凭证编号
        /// </summary>
        string CreateVoucher(string after, int offset, string front)
        {
            // The suffix is parsed as an integer, the offset is added, and the result is padded
            // back to the suffix width; a carry past that width gives a longer code, so 99999 plus
            // 1 becomes 100000.
            return front + (System.Convert.ToInt32(after) + offset).ToString().PadLeft(after.Length, '0');
        }

        void dbPrice_TextChanged(object sender, EventArgs e)
        {
            this.CalculateMoney();
        }

        void nbStartCode_TextChanged(object sender, EventArgs e)
        {
            this.RefreshCodes();
        }

        protected override string Check()
        {
            // Each block resets flag and marks only its own control. All messages are joined into
            // one string and returned.
            System.Text.StringBuilder errorMsg = new System.Text.StringBuilder();
            bool flag = true;
            if (this.cbBorrow.SelectedItem == null)
            {
                errorMsg.Append("未选择借方科目\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(cbBorrow, flag);

            
            flag = true;
            if (string.IsNullOrEmpty(this.dbPrice.Text))
            {
                errorMsg.Append("未填写单价.\r\n");
                flag = false;
            }
            Validator.ValidateTextBoxState(this.dbPrice, flag);

            flag = true;
            if (this.numNum.Value <= 0)
            {
                errorMsg.Append("请选择数量\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(numNum, flag);

            flag = true;
            // The grid is only filled for a valid start code, so the error mark goes on
            // nbStartCode rather than on the grid.
            if (this.xDataGrid1.RowCount == 0)
            {
                errorMsg.Append("请输入正确位数的凭证编号\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(nbStartCode, flag);


            flag = true;
            if (!this.cashBox.IsSuccess)
            {
                errorMsg.Append("请正确配钞.\r\n");
                flag = false;
            }
            this.cashBox.Valid = flag;

            // Any exception while reading the cash result skips the cash test. A shortage adds a
            // message but marks no control.
            try
            {
                if (this.cashBox.Result.IsCash)
                {
                    if (this.cashBox.Value > Session.Money)
                    {
                        errorMsg.Append("现金不足\r\n");
                    }

                }
            }
            catch
            {
            }


            return errorMsg.ToString();
        }

        protected override int SubmitForAdd()
        {
            // Codes are taken from the first column in row order, which is the order in which
            // RefreshCodes added them.
            string[] cellsValue = new string[this.xDataGrid1.RowCount];

            for (int j = 0; j < this.xDataGrid1.RowCount; j++)
            {
                cellsValue[j] = this.xDataGrid1.Rows[j].Cells[0].Value.ToString();
            }

            com.calvelia.basebusiness.contract.IVoucherServlet iv = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IVoucherServlet>("Voucher");
            // The subject id is used twice: raw, and as part of a code-setting key. businessNum is
            // incremented inside the argument list.
            string InsertInfo = iv.InsertVoucherWithCashBox(
                Session.ConnCode,
                cellsValue,
                CodeCtrl.GetCodeValueForInt("voucher_" + this.cbBorrow.SelectedValue.ToString()),
                this.txtName.Text,
                this.txtAbstract.Text,
                Session.OperCode,
                Convert.ToDouble(this.cashBox.Value),
                Convert.ToInt32(this.cbBorrow.SelectedValue),
                this.cashBox.Result,
                this.paperNo,
                 this.businessNum = (this.businessNum + 1),
                 Convert.ToDouble(this.dbPrice.Value)
                );

            int result = ResultUtil.GetResult(InsertInfo);
            // A negative result shows the service's message under a duplicate-code title and is
            // still returned to the caller.
            if (result < 0)
            {

                MessageBox.Show(ResultUtil.GetResultErrorMsg(InsertInfo), "编号重复", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return result;
        }

        string paperNo;
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm outPrint = new PrintForm())
                {
                    // A new sequence is fetched on every print; a value of zero or less abandons
                    // the print and returns false.
                    this.businessNum = ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(
                        Session.ConnCode,
                        Session.OperCode);

                    if (this.businessNum <= 0)
                    {
                        return false;
                    }
                    // For example, operator code A01 with sequence 7 gives paperNo A01007.
                    this.paperNo = Session.OperCode + this.businessNum.ToString().PadLeft(3, '0');

                    outPrint.Report.ReportPath = @"Rdlc\Out.rdlc";
                    // Cash and non-cash results pass different first arguments; the remaining
                    // arguments are the same.
                    if (this.cashBox.Result.IsCash)
                    {
                        outPrint.SetNormalOutParam(7,
                                    this.txtAbstract.Text,
                                    new int[] { Convert.ToInt32(this.cbBorrow.SelectedValue) },
                                    new decimal[] { this.cashBox.Value },
                            this.cashBox.Value, this.paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        outPrint.SetNormalOutParam(8,
                           this.txtAbstract.Text,
                           new int[] { Convert.ToInt32(this.cbBorrow.SelectedValue) },
                           new decimal[] { this.cashBox.Value },
                           this.cashBox.Value, this.paperNo, Session.ServerTime.ToShortDateString());
                    }

                    outPrint.RefreshReport();
                    outPrint.ShowDialog();
                }
            }
            catch
            {
                // Any failure while building or showing the report is reported only as false.
                return false;
            }
            return true;
        }

        private void Set_Click(object sender, EventArgs e)
        {
            ViewMethod.ShowAlertForm("设定成功！");
            // Only the total length changes. The prefix length stays as loaded, and the list is
            // rebuilt for the new length.
            VOUCHER_CODE_TOTAL_NUM = CodeLength.Value;
            this.nbStartCode.MaxLength = VOUCHER_CODE_TOTAL_NUM;
            this.RefreshCodes();
        }

    }


}
