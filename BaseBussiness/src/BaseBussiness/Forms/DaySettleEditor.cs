/*
 * Runs a day-end reconciliation window with four tabs: on-balance subjects, off-balance subjects,
 * cash holders and bank accounts. Choosing a date loads all four from services. On-balance records
 * are grouped per subject with a total row appended last, and the operator re-enters borrow and
 * lend counts and amounts per subject; Settle adds these up and checks them against the computed
 * figures. Cash and bank rows are marked settled one selected row at a time. The flags
 * normSettled, cashSettled and bankAccountSettled gate both print buttons, which produce one
 * report page per row. DataBind sets the query window strings that DataBindOut reuses, so it must
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseBussiness.Ctrl;
using BaseBussiness.Model;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using com.calvelia.common.contract;
using System.Windows.Forms;
using com.calvelia.common.model;
using System.Text;
using Convert = System.Convert;
namespace BaseBussiness.Forms
{
    /// <summary>
    /// 日结编辑界面
    /// </summary>
    public partial class DaySettleEditor : Form
    {
        /// <summary>
        /// 保存当前的日结数据
        /// </summary>
        private List<DaySettleMdl> dataSource;
        /// <summary>
        /// Subjects not yet reconciled. It is built from dataSource via Clone.ObjClone, feeds the
        /// subject combo through BindFirstSubject, and Settle removes a subject once its entered
        /// figures match; when it is empty the total row is checked.
        /// </summary>
        private List<DaySettleMdl> subjectSource;
        /// <summary>
        /// 当前计算的起始时间
        /// </summary>
        private string strStartTime;
        /// <summary>
        /// 当前计算的结束时间
        /// </summary>
        private string strEndTime;
        //汇总 总计行用  
        private int sumbusinessNum = 0;
        /// <summary>
        /// Running totals of what the operator has entered for real subjects only (ids other than
        /// 0). Settle adds to them, Clear_Click subtracts from them, and both copy them into the
        /// total row's Current fields.
        /// </summary>
        private decimal sumborrow = 0;
        private decimal sumlend = 0;
        private int sumborrowNum = 0;
        private int sumlendNum = 0;
        /// <summary>
        /// 之前的计算统计完的关闭操作又重新打开
        /// </summary>
        private int settleState;
        /// <summary>
        /// 表外日结数据
        /// </summary>
        private List<DaySettleOutForDisplayMdl> ds;
        /// <summary>
        /// The designer setup wires every event handler used below, including Load, the tab change
        /// refresh and all button clicks.
        /// </summary>
        public DaySettleEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 界面加载完毕
        /// </summary>
        /// <param name="sender">触发者</param>
        /// <param name="e">事件参数</param>
        private void DaySettleEditor_Load(object sender, EventArgs e)
        {
            // Setting MaxDate from the server time right after Time is set means no day after the
            // current server day can be chosen.
            this.WindowState = FormWindowState.Maximized;
            Time.Value = Session.ServerTime;
            Time.MaxDate = Time.Value;
        }
        /// <summary>
        /// 时间选也确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xButton1_Click(object sender, EventArgs e)
        {
            // DataBind checks this value: 0 would prefill every row as already matched, while 1,
            // set here before each load, leaves rows unsettled for manual entry.
            settleState = 1;
            // The button text doubles as the toggle state: "选择" loads data and locks the date, and
            // "取消" only unlocks the date without clearing any loaded grid.
            if (TimeSettle.Text == "选择")
            {
                // The date is locked while data is loaded, so the query window held in
                // strStartTime/strEndTime keeps matching the picker until the user cancels.
                Time.Enabled = false;
                // DataBind must come first because it fills strStartTime and strEndTime, which
                // DataBindOut passes to its own query.
                DataBind();
                DataBindOut();
                //为界面赋值
                DataBindCash();
                DataBindBankAccount();

                // After a load the same button shows "取消", so the next click goes to the branch
                // below instead of reloading.
                TimeSettle.Text = "取消";
            }
            else if (TimeSettle.Text == "取消")
            {
                Time.Enabled = true;
                TimeSettle.Text = "选择";
            }
        }

        //绑定表内
        private void DataBind()
        {
            if (dataSource != null)
            {
                dataSource = null;
            }
            if (subjectSource != null)
            {
                dataSource = null;
            }
            // Every piece of entry state (the settled flag and the five running totals) is reset,
            // so figures entered for a previous date do not carry over.
            normSettled = false;
            sumbusinessNum = 0;
            sumborrow = 0;
            sumlend = 0;
            sumborrowNum = 0;
            sumlendNum = 0;

            // The grid is unbound before the list is rebuilt so it never shows the old list while
            // the new one is being assembled.
            xDataGrid1.DataSource = null;

            int yy = Time.Value.Year;
            int mm = Time.Value.Month;
            int dd = Time.Value.Day;
            // The window runs from midnight of the chosen day to midnight of the following day, as
            // built by the two strings below.
            DateTime dt = Core.Framework.DateUtil.DayAfter(Time.Value);

            int yy2 = dt.Year;
            int mm2 = dt.Month;
            int dd2 = dt.Day;

            // Months and days are joined without zero padding, so a single-digit month or day
            // shows up as one digit in the query string.
            strStartTime = yy + "-" + mm + "-" + dd + " 00:00:00";
            strEndTime = yy2 + "-" + mm2 + "-" + dd2 + " 00:00:00";
            //表内日结数据
            List<DaySettleForCheckMdl> items = ServiceUtil.GetService<IDaySettleServlet>("DaySettle")
                .QueryForSettle(Session.ConnCode, strStartTime, strEndTime);

            // GetDataSource returns null for no records, which the following check treats the same
            // as an empty list.
            dataSource = GetDataSource(items);
            // A day with no on-balance records counts as reconciled at once: the flag is set and
            // the print button shown, and the list gets only the total row below.
            if (dataSource == null || dataSource.Count == 0)//list中没有数据
            {
                normSettled = true;
                printNorm.Visible = true;

                dataSource = new List<DaySettleMdl>();
            }
            // The total row is always created. Its computed totals are summed from every subject
            // row; with no subjects it stays at default values.
            DaySettleMdl dayModel = new DaySettleMdl();
            if ((dataSource != null) && (dataSource.Count != 0))//list中有数据
            {
                // The unsettled-subject list is only rebuilt when there are subjects; for an empty
                // day it keeps whatever it held before.
                subjectSource = Clone.ObjClone<List<DaySettleMdl>>(dataSource);

                foreach (DaySettleMdl row in dataSource)//遍历所有科目
                {
                    dayModel.BusinessNum += row.BusinessNum;
                    dayModel.BorrowNum += row.BorrowNum;
                    dayModel.LendNum += row.LendNum;
                    dayModel.BorrowSum += row.BorrowSum;
                    dayModel.LendSum += row.LendSum;

                    dayModel.BorrowCashNum += row.BorrowCashNum;
                    dayModel.BorrowCashSum += row.BorrowCashSum;

                    dayModel.BorrowMoveNum += row.BorrowMoveNum;
                    dayModel.BorrowMoveSum += row.BorrowMoveSum;

                    dayModel.LendCashNum += row.LendCashNum;
                    dayModel.LendCashSum += row.LendCashSum;

                    dayModel.LendMoveNum += row.LendMoveNum;
                    dayModel.LendMoveSum += row.LendMoveSum;
                    // With settleState 0 each subject is marked as already matched by copying its
                    // computed figures into the entered ones; the date button always sets 1, so
                    // that path leaves rows for manual entry.
                    if (settleState == 0)
                    {
                        row.CurrentBorrowNum = row.BorrowNum;
                        row.CurrentBorrowSum = row.BorrowSum;
                        row.CurrentLendNum = row.LendNum;
                        row.CurrentLendSum = row.LendSum;
                        row.CurrentNum = row.LendNum + row.BorrowNum;
                        row.SettleStat = 1;
                        row.State = "成功";
                    }
                }
                // Id 0 marks the total row. Settle, Clear_Click and the print loop all find it by
                // this id.
                dayModel.FirstSubjectId = 0;
                dayModel.FirstSubjectName = "总计";

                // The total row follows the same rule as the subject rows: fully matched when
                // settleState is 0, otherwise zeroed and "未结" with the subject combo filled for
                // entry.
                if (settleState == 0)
                {
                    dayModel.CurrentBorrowNum = dayModel.BorrowNum;
                    dayModel.CurrentBorrowSum = dayModel.BorrowSum;
                    dayModel.CurrentLendNum = dayModel.LendNum;
                    dayModel.CurrentLendSum = dayModel.LendSum;
                    dayModel.CurrentNum = dayModel.LendNum + dayModel.BorrowNum;
                    dayModel.SettleStat = 1;
                    dayModel.State = "成功";
                    printNorm.Visible = true;
                }
                else
                {
                    dayModel.CurrentBorrowNum = 0;
                    dayModel.CurrentBorrowSum = 0;
                    dayModel.CurrentLendNum = 0;
                    dayModel.CurrentLendSum = 0;
                    dayModel.CurrentNum = 0;
                    dayModel.SettleStat = 0;
                    dayModel.State = "未结";
                    // The combo is filled only in the unsettled path, because that is the only
                    // case in which the operator enters figures per subject.
                    BindFirstSubject(subjectSource);
                }
            }
            //总计
            dataSource.Add(dayModel);
            // The total row is added last, so dataSource.Last() in printNorm_Click and the order
            // in Clear_Click's loop both depend on it being at the end.
            xDataGrid1.DataSource = dataSource;
            xDataGrid1.Refresh();
        }

        /// <summary>
        /// Rebinds the subject combo to the given list, showing subject names and returning subject
        /// ids as SelectedValue.
        /// </summary>
        private void BindFirstSubject(List<DaySettleMdl> ls)
        {
            FirstSuject.DataSource = null;
            // A fresh list each time: Mono keeps the old position of a list bound before.
            FirstSuject.DataSource = ls == null ? null : new List<DaySettleMdl>(ls);
            FirstSuject.DisplayMember = "FirstSubjectName";//科目名
            FirstSuject.ValueMember = "FirstSubjectId";
            // Clearing the selection forces the operator to pick a subject, because Check rejects
            // SelectedIndex below 0.
            FirstSuject.SelectedIndex = -1;
        }
        //确定按钮
        private void Ensure_Click(object sender, EventArgs e)
        {
            #region 填写有效性检验
            // Check returns all problems joined into one string; an empty string means the input
            // is valid.
            string result = Check();
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result);
                return;
            }
            #endregion
            // The selected value is the subject id chosen from BindFirstSubject's ValueMember.
            // When Settle fails the inputs are kept, so the operator can see and correct what was
            // entered.
            if (!Settle(Convert.ToInt32(FirstSuject.SelectedValue), BorrowBusinessNum.Value, LendBusinessNum.Value, Borrow.Value, Lend.Value))
            {
                //borrow 是借方金额  lendbusinessNum为贷方笔数
                xDataGrid1.Refresh();
                return;
            }
            // The inputs are cleared only after a successful Settle, so the next entry starts from
            // zero.
            BorrowBusinessNum.Value = 0;
            Borrow.Value = 0;
            LendBusinessNum.Value = 0;
            Lend.Value = 0;
            xDataGrid1.Refresh();
        }
        /// <summary>
        /// Adds one entry to the chosen subject row and, once its entered count reaches the
        /// computed count, checks all four figures. It then refreshes the total row and checks it
        /// when no subject is left. It returns false on any mismatch.
        /// </summary>
        private bool Settle(int firstId, int borrowBusinessNum, int lendBusinessNum, decimal borrow, decimal lend)
        {
            // The whole list is scanned, but only the row whose id equals firstId changes here.
            // The total row (id 0) cannot match, because Check requires a combo selection and the
            // combo only holds real subjects.
            foreach (DaySettleMdl row in dataSource)
            {
                DaySettleMdl md = row;
                if (md.FirstSubjectId == firstId)//选中的科目
                {
                    // The running totals track real subjects only; the total row takes their value
                    // in the loop below.
                    if (md.FirstSubjectId != 0)//表内总计
                    {
                        sumbusinessNum += borrowBusinessNum + lendBusinessNum;//表格内的汇总一行
                        sumborrow += borrow;
                        sumlend += lend;
                        sumborrowNum += borrowBusinessNum;
                        sumlendNum += lendBusinessNum;
                    }
                    // Example: a subject with BusinessNum 3 (two borrow entries totalling 300, one
                    // lend of 50). Entering 2 borrows of 300 gives CurrentNum 2, so no check yet.
                    // Entering 1 lend of 50 raises it to 3 and triggers the comparison.
                    md.CurrentNum += borrowBusinessNum + lendBusinessNum;//当前的笔数= 借方笔数+贷方笔数
                    md.CurrentBorrowSum += borrow;
                    md.CurrentLendSum += lend;

                    // Counts are added only on a side with a nonzero amount. Check already
                    // requires each side's count and amount to be zero together or nonzero
                    // together.
                    if (borrow != 0)
                    {
                        md.CurrentBorrowNum += borrowBusinessNum;
                    }
                    if (lend != 0)
                    {
                        md.CurrentLendNum += lendBusinessNum;
                    }
                    // No check runs until the entered count reaches the computed count. Entries
                    // that go past it are still checked, and because the four figures then no
                    // longer match they are reported as errors.
                    if (md.CurrentNum >= md.BusinessNum)//当前的业务数量超过理论的的业务数量
                    {
                        #region 科目业务校验
                        bool result = true;
                        StringBuilder msgContent = new StringBuilder();
                        if (md.BorrowNum != md.CurrentBorrowNum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 借方数量错误\r\n");
                            result = false;
                        }
                        if (md.BorrowSum != md.CurrentBorrowSum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 借方总额错误\r\n");
                            result = false;
                        }
                        if (md.LendNum != md.CurrentLendNum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 贷方数量错误\r\n");
                            result = false;
                        }
                        if (md.LendSum != md.CurrentLendSum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 贷方总额错误\r\n");
                            result = false;
                        }
                        // On a mismatch the row is marked 2/"错误", but the entered figures stay
                        // added to the row and to the running totals; Clear_Click is the way to
                        // reset them, since it accepts any row not in state 1.
                        if (!result)
                        {
                            MessageBox.Show(msgContent.ToString());
                            md.SettleStat = 2;
                            md.State = "错误";
                            return false;
                        }
                        #endregion
                        // A matched subject is marked 1, which also stops Clear_Click from
                        // resetting it later.
                        md.SettleStat = 1;
                        md.State = "正确";

                        // The loop breaks right after Remove, so the list is never enumerated
                        // again after it has been changed.
                        foreach (DaySettleMdl settle in subjectSource)
                        {
                            if (settle.FirstSubjectId == firstId)
                            {
                                subjectSource.Remove(settle);
                                break;
                            }
                        }
                        // The combo is rebound so a settled subject can no longer be chosen, and
                        // its selection goes back to none.
                        BindFirstSubject(subjectSource);
                    }
                }
            }

            //表格内的各个科目结清后 刷新表格内的汇总行
            foreach (DaySettleMdl row in dataSource)
            {
                DaySettleMdl md = row;
                // The total row receives the running totals after every successful entry, whether
                // or not all subjects are done.
                if (md.FirstSubjectId == 0)
                {
                    md.CurrentNum = sumbusinessNum;
                    md.CurrentBorrowSum = sumborrow;
                    md.CurrentLendSum = sumlend;
                    md.CurrentBorrowNum = sumborrowNum;
                    md.CurrentLendNum = sumlendNum;

                    // The total row is only checked once no unsettled subject is left, which makes
                    // it the final cross-check of the whole on-balance tab.
                    if (subjectSource.Count == 0)
                    {
                        #region 科目业务校验
                        bool result = true;
                        StringBuilder msgContent = new StringBuilder();
                        if (md.BorrowNum != md.CurrentBorrowNum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 借方数量错误\r\n");
                            result = false;
                        }
                        if (md.BorrowSum != md.CurrentBorrowSum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 借方总额错误\r\n");
                            result = false;
                        }
                        if (md.LendNum != md.CurrentLendNum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 贷方数量错误\r\n");
                            result = false;
                        }
                        if (md.LendSum != md.CurrentLendSum)
                        {
                            msgContent.Append("科目:" + md.FirstSubjectName + " 贷方总额错误\r\n");
                            result = false;
                        }
                        if (!result)
                        {
                            MessageBox.Show(msgContent.ToString());
                            return false;
                        }
                        #endregion
                        // This is the only place outside DataBind's empty-day path that sets
                        // normSettled, one of the three conditions both print buttons require.
                        md.SettleStat = 1;//日结已经结清标示 全部结清
                        md.State = "正确";

                        printNorm.Visible = true;
                        normSettled = true;
                    }
                }
            }
            return true;
        }


        // 清空 撤销 按钮
        private void Clear_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected, because the subject id is read from the first
            // selected row.
            if ((xDataGrid1.SelectedRows.Count != 1))//前端未选中(选中多行）
            {
                MessageBox.Show("未选择 或者选择了多行！请确保选中且仅选中一行！");
                return;
            }
            // The total row is last in dataSource, so by the time the loop reaches it the running
            // totals have already been reduced for the selected subject.
            foreach (DaySettleMdl row in dataSource)//遍历所有行的科目
            {
                DaySettleMdl md = row;
                // The id comes from the hidden FirstSubjectId column. Rows already settled (state
                // 1) and the total row are never cleared; rows in error state 2 can be cleared.
                if ((md.FirstSubjectId == Convert.ToInt32(xDataGrid1.SelectedRows[0].Cells["firstSubjectIdDataGridViewTextBoxColumn"].Value))
                    && md.SettleStat != 1 && md.FirstSubjectId != 0)//不是表格内的汇总行
                {

                    // Subtracting the row's own entered figures keeps the running totals equal to
                    // the sum of the other subjects. Example: totals 5 and 300 with this row at 2
                    // and 200 become 3 and 100.
                    sumbusinessNum -= md.CurrentNum;
                    sumborrow -= md.CurrentBorrowSum;
                    sumlend -= md.CurrentLendSum;
                    sumborrowNum -= md.CurrentBorrowNum;
                    sumlendNum -= md.CurrentLendNum;

                    md.CurrentNum = 0;
                    md.CurrentBorrowSum = 0;
                    md.CurrentLendSum = 0;
                    md.CurrentBorrowNum = 0;
                    md.CurrentLendNum = 0;
                }
                // The total row always takes the running totals, even when the selected row was
                // skipped, so it stays consistent with the entries.
                if (md.FirstSubjectId == 0)
                {
                    md.CurrentNum = sumbusinessNum;
                    md.CurrentBorrowSum = sumborrow;
                    md.CurrentLendSum = sumlend;
                    md.CurrentBorrowNum = sumborrowNum;
                    md.CurrentLendNum = sumlendNum;
                }
            }
            xDataGrid1.Refresh();
        }
        /// <summary>
        ///     填写信息验证
        /// </summary>
        private string Check()
        {
            // Every rule is checked and all messages are collected, so the operator sees every
            // problem at once instead of the first only.
            StringBuilder sb = new StringBuilder();
            if (this.FirstSuject.SelectedIndex < 0)
            {
                sb.Append("未选择科目！\r\n");
            }

            // At least one side needs a positive count; negative counts on both sides are rejected
            // here as well.
            if (BorrowBusinessNum.Value <= 0 && LendBusinessNum.Value <= 0)
            {
                sb.Append("借、贷笔数不能同时为 0 ！\r\n");
            }
            if (Borrow.Value == 0 && Lend.Value == 0)
            {
                sb.Append("借贷数额不能同时为0！\r\n");
            }
            // A side is consistent only if its amount and count are both zero or both nonzero.
            // Example: borrow 100 with borrow count 0 gives the borrow mismatch message.
            if ((Borrow.Value != 0 && BorrowBusinessNum.Value == 0) || (Borrow.Value == 0 && BorrowBusinessNum.Value != 0))
            {
                sb.Append("借方金额 与 借方笔数不匹配！\r\n");
            }
            if ((Lend.Value != 0 && LendBusinessNum.Value == 0) || (Lend.Value == 0 && LendBusinessNum.Value != 0))
            {
                sb.Append("贷方金额 与 贷方笔数不匹配！\r\n");
            }

            return sb.ToString();
        }

        #region 业务处理

        /// <summary>
        /// When the borrow amount changes while only the lend side has a count, entry switches to
        /// the borrow side: borrow count becomes 1, and the lend count and amount are reset.
        /// </summary>
        private void Borrow_TextChanged(object sender, EventArgs e)
        {
            if (BorrowBusinessNum.Value == 0 && LendBusinessNum.Value != 0)//当贷方的账目为空作land的业务数字为
            {
                BorrowBusinessNum.Value = 1;
                LendBusinessNum.Value = 0;
                Lend.Value = 0;
            }
        }

        /// <summary>
        /// This is the mirror of Borrow_TextChanged: editing the lend amount while only borrow has
        /// a count switches entry to the lend side.
        /// </summary>
        private void Lend_TextChanged(object sender, EventArgs e)
        {
            if (LendBusinessNum.Value == 0 && BorrowBusinessNum.Value != 0)
            {
                LendBusinessNum.Value = 1;
                BorrowBusinessNum.Value = 0;
                Borrow.Value = 0;
            }
        }
        #endregion
        /// <summary>
        /// 表内打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printNorm_Click(object sender, EventArgs e)
        {
            // Printing requires the on-balance, cash and bank tabs all to be settled; there is no
            // separate flag for the off-balance tab.
            if (!GetIfPrintAllowed())
            {
                MessageBox.Show("尚有未结清选项： 请结清 表内、 表外、 现金、银行存款！");
                return;
            }
            // The last element is the total row appended by DataBind, so the warning below
            // compares the day's overall borrow and lend totals.
            DaySettleMdl dtl = dataSource.Last();
            if (dtl.BorrowSum != dtl.LendSum)
            {
                MessageBox.Show("当日账目 借方、贷方总额不相等！！！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MessageBox.Show("当日账目 借方、贷方总额不相等！！！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MessageBox.Show("当日账目 借方、贷方总额不相等！！！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            //日结dataSource如果主键对应数据库中多行数据 dataSource 会有多行（但不是所有的多行 是最后一条 多条处理）         
            if (dataSource == null || dataSource.Count == 0)//如果lis表为空或者个数为0
            {
                //这样打印开始只会打印一页“总计”
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\DaySettlePage.rdlc";
                    List<ReportParameter> parameters = new List<ReportParameter>();

                    parameters.Add(new ReportParameter("date", Time.Value.ToShortDateString()));
                    parameters.Add(new ReportParameter("companyName", Session.CompanyName));
                    parameters.Add(new ReportParameter("operCode", Session.OperCode));


                    parameters.Add(new ReportParameter("firstSubjectName", "总计"));
                    parameters.Add(new ReportParameter("borrowCashNum", "0"));
                    parameters.Add(new ReportParameter("borrowCashSum", "0"));
                    parameters.Add(new ReportParameter("borrowMoveNum", "0"));
                    parameters.Add(new ReportParameter("borrowMoveSum", "0"));
                    parameters.Add(new ReportParameter("lendCashNum", "0"));
                    parameters.Add(new ReportParameter("lendCashSum", "0"));
                    parameters.Add(new ReportParameter("lendMoveNum", "0"));
                    parameters.Add(new ReportParameter("lendMoveSum", "0"));
                    parameters.Add(new ReportParameter("borrowNum", "0"));
                    parameters.Add(new ReportParameter("borrowSum", "0"));
                    parameters.Add(new ReportParameter("lendNum", "0"));
                    parameters.Add(new ReportParameter("lendSum", "0"));
                    parameters.Add(new ReportParameter("page", "1/1"));

                    form.Report.SetParameters(parameters.ToArray());
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            else if (this.dataSource.Count > 0)
            {
                // Page numbers begin at 2 for subject rows because page 1 is kept for the total
                // row. With 3 subjects plus the total, subjects print as 2/4, 3/4, 4/4 and the
                // total, reached last, prints as 1/4.
                int count = 2;
                foreach (DaySettleMdl item in this.dataSource)
                {
                    string subjectN;
                    if (item.FirstSubjectId == 0)
                    {
                        count = 1;
                        subjectN = "总计";
                    }
                    else
                    {
                        // A subject page title is its code in brackets, looked up through
                        // FirstSubjectCtrl, followed by its name; the total row uses the fixed
                        // title instead.
                        subjectN = "["+ FirstSubjectCtrl.GetFirstSubjectsById(item.FirstSubjectId).Field<string>("code") +"]"+ item.FirstSubjectName;
                    }
                    string pageCount = count + "/" + this.dataSource.Count;
                    count++;
                    // Each row opens its own modal report window, so pages are shown one after
                    // another and the next appears only when the previous one is closed.
                    using (PrintForm form = new PrintForm())
                    {
                        form.Report.ReportPath = "Rdlc\\DaySettlePage.rdlc";
                        List<ReportParameter> parameters = new List<ReportParameter>();

                        parameters.Add(new ReportParameter("date", Time.Value.ToShortDateString()));
                        parameters.Add(new ReportParameter("companyName", Session.CompanyName));
                        parameters.Add(new ReportParameter("operCode", Session.OperCode));


                        parameters.Add(new ReportParameter("firstSubjectName", subjectN));
                        parameters.Add(new ReportParameter("borrowCashNum", item.BorrowCashNum.ToString()));
                        parameters.Add(new ReportParameter("borrowCashSum", item.BorrowCashSum.ToString()));
                        parameters.Add(new ReportParameter("borrowMoveNum", item.BorrowMoveNum.ToString()));
                        parameters.Add(new ReportParameter("borrowMoveSum", item.BorrowMoveSum.ToString()));
                        parameters.Add(new ReportParameter("lendCashNum", item.LendCashNum.ToString()));
                        parameters.Add(new ReportParameter("lendCashSum", item.LendCashSum.ToString()));
                        parameters.Add(new ReportParameter("lendMoveNum", item.LendMoveNum.ToString()));
                        parameters.Add(new ReportParameter("lendMoveSum", item.LendMoveSum.ToString()));
                        parameters.Add(new ReportParameter("borrowNum", item.BorrowNum.ToString()));
                        parameters.Add(new ReportParameter("borrowSum", item.BorrowSum.ToString()));
                        parameters.Add(new ReportParameter("lendNum", item.LendNum.ToString()));
                        parameters.Add(new ReportParameter("lendSum", item.LendSum.ToString()));
                        parameters.Add(new ReportParameter("page", pageCount));

                        form.Report.SetParameters(parameters.ToArray());
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// 抽取查询的数据的方法
        /// </summary>
        /// <param name="list">查询的dataRow类型的DataTable，返回这样一个list，每一个dataRow的类型是所有的List中类型的push在list表尾</param>
        private List<DaySettleMdl> GetDataSource(List<DaySettleForCheckMdl> list)
        {
            // A null result tells DataBind there is nothing to settle for the day.
            if (list == null || list.Count == 0)
            {
                return null;
            }

            // Records are grouped by FirstSubjectId with a linear search over the groups built so
            // far; groups keep the order in which each subject first appears.
            List<DaySettleMdl> results = new List<DaySettleMdl>();
            foreach (DaySettleForCheckMdl row in list)
            {
                // hasValue is set to true only on a match, right before the break, so after the
                // inner loop it tells whether the record joined an existing group.
                bool hasValue = false;
                foreach (DaySettleMdl item in results)
                {
                    hasValue = false;
                    if (row.FirstSubjectId == item.FirstSubjectId)
                    {
                        // Each record counts once in BusinessNum. A record with both Borrow and
                        // Lend nonzero also counts once on each side, so BorrowNum + LendNum can
                        // exceed BusinessNum.
                        item.BusinessNum += 1;
                        if (row.Borrow != 0)
                        {
                            item.BorrowSum += Convert.ToDecimal(row.Borrow);
                            item.BorrowNum += 1;
                            // Each side is split into cash and transfer parts by GetIsCash.
                            // Example: a borrow of 100 whose event also holds a record of subject
                            // 7 adds 1 and 100 to the cash figures; otherwise it adds to the
                            // transfer figures.
                            if (GetIsCash(row.EventId, row.FirstSubjectId, list))
                            {
                                item.BorrowCashNum += 1;
                                item.BorrowCashSum += Convert.ToDecimal(row.Borrow);
                            }
                            else
                            {
                                item.BorrowMoveNum += 1;
                                item.BorrowMoveSum += Convert.ToDecimal(row.Borrow);
                            }
                        }
                        if (row.Lend != 0)
                        {
                            item.LendSum += Convert.ToDecimal(row.Lend);
                            item.LendNum += 1;
                            if (GetIsCash(row.EventId, row.FirstSubjectId, list))
                            {
                                item.LendCashNum += 1;
                                item.LendCashSum += Convert.ToDecimal(row.Lend);

                            }
                            else
                            {
                                item.LendMoveNum += 1;
                                item.LendMoveSum += Convert.ToDecimal(row.Lend);
                            }
                        }
                        hasValue = true;
                        break;
                    }
                }
                // A subject's first record starts a new group with every entered figure at zero
                // and state "未结", ready for manual entry.
                if (!hasValue)
                {
                    DaySettleMdl dayModel = new DaySettleMdl();
                    dayModel.FirstSubjectId = row.FirstSubjectId;
                    // The display name is looked up once per new subject through FirstSubjectCtrl.
                    dayModel.FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectsById(row.FirstSubjectId).Field<string>("name");
                    dayModel.BusinessNum = 1;
                    dayModel.CurrentNum = 0;
                    dayModel.SettleStat = 0;
                    dayModel.State = "未结";
                    dayModel.CurrentLendNum = 0;
                    dayModel.CurrentBorrowNum = 0;
                    dayModel.BorrowCashNum = 0;
                    dayModel.BorrowCashSum = 0;
                    dayModel.BorrowMoveNum = 0;
                    dayModel.BorrowMoveSum = 0;
                    dayModel.LendCashNum = 0;
                    dayModel.LendCashSum = 0;
                    dayModel.LendMoveNum = 0;
                    dayModel.LendMoveSum = 0;

                    // The first record seeds the borrow and lend figures with the same
                    // cash/transfer split used for later records.
                    if (row.Borrow != 0)
                    {
                        dayModel.BorrowSum = Convert.ToDecimal(row.Borrow);
                        dayModel.BorrowNum = 1;
                        if (GetIsCash(row.EventId, row.FirstSubjectId, list))
                        {
                            dayModel.BorrowCashNum = 1;
                            dayModel.BorrowCashSum = Convert.ToDecimal(row.Borrow);
                        }
                        else
                        {
                            dayModel.BorrowMoveNum = 1;
                            dayModel.BorrowMoveSum = Convert.ToDecimal(row.Borrow);
                        }
                    }
                    if (row.Lend != 0)
                    {
                        dayModel.LendSum = Convert.ToDecimal(row.Lend);
                        dayModel.LendNum = 1;
                        if (GetIsCash(row.EventId, row.FirstSubjectId, list))
                        {
                            dayModel.LendCashNum = 1;
                            dayModel.LendCashSum = Convert.ToDecimal(row.Lend);
                        }
                        else
                        {
                            dayModel.LendMoveNum = 1;
                            dayModel.LendMoveSum = Convert.ToDecimal(row.Lend);
                        }
                    }
                    results.Add(dayModel);
                }
            }
            return results;
        }


        /// <summary>
        /// 抽取判断是否现金的方法
        /// </summary>
        /// <param name="eventId">搜索的事件的驱动</param>
        /// <param name="firstSubjectId">当前科目的id</param>
        /// <returns>返回是否是现金（单表现金的缺陷，与流水账做对应，目前就这样解决）</returns>
        private bool GetIsCash(int eventId, int firstSubjectId, List<DaySettleForCheckMdl> list)
        {
            //第一个科目是现金直接返回true
            if (firstSubjectId == 7)
            {
                // A record counts as cash when its own subject id is 7, or when any record in the
                // same query result with the same EventId has subject id 7.
                return true;
            }

            // A linear scan of the whole list for each call, so GetDataSource does work
            // proportional to the square of the record count.
            foreach (DaySettleForCheckMdl dr in list)
            {
                if (dr.EventId == eventId)
                {
                    if (dr.FirstSubjectId == 7)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        //表外
        private void DataBindOut()
        {
            // The old list is dropped and rebuilt below on each load.
            if (ds != null && ds.Count() != 0)
            {
                ds = null;
            }
            // This uses the window strings set by DataBind, so it must be called after DataBind
            // for the same date.
            List<DaySettleOutMdl> items = ServiceUtil.GetService<IDaySettleServlet>("DaySettle")
                .QueryOutForSettle(Session.ConnCode, strStartTime, strEndTime);
            #region 数据二次加工、处理
            // The first pass collects each distinct SubjectId once, in order of first appearance;
            // the second pass fills in the figures per subject.
            ds = new List<DaySettleOutForDisplayMdl>();
            foreach (var item in items)
            {
                bool boo = false;
                foreach (var work in ds)
                {
                    if (work.SubjectId == item.SubjectId)
                    {
                        boo = true;
                        break;
                    }
                }
                if (boo)
                {
                    continue;
                }
                else
                {
                    var md = new DaySettleOutForDisplayMdl();
                    md.SubjectId = item.SubjectId;
                    ds.Add(md);
                }
            }
            foreach (var md in ds)
            {
                md.SubjectName = OutSubjectCtrl.GetOutSubjectsById(md.SubjectId).Field<string>("name");
                // Counts and sums consider only records with a nonzero amount on that side. A
                // record with both sides nonzero counts on both. Example: records (borrow 30),
                // (borrow 20), (lend 10) give BorrowNum 2, BorrowSum 50, LendNum 1, LendSum 10.
                md.BorrowNum = (from a in items
                                where a.SubjectId == md.SubjectId
                                where a.Borrow != 0
                                select a).ToList().Count;
                md.BorrowSum = Convert.ToDecimal((from a in items
                                                  where a.Borrow != 0
                                                  where a.SubjectId == md.SubjectId
                                                  select a.Borrow).ToList().Sum());
                md.LendNum = (from a in items
                              where a.SubjectId == md.SubjectId
                              where a.Lend != 0
                              select a).ToList().Count;
                md.LendSum = Convert.ToDecimal((from a in items
                                                where a.Lend != 0
                                                where a.SubjectId == md.SubjectId
                                                select a.Lend).ToList().Sum());
            }
            //总计
            DaySettleOutForDisplayMdl total = new DaySettleOutForDisplayMdl();
            // The total row uses id 0 and is added last, matching the convention PrintOut_Click
            // uses to give it page 1.
            total.SubjectId = 0;
            total.SubjectName = "总计";
            total.BorrowNum = (from a in items
                               where a.Borrow != 0
                               select a).ToList().Count;
            total.BorrowSum = Convert.ToDecimal((from a in items
                                                 where a.Borrow != 0
                                                 select a.Borrow).ToList().Sum());
            total.LendNum = (from a in items
                             where a.Lend != 0
                             select a).ToList().Count;
            total.LendSum = Convert.ToDecimal((from a in items
                                               where a.Lend != 0
                                               select a.Lend).ToList().Sum());
            ds.Add(total);
            xDataGrid2.DataSource = ds;
            xDataGrid2.Refresh();
            #endregion
        }
        //表外打印
        private void PrintOut_Click(object sender, EventArgs e)
        {
            // The same three-flag gate as the on-balance print button.
            if (!GetIfPrintAllowed())
            {
                MessageBox.Show("尚有未结清选项： 请结清 表内、 表外、 现金、银行存款！");
                return;
            }
            if (ds == null || ds.Count == 0)
            {
                //这样打印开始只会打印一页“总计”
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\DaySettleOutPage.rdlc";
                    List<ReportParameter> parameters = new List<ReportParameter>();

                    parameters.Add(new ReportParameter("date", Time.Value.ToShortDateString()));
                    parameters.Add(new ReportParameter("companyName", Session.CompanyName));
                    parameters.Add(new ReportParameter("operCode", Session.OperCode));

                    parameters.Add(new ReportParameter("firstSubjectName", "总计"));
                    parameters.Add(new ReportParameter("borrowCashNum", "0"));
                    parameters.Add(new ReportParameter("borrowCashSum", "0"));
                    parameters.Add(new ReportParameter("lendCashNum", "0"));
                    parameters.Add(new ReportParameter("lendCashSum", "0"));
                    parameters.Add(new ReportParameter("borrowNum", "0"));
                    parameters.Add(new ReportParameter("borrowSum", "0"));
                    parameters.Add(new ReportParameter("lendNum", "0"));
                    parameters.Add(new ReportParameter("lendSum", "0"));
                    parameters.Add(new ReportParameter("page", "1/1"));

                    form.Report.SetParameters(parameters.ToArray());
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            else if (this.ds.Count > 0)
            {
                // Page numbering matches printNorm_Click: subjects are numbered from 2 in list
                // order and the total row, added last, prints as page 1.
                int count = 2;
                foreach (var item in this.ds)
                {
                    string subjectN;
                    if (item.SubjectId == 0)
                    {
                        count = 1;
                        subjectN = "总计";
                    }
                    else
                    {
                        subjectN = "[" + OutSubjectCtrl.GetOutSubjectsById(item.SubjectId).Field<string>("code") + "]" + item.SubjectName;
                    }
                    string pageCount = count + "/" + this.ds.Count;
                    count++;
                    using (PrintForm form = new PrintForm())
                    {
                        form.Report.ReportPath = "Rdlc\\DaySettleOutPage.rdlc";
                        List<ReportParameter> parameters = new List<ReportParameter>();

                        parameters.Add(new ReportParameter("date", Time.Value.ToShortDateString()));
                        parameters.Add(new ReportParameter("companyName", Session.CompanyName));
                        parameters.Add(new ReportParameter("operCode", Session.OperCode));


                        parameters.Add(new ReportParameter("firstSubjectName", subjectN));
                        // The report's cash parameters receive the same totals as the overall
                        // count and sum parameters, since off-balance rows have no cash split.
                        parameters.Add(new ReportParameter("borrowCashNum", item.BorrowNum.ToString()));
                        parameters.Add(new ReportParameter("borrowCashSum", item.BorrowSum.ToString()));
                        parameters.Add(new ReportParameter("lendCashNum", item.LendNum.ToString()));
                        parameters.Add(new ReportParameter("lendCashSum", item.LendSum.ToString()));
                        parameters.Add(new ReportParameter("borrowNum", item.BorrowNum.ToString()));
                        parameters.Add(new ReportParameter("borrowSum", item.BorrowSum.ToString()));
                        parameters.Add(new ReportParameter("lendNum", item.LendNum.ToString()));
                        parameters.Add(new ReportParameter("lendSum", item.LendSum.ToString()));
                        parameters.Add(new ReportParameter("page", pageCount));

                        form.Report.SetParameters(parameters.ToArray());
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                }
            }
        }

        #region 现金
        private void DataBindCash()
        {
            CashSettle.Enabled = true;
            // The row count and the settled counter are reset each load, so CashSettle_Click
            // compares against the current list only.
            cashCount = 0; 
            cashSettleCount = 0;
            //清除之前的数据
            xDataGrid4.DataSource = null;

            List<DaySettleCashMdl> rtn = new List<DaySettleCashMdl>();
            var result0 = ServiceUtil.GetService<ICashServlet>("Cash").QueryCashPre(Session.ConnCode);

            // The grand total is a double sum of Remain, shown as text, and CashSettle_Click
            // compares that text with "0".
            double result = 0;
            if (result0 != null)
            {
                cashCount = result0.Count;
                foreach (var item in result0)
                {
                    result += item.Remain;
                }
            }
            CashMasterSum.Text = result.ToString();

            // Every cash record becomes a display row with state "未结", which CashSettle_Click
            // changes one row at a time.
            if (result0 != null)
            {
                foreach (var item in result0)
                {
                    DaySettleCashMdl model = new DaySettleCashMdl(item.Extend, item.Name, item.SecondSubjectName, item.Remain, "未结");
                    rtn.Add(model);
                }

            }
            xDataGrid4.DataSource = rtn;
            xDataGrid4.Refresh();
        }

        private void CashSettle_Click(object sender, EventArgs e)
        {
            // When the displayed total is exactly "0" the cash tab counts as settled without
            // marking rows; remainders of 5 and -5 sum to 0 and also take this path.
            if (CashMasterSum.Text.Equals("0"))//日结 与现金相关的钱的账面价值是0
            {
                cashSettled = true;
            }
            else
            {
                // One row must be selected so each click marks exactly one record.
                if (xDataGrid4.SelectedRows == null || xDataGrid4.SelectedRows.Count == 0 || xDataGrid4.SelectedRows.Count > 1)
                {
                    MessageBox.Show("请选择且仅选择一条记录进行结清!");
                    return;
                }
                else
                {
                    // A row already showing "成功" returns early, so clicking it again cannot
                    // increase the counter twice.
                    if(xDataGrid4.SelectedRows[0].Cells["cashSettleState"].Value.ToString() != "成功")
                    {
                        xDataGrid4.SelectedRows[0].Cells["cashSettleState"].Value = "成功";
                    }
                    else
                    {
                        return;
                    }

                    cashSettleCount++;
                    xDataGrid4.Refresh();
                    // Settlement completes when every row loaded in DataBindCash has been marked
                    // once; the button is then disabled.
                    if (cashSettleCount == cashCount)//结清个数等于 datagrid行数
                    {
                        cashSettled = true;
                        CashSettle.Enabled = false;
                    }
                }
            }
        }

        #endregion

        #region 银行存款
        private void DataBindBankAccount()
        {
            BanckSettle.Enabled = true;
            bankCount = 0;
            bankSettleCount = 0;
            //清除之前的数据
            xDataGrid3.DataSource = null;

            List<DaySettleBankMdl> rtn = new List<DaySettleBankMdl>();
            List<BankAccountMdl> Result2 = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit").QueryAccounts(Session.ConnCode);
            // The second-level subject name is resolved for each account before the display rows
            // are built from them.
            if (Result2 != null)
            {
                #region 二次加工数据
                foreach (var item in Result2)
                {
                    item.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(item.SecondSubjectId);
                }
                #endregion
                bankCount = Result2.Count;
            }
            // The grid is bound first to the raw account list and then replaced by the display
            // rows below, which add the state column.
            xDataGrid3.DataSource = Result2;
            if (Result2 != null)
            {
                foreach (var item in Result2)
                {
                    DaySettleBankMdl model = new DaySettleBankMdl(item.CardNo, item.SecondSubjectName, item.RemainMoney, "未结");
                    rtn.Add(model);
                }
            }
            xDataGrid3.DataSource = rtn;
            xDataGrid3.Refresh();
        }

        private void BanckSettle_Click(object sender, EventArgs e)
        {
            // With no accounts loaded, one click marks the bank tab settled.
            if (bankCount == 0)
            {
                bankAccountSettled = true;
            }
            else if (xDataGrid3.SelectedRows.Count == 0 || xDataGrid3.SelectedRows.Count > 1)
            {
                MessageBox.Show("请选择且仅选择一条记录进行结清!");
                return;
            }
            else
            {
                // As for cash: only a row not yet "成功" is marked and counted, so repeated clicks
                // on one row cannot inflate the counter.
                if (xDataGrid3.SelectedRows[0].Cells["bankSettleState"].Value.ToString() != "成功")
                {
                    xDataGrid3.SelectedRows[0].Cells["bankSettleState"].Value = "成功";
                }
                else
                {
                    return;
                }
                bankSettleCount++;
                xDataGrid3.Refresh();
                // Once every account has been marked the tab is settled and the button disabled.
                if (bankSettleCount == bankCount)//结清个数等于 datagrid行数
                {
                    bankAccountSettled = true;
                    BanckSettle.Enabled = false;
                }
            }
        }

        #endregion

        #region 打印标志
        /// <summary>
        /// All three flags must be true before either print button continues; DataBind resets only
        /// normSettled.
        /// </summary>
        private bool normSettled = false;
        private bool cashSettled = false;
        private bool bankAccountSettled = false;
        #endregion

        #region 科目计数
        /// <summary>
        /// cashCount is set from the loaded cash records and cashSettleCount grows once per row
        /// marked "成功"; equality marks the cash tab settled.
        /// </summary>
        private int cashCount = 0;
        private int cashSettleCount = 0;
        /// <summary>
        /// Both print buttons call this as their gate.
        /// </summary>
        private bool GetIfPrintAllowed()
        {
            if (normSettled && cashSettled && bankAccountSettled)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same pairing as the cash counters, for the bank account rows.
        /// </summary>
        private int bankCount = 0;
        private int bankSettleCount = 0;
        #endregion
        /// <summary>
        /// 刷新切换tabpage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshAllDataGrid(object sender, EventArgs e)
        {
            // Called on every tab switch so each grid repaints values changed while it was hidden.
            this.xDataGrid1.Refresh();
            this.xDataGrid2.Refresh();
            this.xDataGrid3.Refresh();
            this.xDataGrid4.Refresh();
        }

        /// <summary>
        /// 忽略不计的问题  认为当日日结正确 关联到数据库设定关联日结id 是否可有权按钮给界面相应的备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xButton1_Click_1(object sender, EventArgs e)
        {
            // The service call runs only when the operator confirms the notice with OK.
            using (NoticForm form = new NoticForm())
            {
                form.SetMessage("当日日终结账由于已知原因，由社内决定，认为当日账可结平。");
                if(form.ShowDialog() == DialogResult.OK)
                {
                    // The chosen day is sent as separate year, month and day values with true as
                    // the result; a false reply is reported to the operator.
                    bool boo = Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IDaySettleServlet>("DaySettle")
                        .UpdateDaySettleResult(Core.Framework.Session.ConnCode, Time.Value.Year, Time.Value.Month, Time.Value.Day, true);
                    if(!boo)
                    {
                        MessageBox.Show("当日日结无法忽略，请联系管理员");
                    }
                }
            }
        }
    }
}
