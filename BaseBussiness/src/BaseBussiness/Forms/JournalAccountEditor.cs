/*
 * Builds a multi-row transfer voucher between accounting subjects. The user picks a first-level
 * subject, which reloads the detail-subject list, then a debit or credit side and an amount, and
 * btnAdd_Click checks the entry and appends it to the grid. Rows under subjects 7 and 8 take their
 * amount from the cash box instead of the plain amount box. At most one such row may exist; its
 * CashParam and side are kept in cp and isIn, and every other row must then sit on the opposite
 * side. Check balances the grid, PrintMethod draws a sequence and paper number and picks a report,
 * and SubmitForAdd sends the rows, cp and those numbers to the journal-move service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using BaseBussiness.Model;
using Core;
using com.calvelia.common.contract;
using com.calvelia.core.contract;
using com.calvelia.common.model;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class JournalAccountEditor : EditForm
    {
        /// <summary>
        /// Cash parameters of the single grid row under subject 7 or 8, or null while no such row
        /// exists. Its presence blocks a second such row and selects the report layout in
        /// PrintMethod.
        /// </summary>
        private CashParam cp = null;
        /// <summary>
        /// Side of the row held in cp: true for debit. It is only read while cp is non-null.
        /// </summary>
        private bool isIn;
        /// <summary>
        /// Set by PrintMethod from the service sequence. SubmitForAdd pre-increments it, so after a
        /// print that drew 12 the service receives 13.
        /// </summary>
        private int businessNum = 0;
        /// <summary>
        /// Paper number built in PrintMethod. It stays null until PrintMethod has run, and
        /// SubmitForAdd passes it on as it stands.
        /// </summary>
        private string paperNo;
        public JournalAccountEditor()
        {
            InitializeComponent();
        }

        private void JournalAccountEditor_Load(object sender, EventArgs e)
        {
            DataTable dt = BaseBussiness.Ctrl.FirstSubjectCtrl.QueryFirstSubjects();

            // The handler is detached while binding, because assigning DataSource and clearing the
            // selection raise SelectedIndexChanged. Without this, the detail list would be queried
            // for no selection.
            cbFirst.SelectedIndexChanged -= cbFirst_SelectedIndexChanged;
            cbFirst.DataSource = dt;
            cbFirst.DisplayMember = "name";
            cbFirst.ValueMember = "Id";
            // Leaves the box empty, so the user must choose a subject before cbSecond is filled.
            cbFirst.SelectedIndex = -1;
            cbFirst.SelectedIndexChanged += cbFirst_SelectedIndexChanged;
        }

        private void cbFirst_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbSecond.SelectedIndexChanged -= cbSecond_SelectedIndexChanged;
            // Reloads the detail subjects for the chosen first-level subject. The cbSecond handler
            // is off meanwhile, so rebinding and clearing its selection fire nothing.
            DataTable dt = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(Convert.ToInt32(cbFirst.SelectedValue));
            cbSecond.DataSource = dt;
            cbSecond.DisplayMember = "name";
            cbSecond.ValueMember = "Id";
            cbSecond.SelectedIndex = -1;
            cbSecond.SelectedIndexChanged += cbSecond_SelectedIndexChanged;

            //选中是现金还是银行存款时
            if (Convert.ToInt32(cbFirst.SelectedValue) == 7 || Convert.ToInt32(cbFirst.SelectedValue) == 8)
            {
                // For these subjects the amount comes from the cash box, so only one of the two
                // amount controls is shown at a time.
                cashBox.Visible = true;
                money.Visible = false;
            }
            else
            {
                cashBox.Visible = false;
                money.Visible = true;
            }
        }


        private void cbSecond_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void xComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the debit item and 1 the credit item. At -1 (nothing selected) IsIn keeps
            // its previous value.
            if (xComboBox3.SelectedIndex == 0)
            {
                cashBox.IsIn = true;
            }
            if (xComboBox3.SelectedIndex == 1)
            {
                cashBox.IsIn = false;
            }
            // Clearing the amount forces it to be entered again after the side changes.
            cashBox.Value = 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (xComboBox3.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择借/贷!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            // Maps the side choice to a flag: item 0 (debit) gives index 1, so bl is true for
            // debit and false for credit.
            int index = (xComboBox3.SelectedIndex != 0 ? 0 : 1);
            bool bl = index == 1;

            // With either subject unselected, the click does nothing and shows no message.
            if (cbFirst.SelectedIndex < 0 || cbSecond.SelectedIndex < 0)
            {
                return;
            }

            int firstId = Convert.ToInt32(cbFirst.SelectedValue);
            int secondId = Convert.ToInt32(cbSecond.SelectedValue);

            // Only one cash or bank row is allowed per voucher; deleting that row clears cp and
            // allows a new one.
            if ((firstId == 7 || firstId == 8) && cp != null)
            {
                MessageBox.Show("不支持多次配钞或转账!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            if ((firstId == 7 || firstId == 8) && !CheckCashBox())
            {
                return;
            }
            // Subject 7 must be paired with a cash result and subject 8 with a non-cash result.
            // Because CheckCashBox has already passed by this point, cashBox.Result is read only
            // for these two subjects.
            if ((firstId == 7 && !cashBox.Result.IsCash) || (firstId == 8 && cashBox.Result.IsCash))
            {
                MessageBox.Show("科目与资金方式不匹配！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            // Reached with cp set only for other subjects, since a second cash row returned above.
            // A plain row may not share the side of the cash row; with cash on debit (isIn true),
            // a debit row is refused and a credit row is accepted.
            if (cp != null && isIn == bl)
            {
                if (bl)
                {
                    MessageBox.Show("借方已存在现金或银行存款科目！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                else
                {
                    MessageBox.Show("贷方已存在现金或银行存款科目！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                return;
            }

            // Adds one empty row; every cell write below targets that last row.
            xDataGrid1.Rows.Add(1);
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["firstSubjectId"].Value = firstId;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["firstSubjectName"].Value = cbFirst.Text;

            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["secondSubjectId"].Value = secondId;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["secondSubjectName"].Value = cbSecond.Text;

            decimal m;
            if (firstId == 7 || firstId == 8)
            {
                // Records the side and cash parameters of the single cash row for later checks,
                // printing and submission.
                isIn = bl;
                cp = cashBox.Result;
                m = cashBox.Value;
                if (IsRush.Checked)
                {
                    // A reversal stores the amount negated: 100 on the debit side with the
                    // reversal box checked gives borrow -100 and lend 0.
                    m = 0 - m;
                }

                xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["borrow"].Value = (bl ? m : 0);
                xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["lend"].Value = (bl ? 0 : m);
                // Marks the row so btnDelete_Click can clear cp when this row is removed.
                xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["isCash"].Value = 1;
            }
            else
            {
                m = money.Value;
                if (IsRush.Checked)
                {
                    m = 0 - m;
                }
                xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["borrow"].Value = (bl ? m : 0);
                xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["lend"].Value = (bl ? 0 : m);
                xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["isCash"].Value = 0;
            }

            // Clears the entry controls for the next row. The memo text and the reversal box keep
            // their state across rows.
            Reset();
        }

        /// <summary>
        /// Collects every failed condition before showing anything. An amount of 0 together with an
        /// incomplete note distribution yields one dialog with both lines, and false is returned.
        /// </summary>
        private bool CheckCashBox()
        {
            StringBuilder strb = new StringBuilder("");

            bool isValid = true;
            if (cashBox.Value <= 0)
            {
                strb.Append("请输入金额.\r\n");
                isValid = false;
            }
            cashBox.Valid = isValid;

            isValid = true;
            if (!cashBox.IsSuccess)
            {
                strb.Append("请正确配钞.\r\n");
                isValid = false;
            }
            cashBox.Valid = isValid;

            if (!string.IsNullOrEmpty(strb.ToString()))
            {
                MessageBox.Show(strb.ToString(), "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return false;
            }

            return true;
        }

        private void Reset()
        {
            // Handlers are detached around each reset so that clearing the selections does not
            // reload detail subjects or zero the cash box through xComboBox3_SelectedIndexChanged.
            cashBox.Value = 0;
            cashBox.Visible = false;
            money.Value = 0;
            money.Visible = true;
            cbFirst.SelectedIndexChanged -= cbFirst_SelectedIndexChanged;
            cbFirst.SelectedIndex = -1;
            cbFirst.SelectedIndexChanged += cbFirst_SelectedIndexChanged;

            cbSecond.SelectedIndexChanged -= cbSecond_SelectedIndexChanged;
            cbSecond.SelectedIndex = -1;
            cbSecond.SelectedIndexChanged -= cbSecond_SelectedIndexChanged;

            xComboBox3.SelectedIndexChanged -= xComboBox3_SelectedIndexChanged;
            xComboBox3.SelectedIndex = -1;
            xComboBox3.SelectedIndexChanged += xComboBox3_SelectedIndexChanged;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed. Removing the cash row (isCash 1) clears cp,
            // which lets another cash or bank row be added.
            if (xDataGrid1.SelectedRows != null && xDataGrid1.SelectedRows.Count > 0)
            {
                if (Convert.ToInt32(xDataGrid1.SelectedRows[0].Cells["isCash"].Value) == 1)
                {
                    cp = null;
                }
                xDataGrid1.Rows.RemoveAt(xDataGrid1.SelectedRows[0].Index);
            }
        }

        protected override string Check()
        {
            StringBuilder strb = new StringBuilder();
            decimal total = 0;
            // Shown on every call, before any validation, with only an OK button.
            MessageBox.Show("我确定需要使用该功能，并且不会对数据进行随意更改！如果产生错误，我可以承担一切责任！");

            // With no rows, temp and total below both stay 0, so all three messages are returned.
            if (xDataGrid1.Rows.Count == 0)
            {
                strb.Append("未添加任何条目！\r\n");
            }

            decimal temp = 0;
            // temp accumulates debit minus credit and total accumulates debit only. Rows of debit
            // 100, credit 60 and credit 40 give temp 0 and total 100, which passes. A fully
            // reversed voucher gives total -100, which also passes.
            foreach (DataGridViewRow dr in xDataGrid1.Rows)
            {
                temp += Convert.ToDecimal(dr.Cells["borrow"].Value);
                temp -= Convert.ToDecimal(dr.Cells["lend"].Value);

                total += Convert.ToDecimal(dr.Cells["borrow"].Value);
            }

            if (temp != 0)
            {
                strb.Append("借方总额与贷方总额不相等\r\n");
            }
            if (total == 0)
            {
                strb.Append("转账总金额不可为0!\r\n");
            }

            // An empty string means no check failed.
            return strb.ToString();
        }

        protected override int SubmitForAdd()
        {
            // Three parallel arrays, one slot per grid row in grid order. Amounts are converted
            // from the grid's decimal values to double for the service.
            int[] secondSubjectIds = new int[xDataGrid1.Rows.Count];
            double[] borrows = new double[xDataGrid1.Rows.Count];
            double[] lends = new double[xDataGrid1.Rows.Count];
            for (int i = 0; i < xDataGrid1.Rows.Count; i++)
            {
                secondSubjectIds[i] = Convert.ToInt32(xDataGrid1.Rows[i].Cells["secondSubjectId"].Value);
                borrows[i] = Convert.ToDouble(xDataGrid1.Rows[i].Cells["borrow"].Value);
                lends[i] = Convert.ToDouble(xDataGrid1.Rows[i].Cells["lend"].Value);
            }

            // Without a cash row, a new empty CashParam is sent instead of null.
            return ServiceUtil.GetService<IJournalAccountMoveServlet>("JournalAccountMove").
                InsertJournalAccountMove(Session.ConnCode, secondSubjectIds, txtMemo.Text, borrows, lends, Session.OperCode, IsRush.Checked, cp == null ? new CashParam() : cp, ++businessNum,paperNo);
        }

        protected override bool PrintMethod(params string[] strs)
        {
            // Sum of the debit column, used as the voucher amount in every layout. It also covers
            // a cash row placed on the debit side.
            decimal money = 0;
            int i = 0;
            for (i = 0; i < xDataGrid1.Rows.Count; i++)
            {
                money += Convert.ToDecimal(xDataGrid1.Rows[i].Cells["borrow"].Value);
            }

            try
            {
                using (PrintForm form = new PrintForm())
                {
                    // A fresh sequence number is drawn on each print. A value of 0 or less aborts
                    // printing and returns false, with no report shown.
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if (businessNum <= 0)
                    {
                        return false;
                    }

                    // The operator code followed by the sequence number padded to at least three
                    // digits: sequence 7 gives the suffix "007", while 1234 stays "1234".
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    if (cp == null)
                    {
                        // Without a cash row, the general transfer layout gets up to five rows as
                        // numbered parameters. On the sixth row the loop warns and stops.
                        form.Report.ReportPath = "Rdlc\\Move.rdlc";
                        List<Microsoft.Reporting.WinForms.ReportParameter> list = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                        list.Add(new Microsoft.Reporting.WinForms.ReportParameter("date", Session.ServerTime.ToShortDateString()));
                        list.Add(new Microsoft.Reporting.WinForms.ReportParameter("no", paperNo));
                        list.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", txtMemo.Text));
                        list.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Core.Framework.Convert.FormatNum(money, true, false)));
                        list.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Core.Framework.Convert.ToCapital(money)));

                        i = 0;
                        for (i = 0; i < xDataGrid1.Rows.Count; i++)
                        {
                            if (i > 4)
                            {
                                MessageBox.Show("条目数量过多，超出一页部分不予打印!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                break;
                            }
                            list.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i, xDataGrid1.Rows[i].Cells["firstSubjectName"].Value.ToString()));
                            list.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i, xDataGrid1.Rows[i].Cells["secondSubjectName"].Value.ToString()));
                            // Each row yields either a borrowN or a lendN parameter: debit when it
                            // is non-zero, credit otherwise.
                            if (Convert.ToDecimal(xDataGrid1.Rows[i].Cells["borrow"].Value) != 0)
                            {
                                list.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrow" + i, xDataGrid1.Rows[i].Cells["borrow"].Value.ToString()));
                            }
                            else
                            {
                                list.Add(new Microsoft.Reporting.WinForms.ReportParameter("lend" + i, xDataGrid1.Rows[i].Cells["lend"].Value.ToString()));
                            }
                        }


                        form.Report.SetParameters(list.ToArray());
                    }
                    else if (isIn)
                    {
                        // Cash sits on the debit side here, so the other rows are listed with
                        // their credit amounts. The count excludes the single cash row: 4 grid
                        // rows give 3 entries, and more than 6 rows are capped at 5 with a
                        // warning.
                        int total = xDataGrid1.Rows.Count - 1;
                        if (xDataGrid1.Rows.Count > 6)
                        {
                            total = 5;
                            MessageBox.Show("条目数量过多，超出一页部分不予打印!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }

                        int[] subjectIds = new int[total];
                        decimal[] sums = new decimal[total];
                        i = 0;
                        foreach (DataGridViewRow dr in xDataGrid1.Rows)
                        {
                            // Skips the cash or bank row so that only the counter-entries fill the
                            // arrays.
                            if (Convert.ToInt32(dr.Cells["firstSubjectId"].Value) == 7 || Convert.ToInt32(dr.Cells["firstSubjectId"].Value) == 8)
                            {
                                continue;
                            }
                            subjectIds[i] = Convert.ToInt32(dr.Cells["secondSubjectId"].Value);
                            sums[i] = Convert.ToDecimal(dr.Cells["lend"].Value);
                            i++;
                            if (i >= total)
                            {
                                break;
                            }
                        }

                        form.Report.ReportPath = "Rdlc\\In.rdlc";
                        // The report is told 7 for a cash result and 8 otherwise, matching the
                        // subject pairing enforced in btnAdd_Click.
                        if (cp.IsCash)
                        {
                            form.SetNormalInParam(7, txtMemo.Text, subjectIds, sums, money, paperNo, Session.ServerTime.ToShortDateString());
                        }
                        else
                        {
                            form.SetNormalInParam(8, txtMemo.Text, subjectIds, sums, money, paperNo, Session.ServerTime.ToShortDateString());
                        }
                    }
                    else
                    {
                        // Mirror of the debit-side branch. Cash sits on the credit side, so the
                        // other rows are listed with their debit amounts under the outgoing
                        // layout.
                        int total = xDataGrid1.Rows.Count - 1;
                        if (xDataGrid1.Rows.Count > 6)
                        {
                            total = 5;
                            MessageBox.Show("条目数量过多，超出一页部分不予打印!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }

                        int[] subjectIds = new int[total];
                        decimal[] sums = new decimal[total];
                        i = 0;
                        foreach (DataGridViewRow dr in xDataGrid1.Rows)
                        {
                            if (Convert.ToInt32(dr.Cells["firstSubjectId"].Value) == 7 || Convert.ToInt32(dr.Cells["firstSubjectId"].Value) == 8)
                            {
                                continue;
                            }
                            subjectIds[i] = Convert.ToInt32(dr.Cells["secondSubjectId"].Value);
                            sums[i] = Convert.ToDecimal(dr.Cells["borrow"].Value);
                            i++;
                            if (i >= total)
                            {
                                break;
                            }
                        }

                        form.Report.ReportPath = "Rdlc\\Out.rdlc";
                        if (cp.IsCash)
                        {
                            form.SetNormalOutParam(7, txtMemo.Text, subjectIds, sums, money, paperNo, Session.ServerTime.ToShortDateString());
                        }
                        else
                        {
                            form.SetNormalOutParam(8, txtMemo.Text, subjectIds, sums, money, paperNo, Session.ServerTime.ToShortDateString());
                        }
                    }

                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
                // Any exception from the block, including one from the sequence-number call,
                // surfaces as a new Exception with this fixed message.
                throw new Exception("报表处理期间出现异常");
            }

            return true;
        }

        private void IsRush_CheckedChanged(object sender, EventArgs e)
        {
            // Only passes the reversal flag on to the cash box. btnAdd_Click applies the sign to
            // the stored amounts itself.
            cashBox.IsRush = IsRush.Checked;
        }
    }
}
