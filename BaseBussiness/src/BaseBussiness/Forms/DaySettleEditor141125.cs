/*
 * Runs the day-end settlement screen for one chosen date. Pressing the select button calls
 * BeginDaySettle, and its -1, 0 or 1 result decides how the four binders set up the in-balance,
 * off-balance, cash and bank tabs. On the in-balance tab the operator re-enters counts and amounts
 * for each first-level subject. Settle compares them with the booked figures in dataSource,
 * removes balanced subjects from subjectSource, and checks the total row once none remain. The
 * cash and bank tabs are finished by marking rows one at a time, or at once when the cash total is
 * "0" or no account exists. normSettled, cashSettled and bankAccountSettled are shared by all
 * these paths: isComplete writes the settled result when all three are true, both print buttons
 * need the same three, and an override button writes the result directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.basebusiness.model;
using com.calvelia.basebusiness.contract;
using BaseBussiness.Model;
using BaseBussiness.Ctrl;
using Common.Enums;
using Common;
using Core.Controls;
using Common.Util;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// Handlers share state only through the instance fields below and the values held in the
    /// controls. Settle is the one method here that takes the typed entry as parameters.
    /// </summary>
    public class DaySettleEditor141125 : Form
    {   //日结状态
        /// <summary>
        /// These three flags gate printing and closing the day. Each becomes true only when its own
        /// tab is finished, or when the day was already settled.
        /// </summary>
        private bool normSettled = false;
        private bool cashSettled = false;
        private bool bankAccountSettled = false;

        //现金日结相关变量
        private int cashCount = 0;
        /// <summary>
        /// Counts holder rows newly marked "成功" in CashSettle_Click. DataBindCash resets it and
        /// cashCount to zero. cashSettled is set only when this count reaches cashCount.
        /// </summary>
        private int cashSettleCount = 0;

        //银行日结相关变量
        private int bankCount = 0;
        /// <summary>
        /// Counts account rows newly marked in BanckSettle_Click. DataBindBankAccount resets it and
        /// bankCount. bankAccountSettled is set when the two are equal, or at load when there are
        /// no accounts.
        /// </summary>
        private int bankSettleCount = 0;

        public DaySettleEditor141125()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date defaults to the server's time, not the local clock, so the default day follows
        /// the server.
        /// </summary>
        private void DaySettleEditor_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            Time.Value = Session.ServerTime;
        }

        /// <summary>
        /// This handler is wired to the TimeSettle button, not to xButton1. TimeSettle's own text,
        /// "选择" or "取消", picks the branch that runs, so the caption doubles as the screen's mode
        /// flag.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            if (TimeSettle.Text == "选择")
            {
                // The override button is shown as soon as this branch is entered, before the
                // confirmation dialog, and the cancel branch hides it again.
                xButton1.Visible = true;
                if (MessageBox.Show("是否要进行日结操作，点击确定后会产生日结记录，点击取消返回。", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                // Returns -1, 0 or 1, as described at the settleState field. The day's record is
                // created here, so the operator has to confirm first.
                settleState = ServiceUtil.GetService<IDaySettleServlet>("DaySettle").BeginDaySettle(Session.ConnCode, Time.Value.Year, Time.Value.Month, Time.Value.Day);
                // For -1 and 1 the flags are only cleared, and the binders below enable the entry
                // and settle buttons. Only state 0 turns those buttons off and shows the print
                // button at this point.
                if (settleState == -1)
                {
                    lblResult.Text = "当日已进行过日结，但未成功";
                    normSettled = false;
                    cashSettled = false;
                    bankAccountSettled = false;
                }
                else if (settleState == 0)
                {
                    lblResult.Text = "当日已进行日结，成功";
                    normSettled = true;
                    cashSettled = true;
                    bankAccountSettled = true;
                    // Each binder below also checks settleState 0 and keeps its own buttons
                    // disabled, so these four lines agree with what the binders do.
                    Ensure.Enabled = false;
                    Clear.Enabled = false;
                    CashSettle.Enabled = false;
                    BanckSettle.Enabled = false;

                    printNorm.Visible = true;
                }
                else if (settleState == 1)
                {
                    lblResult.Text = "当日尚未进行日结";

                    normSettled = false;
                    cashSettled = false;
                    bankAccountSettled = false;
                }
                // The date is locked while a day is loaded, because every later service call
                // rereads Time.Value and the loaded data must stay tied to the same day.
                Time.Enabled = false;
                // The order matters. DataBind sets strStartTime/strEndTime, which DataBindOut
                // uses, and each binder reads settleState to decide how to enable its buttons.
                DataBind();
                DataBindOut();
                DataBindCash();
                DataBindBankAccount();

                // Once the text is "取消", the next click on the same button runs the reset branch
                // instead of calling BeginDaySettle again.
                TimeSettle.Text = "取消";
            }

            else if (TimeSettle.Text == "取消")
            {
                // The reset returns the screen to date selection. The grids are not cleared, so
                // they keep the previous day's rows until the next select rebinds them.
                xButton1.Visible = false;
                printNorm.Visible = false;
                normSettled = false;
                cashSettled = false;
                bankAccountSettled = false;
                Ensure.Enabled = false;
                Clear.Enabled = false;
                CashSettle.Enabled = false;
                BanckSettle.Enabled = false;
                // Emptying the label fires lblResult_TextChanged. The text contains neither
                // keyword, so panel1 goes back to white.
                lblResult.Text = "";
                Time.Enabled = true;
                TimeSettle.Text = "选择";
            }
        }

        /// <summary>
        /// Holds one DaySettleMdl per first-level subject followed by a total row with
        /// FirstSubjectId 0. Grid 1 binds to this list directly, so changes made to its items show
        /// after Refresh.
        /// </summary>
        List<DaySettleMdl> dataSource;
        /// <summary>
        /// Holds the subjects that have not yet balanced. It feeds the subject combo and shrinks as
        /// Settle balances each subject; when it is empty, the total row is checked.
        /// </summary>
        List<DaySettleMdl> subjectSource;
        string strStartTime, strEndTime;
        /// <summary>
        /// These running totals cover every entry typed on the in-balance tab, across all subjects
        /// and excluding the total row. Settle adds to them, Clear_Click subtracts a cleared
        /// subject's share, and both copy them into the total row. DataBind resets them to zero.
        /// </summary>
        int sumbusinessNum = 0;
        decimal sumborrow = 0;
        decimal sumlend = 0;
        int sumborrowNum = 0;
        int sumlendNum = 0;

        //settleState = -1 已经添加记录，但是未完成日结。
        //settleState = 0  已经添加记录，并且已经日结成功。
        //settleState = 1 没有日结，没有添加记录
        int settleState = 0;

        /// <summary>
        /// Loads the day's in-balance entry lines, groups them by subject through GetDataSource,
        /// appends a total row and binds grid 1 and the subject combo. Because the running sums are
        /// reset, each rebind starts the operator's entry from zero.
        /// </summary>
        void DataBind()
        {

            if (dataSource != null)
            {
                dataSource = null;
            }
            if (subjectSource != null)
            {
                dataSource = null;
            }
            sumbusinessNum = 0;
            sumborrow = 0;
            sumlend = 0;
            sumborrowNum = 0;
            sumlendNum = 0;
            xDataGrid1.DataSource = null;

            // Entry and clearing are enabled by default. The already-settled test just below, and
            // the empty-day branch further down, turn them off again.
            Ensure.Enabled = true;
            Clear.Enabled = true;

            if (settleState == 0)
            {
                Ensure.Enabled = false;
                Clear.Enabled = false;

            }

            int year = Time.Value.Year;
            int month = Time.Value.Month;
            int day = Time.Value.Day;
            DateTime tomorrow = DateUtil.DayAfter(Time.Value);
            int year1 = tomorrow.Year;
            int month1 = tomorrow.Month;
            int day1 = tomorrow.Day;

            // The range runs from midnight of the chosen day to midnight of the next day. For
            // example, 2014-1-31 gives the end "2014-2-1 00:00:00". The month and day are not
            // zero-padded. DataBindOut reuses these strings, so DataBind must run first.
            strStartTime = year + "-" + month + "-" + day + " 00:00:00";
            strEndTime = year1 + "-" + month1 + "-" + day1 + " 00:00:00";

            // The service returns the individual entry lines booked between the two strings.
            // GetDataSource turns those lines into per-subject rows.
            List<DaySettleForCheckMdl> list = ServiceUtil.GetService<IDaySettleServlet>("DaySettle").QueryForSettle(Session.ConnCode, strStartTime, strEndTime);

            dataSource = GetDataSource(list);

            // For a day with no entries, subjectSource stays null, and BindFirstSubject then
            // leaves the combo with no items.
            subjectSource = null;
            // When no entries were booked for the day, the in-balance part counts as settled
            // straight away. isComplete is called only for a record created by this session
            // (settleState 1).
            if (dataSource == null || dataSource.Count == 0)
            {
                normSettled = true;
                printNorm.Visible = true;
                Ensure.Enabled = false;
                Clear.Enabled = false;
                if (settleState == 1)//新添加的日结，且经过核对平衡
                {
                    isComplete();
                }

                // An empty list replaces null so the total row can still be added and shown.
                dataSource = new List<DaySettleMdl>();
            }

            // The total row sums the booked counts and amounts of every subject row, the cash and
            // transfer splits included, because printNorm_Click prints those splits on the total
            // page too.
            DaySettleMdl sum = new DaySettleMdl();

            if (dataSource != null && dataSource.Count != 0)
            {
                // The copy is taken before the total row is appended, so the subject list never
                // offers the total row (id 0). Settle removes entries from this copy as subjects
                // balance, and its count reaching zero is what triggers the check of the total
                // row.
                subjectSource = Core.Framework.Clone.ObjClone<List<DaySettleMdl>>(dataSource);
                foreach (DaySettleMdl md in dataSource)
                {
                    sum.BusinessNum += md.BusinessNum;
                    sum.BorrowNum += md.BorrowNum;
                    sum.LendNum += md.LendNum;

                    sum.BorrowSum += md.BorrowSum;
                    sum.LendSum += md.LendSum;

                    sum.BorrowCashNum += md.BorrowCashNum;
                    sum.BorrowCashSum += md.BorrowCashSum;
                    sum.BorrowMoveNum += md.BorrowMoveNum;
                    sum.BorrowMoveSum += md.BorrowMoveSum;
                    sum.LendCashNum += md.LendCashNum;
                    sum.LendCashSum += md.LendCashSum;
                    sum.LendMoveNum += md.LendMoveNum;
                    sum.LendMoveSum += md.LendMoveSum;

                    // For a day that is already settled (state 0), the entered columns are filled
                    // from the booked values, so the grid shows every subject as balanced and
                    // nothing is left to enter.
                    if (settleState == 0)
                    {
                        md.CurrentBorrowNum = md.BorrowNum;
                        md.CurrentBorrowSum = md.BorrowSum;
                        md.CurrentLendNum = md.LendNum;
                        md.CurrentLendSum = md.LendSum;

                        // The entered count is set to both sides added together, so a subject with
                        // BorrowNum 3 and LendNum 2 shows CurrentNum 5.
                        md.CurrentNum = md.LendNum + md.BorrowNum;
                        md.SettleStat = 1;
                        md.State = "成功";

                    }
                }
            }

            // Id 0 marks the total row. Settle, Clear_Click and both print loops find the row by
            // this id, and the combo never lists it.
            sum.FirstSubjectId = 0;
            sum.FirstSubjectName = "总计";

            if (settleState == 0)
            {
                sum.CurrentBorrowNum = sum.BorrowNum;
                sum.CurrentBorrowSum = sum.BorrowSum;
                sum.CurrentLendNum = sum.LendNum;
                sum.CurrentLendSum = sum.LendSum;
                sum.CurrentNum = sum.LendNum + sum.BorrowNum;
                sum.SettleStat = 1;
                sum.State = "成功";

                printNorm.Visible = true;
            }
            else
            {
                // For a day that is not yet settled, the total row starts with nothing entered.
                // Settle later copies the running sums into it after each accepted batch.
                sum.CurrentBorrowNum = 0;
                sum.CurrentBorrowSum = 0;
                sum.CurrentLendNum = 0;
                sum.CurrentLendSum = 0;
                sum.CurrentNum = 0;
                sum.SettleStat = 0;
                // With no booked entries the total row reads as settled, which matches normSettled
                // being set above.
                if (dataSource != null && dataSource.Count != 0)
                {
                    sum.State = "未结";
                }
                else
                {
                    sum.State = "成功";
                }
            }
            // The combo is bound before the total row is appended. It receives subjectSource, not
            // dataSource.
            BindFirstSubject(subjectSource);

            // Appending last keeps the total row at the end of the list, which is what
            // dataSource.Last() in printNorm_Click relies on.
            dataSource.Add(sum);
            xDataGrid1.DataSource = dataSource;
            xDataGrid1.Refresh();
        }

        /// <summary>
        /// SelectedIndex -1 leaves no subject chosen after each rebind, so Check() forces a
        /// deliberate pick.
        /// </summary>
        void BindFirstSubject(List<DaySettleMdl> ls)
        {
            // Clearing DataSource first drops the old binding before the new list is attached.
            FirstSuject.DataSource = null;
            // A fresh list each time: Mono keeps the old position of a list bound before.
            FirstSuject.DataSource = ls == null ? null : new List<DaySettleMdl>(ls);
            FirstSuject.DisplayMember = "FirstSubjectName";
            // With this ValueMember, SelectedValue is the subject's FirstSubjectId. Ensure_Click
            // converts it with Convert.ToInt32 and passes it to Settle.
            FirstSuject.ValueMember = "FirstSubjectId";
            FirstSuject.SelectedIndex = -1;
        }

        /// <summary>
        /// Validation runs before Settle, so Settle can assume a subject is chosen and each nonzero
        /// count has a matching nonzero amount.
        /// </summary>
        void Ensure_Click(object sender, EventArgs e)
        {
            string result = Check();
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result);
                return;
            }
            // Settle returns false when a subject or the total row fails its comparison. The grid
            // is still refreshed so the row's new "错误" state becomes visible.
            if (!Settle(Convert.ToInt32(FirstSuject.SelectedValue), BorrowBusinessNum.Value, LendBusinessNum.Value, Borrow.Value, Lend.Value))
            {
                xDataGrid1.Refresh();
                return;
            }

            // The inputs are cleared only after a successful entry; on a mismatch the typed values
            // stay so the operator can see them.
            BorrowBusinessNum.Value = 0;
            Borrow.Value = 0;
            LendBusinessNum.Value = 0;
            Lend.Value = 0;

            xDataGrid1.Refresh();
        }

        /// <summary>
        /// Adds one typed batch of counts and amounts to the chosen subject's row and to the
        /// running sums. Once the row's entered count reaches its booked count, the row is compared
        /// with the booked figures. The total row is then refreshed from the running sums and
        /// checked if no subject remains. The method returns false only when one of those
        /// comparisons fails.
        /// </summary>
        bool Settle(int firstId, int borrowBusinessNum, int lendBusinessNum, decimal borrow, decimal lend)
        {
            DaySettleMdl sd;
            // Rows are changed in place, and the list is never added to or removed from here. The
            // enumeration therefore carries on after BindFirstSubject rebinds the combo, which
            // touches only subjectSource.
            foreach (DaySettleMdl item in dataSource)
            {
                sd = item;
                if (sd.FirstSubjectId == firstId)
                {
                    // The total row has FirstSubjectId 0 and is kept apart from the running sums,
                    // so typed values are never counted twice when the loop below copies the sums
                    // into that row.
                    if (sd.FirstSubjectId != 0)
                    {
                        sumbusinessNum += borrowBusinessNum + lendBusinessNum;
                        sumborrow += borrow;
                        sumlend += lend;
                        sumborrowNum += borrowBusinessNum;
                        sumlendNum += lendBusinessNum;
                    }

                    // CurrentNum always takes both typed counts, while the side counts below also
                    // depend on the amounts. For input that passed Check() the two agree.
                    sd.CurrentNum += borrowBusinessNum + lendBusinessNum;
                    sd.CurrentBorrowSum += borrow;
                    sd.CurrentLendSum += lend;

                    // The debit count is added only when a debit amount was typed. Check() already
                    // rejects a count with no amount, so this only keeps a zero amount from moving
                    // the count.
                    if (borrow != 0)
                    {
                        sd.CurrentBorrowNum += borrowBusinessNum;
                    }
                    if (lend != 0)
                    {
                        sd.CurrentLendNum += lendBusinessNum;
                    }

                    // A subject is checked only once the re-entered count reaches its booked entry
                    // count; before that the operator can keep adding batches for the same subject
                    // without being told of a mismatch.
                    if (sd.CurrentNum >= sd.BusinessNum)
                    {
                        // All four comparisons run, and every mismatch is added to one message.
                        // For example, take a subject with BusinessNum 3, BorrowNum 2, BorrowSum
                        // 300, LendNum 1 and LendSum 50. Entering 2 debits totalling 300 gives
                        // CurrentNum 2, so no check runs. Then entering 1 credit of 50 gives
                        // CurrentNum 3, all four figures are equal, and the row becomes "正确".
                        bool canBeSettled = true;
                        StringBuilder message = new StringBuilder();
                        if (sd.BorrowNum != sd.CurrentBorrowNum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 借方数量错误\r\n");
                            canBeSettled = false;
                        }
                        if (sd.BorrowSum != sd.CurrentBorrowSum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 借方总额错误\r\n");
                            canBeSettled = false;
                        }
                        if (sd.LendNum != sd.CurrentLendNum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 贷方数量错误\r\n");
                            canBeSettled = false;
                        }
                        if (sd.LendSum != sd.CurrentLendSum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 贷方总额错误\r\n");
                            canBeSettled = false;
                        }

                        // A mismatch marks the row with state 2 but keeps the typed values, so the
                        // operator has to use Clear before entering that subject again.
                        if (!canBeSettled)
                        {
                            MessageBox.Show(message.ToString());
                            sd.SettleStat = 2;
                            sd.State = "错误";
                            // Returning here skips the total-row loop below. The running sums
                            // already include this batch, and they reach the total row on the next
                            // Settle or Clear_Click.
                            return false;
                        }
                        else
                        {
                            sd.SettleStat = 1;
                            sd.State = "正确";

                            // The loop stops at the first match. That keeps the List.Remove from
                            // disturbing the enumeration that is still running.
                            foreach (DaySettleMdl item2 in subjectSource)
                            {
                                if (item2.FirstSubjectId == firstId)
                                {
                                    subjectSource.Remove(item2);
                                    break;
                                }
                            }
                            // The combo is rebound so a balanced subject can no longer be chosen
                            // and entered twice.
                            BindFirstSubject(subjectSource);
                        }
                    }
                }
            }

            // This pass runs on every call, so the total row shows the operator's progress even
            // before every subject has balanced.
            foreach (DaySettleMdl item in dataSource)
            {
                sd = item;
                if (sd.FirstSubjectId == 0)
                {
                    sd.CurrentNum = sumbusinessNum;
                    sd.CurrentBorrowSum = sumborrow;
                    sd.CurrentLendSum = sumlend;
                    sd.CurrentBorrowNum = sumborrowNum;
                    sd.CurrentLendNum = sumlendNum;
                    // The total row is checked only after every subject has been removed from
                    // subjectSource, that is, after each one balanced in turn. Until then the
                    // total row only mirrors the running sums.
                    if (subjectSource.Count == 0)
                    {
                        bool canBeSettled = true;
                        StringBuilder message = new StringBuilder();
                        if (sd.BorrowNum != sd.CurrentBorrowNum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 借方数量错误\r\n");
                            canBeSettled = false;
                        }
                        if (sd.BorrowSum != sd.CurrentBorrowSum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 借方总额错误\r\n");
                            canBeSettled = false;
                        }
                        if (sd.LendNum != sd.CurrentLendNum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 贷方数量错误\r\n");
                            canBeSettled = false;
                        }
                        if (sd.LendSum != sd.CurrentLendSum)
                        {
                            message.Append("科目:" + sd.FirstSubjectName + " 贷方总额错误\r\n");
                            canBeSettled = false;
                        }

                        if (!canBeSettled)
                        {
                            MessageBox.Show(message.ToString());
                            return false;
                        }
                        // Closing the in-balance part disables entry and clearing, so the balanced
                        // totals can no longer be changed on this screen.
                        Ensure.Enabled = false;
                        Clear.Enabled = false;
                        sd.SettleStat = 1;
                        sd.State = "正确";

                        printNorm.Visible = true;

                        normSettled = true;
                        // Whether the whole day gets closed also depends on the cash and bank
                        // flags. isComplete writes the result only when all three are true, so
                        // finishing this tab last is what ends the day.
                        isComplete();//数据完整且与现金、银行核对之后即可调用。
                    }

                }
            }
            // This point is also reached when no row matches firstId; the sums and rows are then
            // left unchanged, and Ensure_Click still clears its inputs.
            return true;
        }

        /// <summary>
        /// Takes back everything typed for one selected subject that has not balanced, so it can be
        /// entered again. The row is chosen from grid 1's selection, not from the combo.
        /// </summary>
        void Clear_Click(object sender, EventArgs e)
        {
            // Grid 1 uses full-row selection, so this requires exactly one selected row.
            if (xDataGrid1.SelectedRows.Count != 1)
            {
                MessageBox.Show("未选择 或者选择了多行！请确保选中且仅选中一行！");
                return;
            }

            foreach (DaySettleMdl sd in dataSource)
            {
                // The row is matched by the hidden FirstSubjectId column, not by grid position, so
                // it does not depend on row order.
                if (sd.FirstSubjectId == Convert.ToInt32(xDataGrid1.SelectedRows[0].Cells["firstSubjectIdDataGridViewTextBoxColumn"].Value))
                {
                    // Rows that already balanced (SettleStat 1) and the total row are left
                    // untouched. Only an unbalanced subject's entered values are taken out of the
                    // running sums, and the sums are then copied back into the total row.
                    if (sd.SettleStat != 1 && sd.FirstSubjectId != 0)
                    {
                        // For example, running sums with 10 entries, less a cleared subject with
                        // CurrentNum 3, leave 7, and the total row is then set to 7.
                        sumbusinessNum -= sd.CurrentNum;
                        sumborrow -= sd.CurrentBorrowSum;
                        sumlend -= sd.CurrentLendSum;
                        sumborrowNum -= sd.CurrentBorrowNum;
                        sumlendNum -= sd.CurrentLendNum;

                        sd.CurrentNum = 0;
                        sd.CurrentBorrowSum = 0;
                        sd.CurrentLendSum = 0;
                        sd.CurrentBorrowNum = 0;
                        sd.CurrentLendNum = 0;
                    }
                }
                // This test is separate from the one above so that the total row is refreshed on
                // every click, including when the selected row was not cleared.
                if (sd.FirstSubjectId == 0)
                {
                    sd.CurrentNum = sumbusinessNum;
                    sd.CurrentBorrowSum = sumborrow;
                    sd.CurrentLendSum = sumlend;
                    sd.CurrentBorrowNum = sumborrowNum;
                    sd.CurrentLendNum = sumlendNum;
                }
            }
            xDataGrid1.Refresh();
        }

        /// <summary>
        /// Returns an empty string when the input is acceptable. Every error found is collected in
        /// one message, not just the first.
        /// </summary>
        string Check()
        {
            StringBuilder message = new StringBuilder();
            // SelectedIndex is -1 after every BindFirstSubject call, and also when the combo has
            // no items, as happens once every subject has balanced.
            if (FirstSuject.SelectedIndex < 0)
            {
                message.Append("未选择科目！\r\n");
            }
            // At least one side must have a count, and each side's count and amount must be both
            // zero or both nonzero.
            if (BorrowBusinessNum.Value <= 0 && LendBusinessNum.Value <= 0)
            {
                message.Append("借、贷笔数不能同时为 0 ！\r\n");
            }
            if (Borrow.Value == 0 && Lend.Value == 0)
            {
                message.Append("借贷数额不能同时为0！\r\n");
            }
            // For example, Borrow 100 with BorrowBusinessNum 0 fails this test, and Borrow 0 with
            // BorrowBusinessNum 2 fails it too. Borrow 100 with BorrowBusinessNum 2 passes.
            if ((Borrow.Value != 0 && BorrowBusinessNum.Value == 0) || (Borrow.Value == 0 && BorrowBusinessNum.Value != 0))
            {
                message.Append("借方金额 与 借方笔数不匹配！\r\n");
            }
            if ((Lend.Value != 0 && LendBusinessNum.Value == 0) || (Lend.Value == 0 && LendBusinessNum.Value != 0))
            {
                message.Append("贷方金额 与 贷方笔数不匹配！\r\n");
            }
            return message.ToString();
        }

        /// <summary>
        /// Typing a debit amount while only a credit count is set switches the entry to the debit
        /// side: the debit count becomes 1 and the credit count and amount are cleared. This keeps
        /// one entry to one side.
        /// </summary>
        private void Borrow_TextChanged(object sender, System.EventArgs e)
        {
            // Runs only when there is no debit count and a credit count is set. With no counts
            // set, or a debit count already present, typing leaves the counts as they are.
            if (BorrowBusinessNum.Value == 0 && LendBusinessNum.Value != 0)
            {
                BorrowBusinessNum.Value = 1;
                LendBusinessNum.Value = 0;
                Lend.Value = 0;
            }
        }

        /// <summary>
        /// The mirror of Borrow_TextChanged: typing a credit amount switches the entry to the
        /// credit side.
        /// </summary>
        private void Lend_TextChanged(object sender, System.EventArgs e)
        {
            // Runs only when there is no credit count and a debit count is set, and then moves the
            // entry to the credit side.
            if (LendBusinessNum.Value == 0 && BorrowBusinessNum.Value != 0)
            {
                LendBusinessNum.Value = 1;
                BorrowBusinessNum.Value = 0;
                Borrow.Value = 0;
            }

        }

        /// <summary>
        /// Prints one page per row of the in-balance grid, the total row included, and only after
        /// all three parts are settled.
        /// </summary>
        private void printNorm_Click(object sender, EventArgs e)
        {
            // The message asks for the off-balance part as well, but the test reads only the three
            // flags, and the off-balance tab has no flag of its own.
            if (!GetIfPrintAllowed())
            {
                MessageBox.Show("尚有未结清选项： 请结清 表内、 表外、 现金、银行存款！");
                return;
            }
            // Last() gives the total row appended by DataBind. A gap between booked debit and
            // credit totals produces warnings only; printing carries on afterwards.
            DaySettleMdl md = dataSource.Last();
            if (md.BorrowSum != md.LendSum)
            {
                MessageBox.Show("当日账目 借方、贷方总额不相等！！！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MessageBox.Show("当日账目 借方、贷方总额不相等！！！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MessageBox.Show("当日账目 借方、贷方总额不相等！！！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //保险起见
            if (dataSource == null || (dataSource != null && dataSource.Count == 0))
            {
                // With no rows, a single total page is printed in which every count and sum is "0"
                // and the page reads "1/1".
                using (PrintForm p = new PrintForm())
                {

                    p.Report.ReportPath = "Rdlc\\DaySettlePage.rdlc";

                    List<Microsoft.Reporting.WinForms.ReportParameter> paras = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("date", Time.Value.ToShortDateString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("companyName", Session.CompanyName));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("operCode", Session.OperCode));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("firstSubjectName", "总计"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowMoveNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowMoveSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendMoveNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendMoveSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("page", "1/1"));

                    p.Report.SetParameters(paras.ToArray());
                    p.RefreshReport();
                    p.ShowDialog();
                }
                return;
            }


            string firstSubjectName;
            // Same page numbering as the out-of-balance print: subjects count from 2, and the
            // final total row is labelled 1/n.
            int pageNo = 2;
            foreach (DaySettleMdl sd in dataSource)
            {
                if (sd.FirstSubjectId == 0)
                {
                    pageNo = 1;
                    firstSubjectName = "总计";
                }
                else
                {
                    // The label reads "[code]name", with the code read from the subject row
                    // returned by FirstSubjectCtrl.
                    firstSubjectName = "[" + FirstSubjectCtrl.GetFirstSubjectsById(sd.FirstSubjectId).Field<string>("code") + "]" + sd.FirstSubjectName;
                }
                // The denominator is dataSource.Count, which includes the total row. Three
                // subjects and the total row print as pages out of 4.
                string page = pageNo + "/" + dataSource.Count;
                pageNo++;

                // Each page is a separate modal PrintForm. ShowDialog blocks, so the next page is
                // built only after the operator closes the current one.
                using (PrintForm p = new PrintForm())
                {

                    p.Report.ReportPath = "Rdlc\\DaySettlePage.rdlc";

                    List<Microsoft.Reporting.WinForms.ReportParameter> paras = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("date", Time.Value.ToShortDateString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("companyName", Session.CompanyName));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("operCode", Session.OperCode));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("firstSubjectName", firstSubjectName));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashNum", sd.BorrowCashNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashSum", sd.BorrowCashSum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowMoveNum", sd.BorrowMoveNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowMoveSum", sd.BorrowMoveSum.ToString()));

                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashNum", sd.LendCashNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashSum", sd.LendCashSum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendMoveNum", sd.LendMoveNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendMoveSum", sd.LendMoveSum.ToString()));

                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowNum", sd.BorrowNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowSum", sd.BorrowSum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendNum", sd.LendNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendSum", sd.LendSum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("page", page));

                    p.Report.SetParameters(paras.ToArray());
                    p.RefreshReport();
                    p.ShowDialog();
                }

            }
        }


        /// <summary>
        /// Turns the day's entry lines into one row per first-level subject. BusinessNum counts
        /// lines, BorrowNum/LendNum count lines with a nonzero debit/credit, and each amount is
        /// split into cash or transfer using GetIsCash. For example, two lines for one subject with
        /// debits 100 and 0 and credits 0 and 50 give BusinessNum 2, BorrowNum 1, LendNum 1. A null
        /// or empty input returns null, which DataBind treats as a day with no entries.
        /// </summary>
        private List<DaySettleMdl> GetDataSource(List<DaySettleForCheckMdl> list)
        {
            if (list == null || list.Count == 0)
            {
                return null;
            }

            // Rows are appended in the order in which each subject first appears in the input, and
            // this order becomes the grid's row order.
            List<DaySettleMdl> ls = new List<DaySettleMdl>();
            bool currentSubjectExist;
            DaySettleMdl target;

            foreach (DaySettleForCheckMdl md in list)
            {

                currentSubjectExist = false;
                foreach (DaySettleMdl sumMdl in ls)
                {
                    // The flag is reset on each pass and set only when a match is found, followed
                    // by a break. A line that matches no existing row falls through to the block
                    // below and starts a new row.
                    currentSubjectExist = false;

                    if (md.FirstSubjectId == sumMdl.FirstSubjectId)             //该科目是否已经被添加
                    {
                        // One line can carry both a debit and a credit. It then counts once in
                        // BusinessNum but once on each side, so BusinessNum can be lower than
                        // BorrowNum + LendNum.
                        sumMdl.BusinessNum++;
                        if (md.Borrow != 0)
                        {
                            sumMdl.BorrowSum += Convert.ToDecimal(md.Borrow);
                            sumMdl.BorrowNum++;

                            // GetIsCash is called separately for the debit and for the credit with
                            // the same arguments, so both sides of one line always land in the
                            // same cash or transfer split.
                            if (GetIsCash(md.EventId, md.FirstSubjectId, list))
                            {
                                sumMdl.BorrowCashNum++;
                                sumMdl.BorrowCashSum += Convert.ToDecimal(md.Borrow);
                            }
                            else
                            {
                                sumMdl.BorrowMoveNum++;
                                sumMdl.BorrowMoveSum += Convert.ToDecimal(md.Borrow);
                            }
                        }


                        if (md.Lend != 0)
                        {
                            sumMdl.LendSum += Convert.ToDecimal(md.Lend);
                            sumMdl.LendNum++;


                            if (GetIsCash(md.EventId, md.FirstSubjectId, list))
                            {
                                sumMdl.LendCashNum++;
                                sumMdl.LendCashSum += Convert.ToDecimal(md.Lend);
                            }
                            else
                            {
                                sumMdl.LendMoveNum++;
                                sumMdl.LendMoveSum += Convert.ToDecimal(md.Lend);
                            }
                        }
                        currentSubjectExist = true;
                        break;
                    }
                }
                if (!currentSubjectExist)                                           //科目未被添加
                {
                    target = new DaySettleMdl();
                    target.FirstSubjectId = md.FirstSubjectId;
                    // The subject name is read from the "name" field of the row that
                    // FirstSubjectCtrl returns for this id, once for each new subject.
                    target.FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectsById(md.FirstSubjectId).Field<string>("name");
                    target.BusinessNum = 1;                      //业务记录数量
                    // The entered values start at zero; Settle adds the operator's entries to
                    // them.
                    target.CurrentNum = 0;                      //业务当前数量;
                    target.SettleStat = 0;                      //结清状态
                    target.State = "未结";                 //结清状态字符
                    target.CurrentLendNum = 0;                  //贷方当前笔数
                    target.CurrentBorrowNum = 0;                //借方结清笔数
                    target.BorrowCashNum = 0;
                    target.BorrowCashSum = 0;
                    target.BorrowMoveNum = 0;
                    target.BorrowMoveSum = 0;
                    target.LendCashNum = 0;
                    target.LendCashSum = 0;
                    target.LendMoveNum = 0;
                    target.LendMoveSum = 0;

                    // The debit and credit handling here matches the existing-row branch above,
                    // except that it sets first values instead of adding to them.
                    if (md.Borrow != 0)
                    {
                        target.BorrowSum = Convert.ToDecimal(md.Borrow);
                        target.BorrowNum = 1;
                        if (GetIsCash(md.EventId, md.FirstSubjectId, list))
                        {
                            target.BorrowCashNum = 1;
                            target.BorrowCashSum = Convert.ToDecimal(md.Borrow);
                        }
                        else
                        {
                            target.BorrowMoveNum = 1;
                            target.BorrowMoveSum = Convert.ToDecimal(md.Borrow);
                        }
                    }

                    if (md.Lend != 0)
                    {
                        target.LendSum = Convert.ToDecimal(md.Lend);
                        target.LendNum = 1;
                        if (GetIsCash(md.EventId, md.FirstSubjectId, list))
                        {
                            target.LendCashNum = 1;
                            target.LendCashSum = Convert.ToDecimal(md.Lend);
                        }
                        else
                        {
                            target.LendMoveNum = 1;
                            target.LendMoveSum = Convert.ToDecimal(md.Lend);
                        }
                    }
                    ls.Add(target);
                }
            }

            return ls;
        }

        /// <summary>
        /// A line counts as cash when its own subject id is 7, or when any line of the same event
        /// is booked to subject 7. The search covers the whole day's list, so this is quadratic in
        /// the number of lines.
        /// </summary>
        private bool GetIsCash(int eventId, int firstSubjectId, List<DaySettleForCheckMdl> list)
        {
            if (firstSubjectId == 7)
            {
                return true;
            }
            else
            {
                foreach (DaySettleForCheckMdl md in list)
                {
                    if (md.EventId == eventId)
                    {
                        if (md.FirstSubjectId == 7)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Holds the off-balance rows: one per subject id, then a total row with SubjectId 0. Grid
        /// 2 is bound to it, and PrintOut_Click reads it.
        /// </summary>
        List<DaySettleOutForDisplayMdl> ds;
        /// <summary>
        /// Unlike the other tabs, the off-balance tab has no entry or settle step. It only groups
        /// the day's off-balance lines for display and printing, and no flag tracks it.
        /// </summary>
        private void DataBindOut()
        {
            if (ds == null || ds.Count() != 0)
            {
                ds = null;
            }

            List<DaySettleOutMdl> list = ServiceUtil.GetService<IDaySettleServlet>("DaySettle").QueryOutForSettle(Session.ConnCode, strStartTime, strEndTime);
            ds = new List<DaySettleOutForDisplayMdl>();
            bool exist = false;

            // The first pass collects the distinct off-balance subject ids, and the second pass
            // fills in their counts and sums.
            foreach (DaySettleOutMdl md in list)
            {
                exist = false;
                foreach (DaySettleOutForDisplayMdl display in ds)
                {
                    if (display.SubjectId == md.SubjectId)
                    {
                        exist = true;
                        break;
                    }
                }
                if (exist)
                {
                    continue;
                }

                DaySettleOutForDisplayMdl mdl = new DaySettleOutForDisplayMdl();

                mdl.SubjectId = md.SubjectId;
                ds.Add(mdl);
            }
            // Each subject's figures come from four scans of the whole list. For example, lines
            // for one subject with debits 100 and 0 and credits 0 and 30 give BorrowNum 1,
            // BorrowSum 100, LendNum 1, LendSum 30.
            foreach (DaySettleOutForDisplayMdl mdl in ds)
            {
                mdl.SubjectName = OutSubjectCtrl.GetOutSubjectsById(mdl.SubjectId).Field<string>("name");
                mdl.BorrowNum = list.Count(md => md.SubjectId == mdl.SubjectId && md.Borrow != 0);
                mdl.BorrowSum = Convert.ToDecimal(list.Where(md => md.Borrow != 0 && md.SubjectId == mdl.SubjectId).Sum(md => md.Borrow));
                mdl.LendNum = list.Count(md => md.SubjectId == mdl.SubjectId && md.Lend != 0);
                mdl.LendSum = Convert.ToDecimal(list.Where(md => md.Lend != 0 && md.SubjectId == mdl.SubjectId).Sum(md => md.Lend));
            }

            DaySettleOutForDisplayMdl total = new DaySettleOutForDisplayMdl();
            total.SubjectId = 0;
            total.SubjectName = "总计";

            // The totals are computed from the full list, not by adding up the rows, so they
            // include every line in the range.
            total.BorrowNum = list.Count(md => md.Borrow != 0);
            // These sums leave out the nonzero filter used for the subject rows. They give the
            // same figures, because zero lines add nothing.
            total.BorrowSum = Convert.ToDecimal(list.Sum(md => md.Borrow));
            total.LendNum = list.Count(md => md.Lend != 0);
            total.LendSum = Convert.ToDecimal(list.Sum(md => md.Lend));

            ds.Add(total);

            xDataGrid2.DataSource = ds;
            xDataGrid2.Refresh();
        }

        /// <summary>
        /// Prints one page per off-balance row behind the same three-flag test as the in-balance
        /// print. The figures are printed as loaded, since nothing on this tab is checked.
        /// </summary>
        private void PrintOut_Click(object sender, EventArgs e)
        {
            if (!GetIfPrintAllowed())
            {
                MessageBox.Show("尚有未结清选项： 请结清 表内、 表外、 现金、银行存款！");
                return;
            }


            // ds is null until the first day has been loaded. After DataBindOut it holds at least
            // the total row.
            if (ds == null || ds.Count == 0)
            {
                using (PrintForm p = new PrintForm())
                {

                    p.Report.ReportPath = "Rdlc\\DaySettleOutPage.rdlc";

                    List<Microsoft.Reporting.WinForms.ReportParameter> paras = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("date", Time.Value.ToShortDateString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("companyName", Session.CompanyName));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("operCode", Session.OperCode));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("firstSubjectName", "总计"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendNum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendSum", "0"));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("page", "1/1"));

                    p.Report.SetParameters(paras.ToArray());
                    p.RefreshReport();
                    p.ShowDialog();
                }
                return;
            }

            string subjectName;
            // The total row is last in ds, but it is printed as page 1. The subject rows are
            // numbered 2..n in list order. For example, three subjects plus the total print as
            // 2/4, 3/4, 4/4 and then 1/4.
            int pageNo = 2;
            foreach (DaySettleOutForDisplayMdl md in ds)
            {
                if (md.SubjectId == 0)
                {
                    pageNo = 1;
                    subjectName = "总计";
                }
                else
                {
                    subjectName = "[" + OutSubjectCtrl.GetOutSubjectsById(md.SubjectId).Field<string>("code") + "]" + md.SubjectName;
                }

                string page = pageNo + "/" + ds.Count;
                pageNo++;

                using (PrintForm p = new PrintForm())
                {

                    p.Report.ReportPath = "Rdlc\\DaySettleOutPage.rdlc";

                    List<Microsoft.Reporting.WinForms.ReportParameter> paras = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("date", Time.Value.ToShortDateString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("companyName", Session.CompanyName));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("operCode", Session.OperCode));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("firstSubjectName", subjectName));
                    // The out-of-balance report has no cash/transfer split, so its "cash"
                    // parameters are fed the full counts and sums.
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashNum", md.BorrowNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashSum", md.BorrowSum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashNum", md.LendNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashSum", md.LendSum.ToString()));

                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowNum", md.BorrowNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowSum", md.BorrowSum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendNum", md.LendNum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendSum", md.LendSum.ToString()));
                    paras.Add(new Microsoft.Reporting.WinForms.ReportParameter("page", page));

                    p.Report.SetParameters(paras.ToArray());
                    p.RefreshReport();
                    p.ShowDialog();
                }
            }
        }

        //现金日结代码
        private void DataBindCash()
        {
            // Every row starts with the same state text: "成功" for a day that is already settled,
            // otherwise "未结". CashSettle_Click tests each row against "成功".
            string settleStatExist = "未结";
            CashSettle.Enabled = true;
            if (settleState == 0)
            {
                CashSettle.Enabled = false;
                settleStatExist = "成功";

            }
            // The counters are reset on every bind so that marking rows after a new day selection
            // starts from zero.
            cashCount = 0;
            cashSettleCount = 0;
            xDataGrid4.DataSource = null;

            List<DaySettleCashMdl> dsList = new List<DaySettleCashMdl>();

            List<com.calvelia.common.model.CashPreMdl> list = ServiceUtil.GetService<com.calvelia.common.contract.ICashServlet>("Cash").QueryCashPre(Session.ConnCode);
            // The total is kept as a double, and its ToString() result is what goes into
            // CashMasterSum below.
            double remain = 0;
            if (list != null)
            {
                cashCount = list.Count;
                foreach (com.calvelia.common.model.CashPreMdl md in list)
                {
                    remain += md.Remain;
                }
            }
            // The text of this label is what CashSettle_Click compares with "0" to skip marking
            // rows. It is double.ToString(), so any nonzero remainder, including a fractional one,
            // requires every holder row to be marked.
            CashMasterSum.Text = remain.ToString();
            DaySettleCashMdl mdl;
            if (list != null)
            {
                foreach (com.calvelia.common.model.CashPreMdl md in list)
                {
                    mdl = new DaySettleCashMdl(md.Extend, md.Name, md.SecondSubjectName, md.Remain, settleStatExist);
                    dsList.Add(mdl);
                }
            }
            xDataGrid4.DataSource = dsList;
            xDataGrid4.Refresh();
        }

        /// <summary>
        /// Each click marks one selected holder row as settled. The cash part finishes when every
        /// loaded row has been marked, or straight away when the shown total is "0".
        /// </summary>
        private void CashSettle_Click(object sender, EventArgs e)
        {
            // With zero total cash, no rows need marking; the flag is set and the day is
            // completed if the other parts are already settled.
            if (CashMasterSum.Text.Equals("0"))
            {
                cashSettled = true;
                isComplete();
                return;
            }
            // Grid 4 uses full-row selection, so exactly one row must be selected for a click to
            // mark anything.
            if (xDataGrid4.SelectedRows == null || xDataGrid4.SelectedRows.Count == 0 || xDataGrid4.SelectedRows.Count > 1)
            {
                MessageBox.Show("请选择且仅选择一条记录进行结清!");
            }
            else
            {
                // A row already marked "成功" is not counted again, so clicking the same row twice
                // cannot make cashSettleCount reach cashCount early.
                if (xDataGrid4.SelectedRows[0].Cells["cashSettleState"].Value.ToString() != "成功")
                {
                    xDataGrid4.SelectedRows[0].Cells["cashSettleState"].Value = "成功";
                    cashSettleCount++;
                }
                xDataGrid4.Refresh();

                // The count is compared with the number of rows loaded by DataBindCash. It is
                // reached only when every cash holder has been marked once.
                if (cashSettleCount == cashCount)
                {
                    cashSettled = true;
                    CashSettle.Enabled = false;
                    isComplete();
                }
            }
        }

        //银行日结

        private void DataBindBankAccount()
        {
            // This local string hides the int field settleState, which is why the field is read
            // through this.settleState.
            string settleState = "未结";
            BanckSettle.Enabled = true;
            if (this.settleState == 0)
            {
                BanckSettle.Enabled = false;
                settleState = "成功";

            }
            this.bankCount = 0;
            bankSettleCount = 0;
            xDataGrid3.DataSource = null;

            List<DaySettleBankMdl> dsList = new List<DaySettleBankMdl>();

            // Like the cash query, this one passes only the connection code, not the selected
            // date.
            List<BankAccountMdl> list = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IBankDepositServlet>("BankDeposit").QueryAccounts(Session.ConnCode);

            // With no bank accounts, the bank part counts as settled at load, and the button stays
            // disabled.
            if (list == null || list.Count == 0)
            {
                bankAccountSettled = true;
                BanckSettle.Enabled = false;
            }

            if (list != null)
            {
                foreach (BankAccountMdl md in list)
                {
                    // Each account's second-level subject name is filled in first, because
                    // DaySettleBankMdl takes it as a constructor argument below.
                    md.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(md.SecondSubjectId);
                }
                bankCount = list.Count;
            }

            // This binding is replaced below by the DaySettleBankMdl list; the row objects come
            // from that later list.
            xDataGrid3.DataSource = list;
            if (list != null)
            {

                foreach (BankAccountMdl md in list)
                {
                    // Every row gets the same initial state text chosen above, so "成功" rows on a
                    // settled day can never be counted by BanckSettle_Click.
                    DaySettleBankMdl mdl = new DaySettleBankMdl(md.CardNo, md.SecondSubjectName, md.RemainMoney, settleState);
                    dsList.Add(mdl);
                }
            }
            xDataGrid3.DataSource = dsList;
            xDataGrid3.Refresh();
        }

        /// <summary>
        /// Marks one selected account row per click, as CashSettle_Click does for holders. The bank
        /// part finishes when every loaded account has been marked.
        /// </summary>
        private void BanckSettle_Click(object sender, EventArgs e)
        {
            // bankCount is 0 only when no accounts were loaded; the button is disabled in that
            // case, so this path just sets the flag.
            if (bankCount == 0)
            {
                bankAccountSettled = true;
                return;
            }
            if (xDataGrid3.SelectedRows.Count == 0 || xDataGrid3.SelectedRows.Count > 1)
            {
                MessageBox.Show("请选择且仅选择一条记录进行结清!");
            }
            else
            {
                // As with cash, repeated clicks on a row already marked do not increase the count.
                if (xDataGrid3.SelectedRows[0].Cells["bankSettleState"].Value.ToString() != "成功")
                {
                    xDataGrid3.SelectedRows[0].Cells["bankSettleState"].Value = "成功";
                    bankSettleCount++;
                }

                xDataGrid3.Refresh();

                // For example, with 3 accounts, clicks on three different rows are needed; a
                // fourth click on a row already marked changes nothing.
                if (bankSettleCount == bankCount)
                {
                    bankAccountSettled = true;
                    BanckSettle.Enabled = false;
                    isComplete();
                }
            }
        }


        //打印判断
        private bool GetIfPrintAllowed()
        {
            // Printing needs the in-balance, cash and bank parts all settled.
            if (normSettled == true && cashSettled == true && bankAccountSettled == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wired to the tab control's SelectedIndexChanged, so switching tabs repaints all four
        /// grids and shows values changed in their bound rows.
        /// </summary>
        private void RefreshAllDataGrid(object sender, EventArgs e)
        {
            xDataGrid1.Refresh();
            xDataGrid2.Refresh();
            xDataGrid3.Refresh();
            xDataGrid4.Refresh();
        }

        /// <summary>
        /// Manual override: after the operator confirms the notice, the day is written as settled
        /// without the in-balance, cash or bank checks, and all three flags are set so printing is
        /// allowed.
        /// </summary>
        private void xButton1_Click_1(object sender, EventArgs e)
        {
            using (NoticForm form = new NoticForm())
            {
                form.SetMessage("当日日终结账由于已知原因，由社内决定，认为当日账可结平。");
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // If the service refuses the update, the screen state is left unchanged, so
                    // the flags stay as they were.
                    bool ok = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IDaySettleServlet>("DaySettle").UpdateDaySettleResult(Session.ConnCode, Time.Value.Year, Time.Value.Month, Time.Value.Day, true);
                    if (!ok)
                    {
                        MessageBox.Show("当日日结无法忽略，请联系管理员");
                        return;
                    }

                    // Setting this text fires lblResult_TextChanged, which turns panel1 to the
                    // normal colour.
                    lblResult.Text = "当日日结成功！";
                    Ensure.Enabled = false;
                    Clear.Enabled = false;

                    // Only the in-balance print button needs showing here. PrintOut is visible
                    // from the start and depends only on the flags set just below.
                    printNorm.Visible = true;

                    normSettled = true;
                    cashSettled = true;
                    CashSettle.Enabled = false;
                    bankAccountSettled = true;
                    BanckSettle.Enabled = false;

                }
            }
        }

        /// <summary>
        /// 判断日结是否已经成功，若成功则更改数据库记录。
        /// </summary>
        private void isComplete()
        {
            // Called after each part finishes, so the write happens on whichever call finds the
            // last flag set. It can run more than once for a day, for example on repeated clicks
            // of the cash button when the total is "0".
            if (normSettled == true && cashSettled == true && bankAccountSettled == true)
            {
                // The result is written for the date in Time.Value, which stays locked while a day
                // is loaded.
                bool ok = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IDaySettleServlet>("DaySettle").UpdateDaySettleResult(Session.ConnCode, Time.Value.Year, Time.Value.Month, Time.Value.Day, true);
                if (!ok)
                {
                    // On failure the label keeps its old text, so the panel colour does not
                    // change.
                    MessageBox.Show("系统异常，当日日结失败，请联系管理员。失败代码：日终结账0001");
                }
                else
                {
                    lblResult.Text = "当日日结成功！";
                }
            }
        }


        /// <summary>
        /// For example, "当日已进行日结，成功" fails the first test and passes the second, so the panel takes
        /// the normal colour, while "当日尚未进行日结" falls through to white.
        /// </summary>
        private void lblResult_TextChanged(object sender, EventArgs e)
        {
            // "未成功" contains "成功", so it must be tested first, or a failed day would show the
            // normal colour.
            if (lblResult.Text.Contains("未成功"))
            {
                panel1.BackColor = AlertUtil.GetColor(AlertType.错误);
            }
            else if (lblResult.Text.Contains("成功"))
            {
                panel1.BackColor = AlertUtil.GetColor(AlertType.正常);
            }
            else
            {
                panel1.BackColor = System.Drawing.Color.White;
            }

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds designer-created items such as the four binding sources and is released
        /// here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header row, the four tabs and their grids. Grid columns are bound by
        /// DataPropertyName with AutoGenerateColumns off, so renaming a model property means
        /// updating its column here. Several event links set here drive the screen: TimeSettle runs
        /// xButton1_Click, xButton1 runs xButton1_Click_1, and the tab control's
        /// SelectedIndexChanged runs RefreshAllDataGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimeSettle = new Core.Controls.XButton();
            this.xLabel1 = new Core.Controls.XLabel();
            this.Time = new Core.Controls.XDateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xTabControl1 = new Core.Controls.XTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LendBusinessNum = new Core.Controls.XNumberBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.printNorm = new Core.Controls.XButton();
            this.BorrowBusinessNum = new Core.Controls.XNumberBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.Lend = new Core.Controls.XDecimalBox();
            this.Borrow = new Core.Controls.XDecimalBox();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.firstSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currentNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LendNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowSumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendSumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.settleStatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daySettleMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Clear = new Core.Controls.XButton();
            this.Ensure = new Core.Controls.XButton();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.FirstSuject = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PrintOut = new Core.Controls.XButton();
            this.xDataGrid2 = new Core.Controls.XDataGrid();
            this.subjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowSumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendSumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daySettleOutForDisplayMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.CashSettle = new Core.Controls.XButton();
            this.CashMasterSum = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xDataGrid4 = new Core.Controls.XDataGrid();
            this.extendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remainDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashSettleState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daySettleCashMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.BanckSettle = new Core.Controls.XButton();
            this.xDataGrid3 = new Core.Controls.XDataGrid();
            this.cardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remainMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankSettleState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daySettleBankMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblResult = new Core.Controls.XLabel();
            this.xButton1 = new Core.Controls.XButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.xTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleMdlBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleOutForDisplayMdlBindingSource)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleCashMdlBindingSource)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleBankMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeSettle
            // 
            this.TimeSettle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TimeSettle.Location = new System.Drawing.Point(305, 19);
            this.TimeSettle.Name = "TimeSettle";
            this.TimeSettle.Size = new System.Drawing.Size(145, 29);
            this.TimeSettle.TabIndex = 23;
            this.TimeSettle.Text = "选择";
            this.TimeSettle.UseVisualStyleBackColor = true;
            this.TimeSettle.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(48, 24);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 22;
            this.xLabel1.Text = "时间";
            // 
            // Time
            // 
            this.Time.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Time.Location = new System.Drawing.Point(102, 19);
            this.Time.Name = "Time";
            this.Time.Size = new System.Drawing.Size(157, 27);
            this.Time.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.xTabControl1);
            this.groupBox1.Location = new System.Drawing.Point(4, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1166, 499);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // xTabControl1
            // 
            this.xTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xTabControl1.Controls.Add(this.tabPage1);
            this.xTabControl1.Controls.Add(this.tabPage2);
            this.xTabControl1.Controls.Add(this.tabPage3);
            this.xTabControl1.Controls.Add(this.tabPage4);
            this.xTabControl1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTabControl1.Location = new System.Drawing.Point(-2, 20);
            this.xTabControl1.Name = "xTabControl1";
            this.xTabControl1.SelectedIndex = 0;
            this.xTabControl1.Size = new System.Drawing.Size(1170, 473);
            this.xTabControl1.TabIndex = 1;
            this.xTabControl1.SelectedIndexChanged += new System.EventHandler(this.RefreshAllDataGrid);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LendBusinessNum);
            this.tabPage1.Controls.Add(this.xLabel7);
            this.tabPage1.Controls.Add(this.printNorm);
            this.tabPage1.Controls.Add(this.BorrowBusinessNum);
            this.tabPage1.Controls.Add(this.xLabel5);
            this.tabPage1.Controls.Add(this.Lend);
            this.tabPage1.Controls.Add(this.Borrow);
            this.tabPage1.Controls.Add(this.xDataGrid1);
            this.tabPage1.Controls.Add(this.Clear);
            this.tabPage1.Controls.Add(this.Ensure);
            this.tabPage1.Controls.Add(this.xLabel4);
            this.tabPage1.Controls.Add(this.xLabel3);
            this.tabPage1.Controls.Add(this.FirstSuject);
            this.tabPage1.Controls.Add(this.xLabel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1162, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "表内";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LendBusinessNum
            // 
            this.LendBusinessNum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LendBusinessNum.Location = new System.Drawing.Point(577, 24);
            this.LendBusinessNum.Name = "LendBusinessNum";
            this.LendBusinessNum.Size = new System.Drawing.Size(147, 27);
            this.LendBusinessNum.TabIndex = 23;
            this.LendBusinessNum.Text = "0";
            this.LendBusinessNum.Value = 0;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(492, 27);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 22;
            this.xLabel7.Text = "贷方笔数";
            // 
            // printNorm
            // 
            this.printNorm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printNorm.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.printNorm.Location = new System.Drawing.Point(1051, 72);
            this.printNorm.Name = "printNorm";
            this.printNorm.Size = new System.Drawing.Size(75, 30);
            this.printNorm.TabIndex = 21;
            this.printNorm.Text = "打印";
            this.printNorm.UseVisualStyleBackColor = true;
            this.printNorm.Visible = false;
            this.printNorm.Click += new System.EventHandler(this.printNorm_Click);
            // 
            // BorrowBusinessNum
            // 
            this.BorrowBusinessNum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BorrowBusinessNum.Location = new System.Drawing.Point(339, 24);
            this.BorrowBusinessNum.Name = "BorrowBusinessNum";
            this.BorrowBusinessNum.Size = new System.Drawing.Size(147, 27);
            this.BorrowBusinessNum.TabIndex = 20;
            this.BorrowBusinessNum.Text = "0";
            this.BorrowBusinessNum.Value = 0;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(254, 27);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 18;
            this.xLabel5.Text = "借方笔数";
            // 
            // Lend
            // 
            this.Lend.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lend.Location = new System.Drawing.Point(979, 25);
            this.Lend.Name = "Lend";
            this.Lend.Size = new System.Drawing.Size(147, 27);
            this.Lend.TabIndex = 17;
            this.Lend.Text = "0";
            this.Lend.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Lend.TextChanged += new System.EventHandler(this.Lend_TextChanged);
            // 
            // Borrow
            // 
            this.Borrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Borrow.Location = new System.Drawing.Point(771, 25);
            this.Borrow.Name = "Borrow";
            this.Borrow.Size = new System.Drawing.Size(149, 27);
            this.Borrow.TabIndex = 16;
            this.Borrow.Text = "0";
            this.Borrow.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Borrow.TextChanged += new System.EventHandler(this.Borrow_TextChanged);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstSubjectIdDataGridViewTextBoxColumn,
            this.firstSubjectNameDataGridViewTextBoxColumn,
            this.currentNumDataGridViewTextBoxColumn,
            this.BorrowNum,
            this.LendNum,
            this.businessNumDataGridViewTextBoxColumn,
            this.borrowSumDataGridViewTextBoxColumn,
            this.lendSumDataGridViewTextBoxColumn,
            this.settleStatDataGridViewTextBoxColumn,
            this.stateDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.daySettleMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 128);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(1162, 312);
            this.xDataGrid1.TabIndex = 15;
            // 
            // firstSubjectIdDataGridViewTextBoxColumn
            // 
            this.firstSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.HeaderText = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.Name = "firstSubjectIdDataGridViewTextBoxColumn";
            this.firstSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.firstSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // firstSubjectNameDataGridViewTextBoxColumn
            // 
            this.firstSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectName";
            this.firstSubjectNameDataGridViewTextBoxColumn.HeaderText = "科目";
            this.firstSubjectNameDataGridViewTextBoxColumn.Name = "firstSubjectNameDataGridViewTextBoxColumn";
            this.firstSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // currentNumDataGridViewTextBoxColumn
            // 
            this.currentNumDataGridViewTextBoxColumn.DataPropertyName = "CurrentNum";
            this.currentNumDataGridViewTextBoxColumn.HeaderText = "业务数量";
            this.currentNumDataGridViewTextBoxColumn.Name = "currentNumDataGridViewTextBoxColumn";
            this.currentNumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // BorrowNum
            // 
            this.BorrowNum.DataPropertyName = "CurrentBorrowNum";
            this.BorrowNum.HeaderText = "借方笔数";
            this.BorrowNum.Name = "BorrowNum";
            this.BorrowNum.ReadOnly = true;
            // 
            // LendNum
            // 
            this.LendNum.DataPropertyName = "CurrentLendNum";
            this.LendNum.HeaderText = "贷方笔数";
            this.LendNum.Name = "LendNum";
            this.LendNum.ReadOnly = true;
            // 
            // businessNumDataGridViewTextBoxColumn
            // 
            this.businessNumDataGridViewTextBoxColumn.DataPropertyName = "BusinessNum";
            this.businessNumDataGridViewTextBoxColumn.HeaderText = "BusinessNum";
            this.businessNumDataGridViewTextBoxColumn.Name = "businessNumDataGridViewTextBoxColumn";
            this.businessNumDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessNumDataGridViewTextBoxColumn.Visible = false;
            // 
            // borrowSumDataGridViewTextBoxColumn
            // 
            this.borrowSumDataGridViewTextBoxColumn.DataPropertyName = "CurrentBorrowSum";
            this.borrowSumDataGridViewTextBoxColumn.HeaderText = "借方总额";
            this.borrowSumDataGridViewTextBoxColumn.Name = "borrowSumDataGridViewTextBoxColumn";
            this.borrowSumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lendSumDataGridViewTextBoxColumn
            // 
            this.lendSumDataGridViewTextBoxColumn.DataPropertyName = "CurrentLendSum";
            this.lendSumDataGridViewTextBoxColumn.HeaderText = "贷方总额";
            this.lendSumDataGridViewTextBoxColumn.Name = "lendSumDataGridViewTextBoxColumn";
            this.lendSumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // settleStatDataGridViewTextBoxColumn
            // 
            this.settleStatDataGridViewTextBoxColumn.DataPropertyName = "SettleStat";
            this.settleStatDataGridViewTextBoxColumn.HeaderText = "SettleStat";
            this.settleStatDataGridViewTextBoxColumn.Name = "settleStatDataGridViewTextBoxColumn";
            this.settleStatDataGridViewTextBoxColumn.ReadOnly = true;
            this.settleStatDataGridViewTextBoxColumn.Visible = false;
            // 
            // stateDataGridViewTextBoxColumn
            // 
            this.stateDataGridViewTextBoxColumn.DataPropertyName = "State";
            this.stateDataGridViewTextBoxColumn.HeaderText = "结清状态";
            this.stateDataGridViewTextBoxColumn.Name = "stateDataGridViewTextBoxColumn";
            this.stateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // daySettleMdlBindingSource
            // 
            this.daySettleMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleMdl);
            // 
            // Clear
            // 
            this.Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Clear.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Clear.Location = new System.Drawing.Point(852, 72);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(75, 30);
            this.Clear.TabIndex = 14;
            this.Clear.Text = "清空";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // Ensure
            // 
            this.Ensure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ensure.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ensure.Location = new System.Drawing.Point(771, 72);
            this.Ensure.Name = "Ensure";
            this.Ensure.Size = new System.Drawing.Size(75, 30);
            this.Ensure.TabIndex = 13;
            this.Ensure.Text = "确定";
            this.Ensure.UseVisualStyleBackColor = true;
            this.Ensure.Click += new System.EventHandler(this.Ensure_Click);
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(940, 28);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(24, 20);
            this.xLabel4.TabIndex = 12;
            this.xLabel4.Text = "贷";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(729, 28);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(24, 20);
            this.xLabel3.TabIndex = 11;
            this.xLabel3.Text = "借";
            // 
            // FirstSuject
            // 
            this.FirstSuject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstSuject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FirstSuject.FormattingEnabled = true;
            this.FirstSuject.Location = new System.Drawing.Point(73, 24);
            this.FirstSuject.Name = "FirstSuject";
            this.FirstSuject.Size = new System.Drawing.Size(149, 28);
            this.FirstSuject.TabIndex = 10;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(19, 27);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "科目";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PrintOut);
            this.tabPage2.Controls.Add(this.xDataGrid2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1162, 440);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "表外";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PrintOut
            // 
            this.PrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintOut.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PrintOut.Location = new System.Drawing.Point(1076, 13);
            this.PrintOut.Name = "PrintOut";
            this.PrintOut.Size = new System.Drawing.Size(75, 30);
            this.PrintOut.TabIndex = 28;
            this.PrintOut.Text = "打印";
            this.PrintOut.UseVisualStyleBackColor = true;
            this.PrintOut.Click += new System.EventHandler(this.PrintOut_Click);
            // 
            // xDataGrid2
            // 
            this.xDataGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid2.AutoGenerateColumns = false;
            this.xDataGrid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subjectIdDataGridViewTextBoxColumn,
            this.subjectNameDataGridViewTextBoxColumn,
            this.borrowNumDataGridViewTextBoxColumn,
            this.lendNumDataGridViewTextBoxColumn,
            this.borrowSumDataGridViewTextBoxColumn1,
            this.lendSumDataGridViewTextBoxColumn1});
            this.xDataGrid2.DataSource = this.daySettleOutForDisplayMdlBindingSource;
            this.xDataGrid2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid2.Location = new System.Drawing.Point(0, 54);
            this.xDataGrid2.Name = "xDataGrid2";
            this.xDataGrid2.RowTemplate.Height = 23;
            this.xDataGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid2.Size = new System.Drawing.Size(1156, 375);
            this.xDataGrid2.TabIndex = 27;
            // 
            // subjectIdDataGridViewTextBoxColumn
            // 
            this.subjectIdDataGridViewTextBoxColumn.DataPropertyName = "SubjectId";
            this.subjectIdDataGridViewTextBoxColumn.HeaderText = "SubjectId";
            this.subjectIdDataGridViewTextBoxColumn.Name = "subjectIdDataGridViewTextBoxColumn";
            this.subjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // subjectNameDataGridViewTextBoxColumn
            // 
            this.subjectNameDataGridViewTextBoxColumn.DataPropertyName = "SubjectName";
            this.subjectNameDataGridViewTextBoxColumn.HeaderText = "科目";
            this.subjectNameDataGridViewTextBoxColumn.Name = "subjectNameDataGridViewTextBoxColumn";
            // 
            // borrowNumDataGridViewTextBoxColumn
            // 
            this.borrowNumDataGridViewTextBoxColumn.DataPropertyName = "BorrowNum";
            this.borrowNumDataGridViewTextBoxColumn.HeaderText = "收入笔数";
            this.borrowNumDataGridViewTextBoxColumn.Name = "borrowNumDataGridViewTextBoxColumn";
            // 
            // lendNumDataGridViewTextBoxColumn
            // 
            this.lendNumDataGridViewTextBoxColumn.DataPropertyName = "LendNum";
            this.lendNumDataGridViewTextBoxColumn.HeaderText = "付出笔数";
            this.lendNumDataGridViewTextBoxColumn.Name = "lendNumDataGridViewTextBoxColumn";
            // 
            // borrowSumDataGridViewTextBoxColumn1
            // 
            this.borrowSumDataGridViewTextBoxColumn1.DataPropertyName = "BorrowSum";
            this.borrowSumDataGridViewTextBoxColumn1.HeaderText = "收入总额";
            this.borrowSumDataGridViewTextBoxColumn1.Name = "borrowSumDataGridViewTextBoxColumn1";
            // 
            // lendSumDataGridViewTextBoxColumn1
            // 
            this.lendSumDataGridViewTextBoxColumn1.DataPropertyName = "LendSum";
            this.lendSumDataGridViewTextBoxColumn1.HeaderText = "付出总额";
            this.lendSumDataGridViewTextBoxColumn1.Name = "lendSumDataGridViewTextBoxColumn1";
            // 
            // daySettleOutForDisplayMdlBindingSource
            // 
            this.daySettleOutForDisplayMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleOutForDisplayMdl);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.CashSettle);
            this.tabPage3.Controls.Add(this.CashMasterSum);
            this.tabPage3.Controls.Add(this.xLabel6);
            this.tabPage3.Controls.Add(this.xDataGrid4);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1162, 440);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "现金";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // CashSettle
            // 
            this.CashSettle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CashSettle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CashSettle.Location = new System.Drawing.Point(1076, 16);
            this.CashSettle.Name = "CashSettle";
            this.CashSettle.Size = new System.Drawing.Size(75, 30);
            this.CashSettle.TabIndex = 14;
            this.CashSettle.Text = "确定";
            this.CashSettle.UseVisualStyleBackColor = true;
            this.CashSettle.Click += new System.EventHandler(this.CashSettle_Click);
            // 
            // CashMasterSum
            // 
            this.CashMasterSum.AutoSize = true;
            this.CashMasterSum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CashMasterSum.Location = new System.Drawing.Point(92, 21);
            this.CashMasterSum.Name = "CashMasterSum";
            this.CashMasterSum.Size = new System.Drawing.Size(16, 20);
            this.CashMasterSum.TabIndex = 5;
            this.CashMasterSum.Text = "?";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(27, 21);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(54, 20);
            this.xLabel6.TabIndex = 4;
            this.xLabel6.Text = "合计：";
            // 
            // xDataGrid4
            // 
            this.xDataGrid4.AllowUserToAddRows = false;
            this.xDataGrid4.AllowUserToDeleteRows = false;
            this.xDataGrid4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid4.AutoGenerateColumns = false;
            this.xDataGrid4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.extendDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.remainDataGridViewTextBoxColumn,
            this.cashSettleState});
            this.xDataGrid4.DataSource = this.daySettleCashMdlBindingSource;
            this.xDataGrid4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid4.Location = new System.Drawing.Point(0, 55);
            this.xDataGrid4.Name = "xDataGrid4";
            this.xDataGrid4.ReadOnly = true;
            this.xDataGrid4.RowTemplate.Height = 23;
            this.xDataGrid4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid4.Size = new System.Drawing.Size(1156, 386);
            this.xDataGrid4.TabIndex = 3;
            // 
            // extendDataGridViewTextBoxColumn
            // 
            this.extendDataGridViewTextBoxColumn.DataPropertyName = "Extend";
            this.extendDataGridViewTextBoxColumn.HeaderText = "人员编码";
            this.extendDataGridViewTextBoxColumn.Name = "extendDataGridViewTextBoxColumn";
            this.extendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "人员姓名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondSubjectNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // remainDataGridViewTextBoxColumn
            // 
            this.remainDataGridViewTextBoxColumn.DataPropertyName = "Remain";
            this.remainDataGridViewTextBoxColumn.HeaderText = "余额";
            this.remainDataGridViewTextBoxColumn.Name = "remainDataGridViewTextBoxColumn";
            this.remainDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cashSettleState
            // 
            this.cashSettleState.DataPropertyName = "SettleState";
            this.cashSettleState.HeaderText = "状态";
            this.cashSettleState.Name = "cashSettleState";
            this.cashSettleState.ReadOnly = true;
            // 
            // daySettleCashMdlBindingSource
            // 
            this.daySettleCashMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleCashMdl);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.BanckSettle);
            this.tabPage4.Controls.Add(this.xDataGrid3);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1162, 440);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "银行存款";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // BanckSettle
            // 
            this.BanckSettle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BanckSettle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BanckSettle.Location = new System.Drawing.Point(1070, 16);
            this.BanckSettle.Name = "BanckSettle";
            this.BanckSettle.Size = new System.Drawing.Size(75, 30);
            this.BanckSettle.TabIndex = 15;
            this.BanckSettle.Text = "确定";
            this.BanckSettle.UseVisualStyleBackColor = true;
            this.BanckSettle.Click += new System.EventHandler(this.BanckSettle_Click);
            // 
            // xDataGrid3
            // 
            this.xDataGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid3.AutoGenerateColumns = false;
            this.xDataGrid3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardNoDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn1,
            this.remainMoneyDataGridViewTextBoxColumn,
            this.secondSubjectIdDataGridViewTextBoxColumn,
            this.bankSettleState});
            this.xDataGrid3.DataSource = this.daySettleBankMdlBindingSource;
            this.xDataGrid3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid3.Location = new System.Drawing.Point(0, 54);
            this.xDataGrid3.Name = "xDataGrid3";
            this.xDataGrid3.RowTemplate.Height = 23;
            this.xDataGrid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid3.Size = new System.Drawing.Size(1151, 386);
            this.xDataGrid3.TabIndex = 0;
            // 
            // cardNoDataGridViewTextBoxColumn
            // 
            this.cardNoDataGridViewTextBoxColumn.DataPropertyName = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.HeaderText = "卡号";
            this.cardNoDataGridViewTextBoxColumn.Name = "cardNoDataGridViewTextBoxColumn";
            // 
            // secondSubjectNameDataGridViewTextBoxColumn1
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn1.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn1.HeaderText = "开户行";
            this.secondSubjectNameDataGridViewTextBoxColumn1.Name = "secondSubjectNameDataGridViewTextBoxColumn1";
            // 
            // remainMoneyDataGridViewTextBoxColumn
            // 
            this.remainMoneyDataGridViewTextBoxColumn.DataPropertyName = "RemainMoney";
            this.remainMoneyDataGridViewTextBoxColumn.HeaderText = "余额";
            this.remainMoneyDataGridViewTextBoxColumn.Name = "remainMoneyDataGridViewTextBoxColumn";
            // 
            // secondSubjectIdDataGridViewTextBoxColumn
            // 
            this.secondSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.HeaderText = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.Name = "secondSubjectIdDataGridViewTextBoxColumn";
            this.secondSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // bankSettleState
            // 
            this.bankSettleState.DataPropertyName = "SettleState";
            this.bankSettleState.HeaderText = "状态";
            this.bankSettleState.Name = "bankSettleState";
            // 
            // daySettleBankMdlBindingSource
            // 
            this.daySettleBankMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleBankMdl);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult.Location = new System.Drawing.Point(498, 23);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(16, 20);
            this.lblResult.TabIndex = 25;
            this.lblResult.Text = "?";
            this.lblResult.TextChanged += new System.EventHandler(this.lblResult_TextChanged);
            // 
            // xButton1
            // 
            this.xButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(1001, 20);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(145, 29);
            this.xButton1.TabIndex = 26;
            this.xButton1.Text = "认为当日日结正确";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Visible = false;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click_1);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(457, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 22);
            this.panel1.TabIndex = 27;
            // 
            // DaySettleEditor141125
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1169, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TimeSettle);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.Time);
            this.Name = "DaySettleEditor141125";
            this.Text = "科目日结";
            this.Load += new System.EventHandler(this.DaySettleEditor_Load);
            this.groupBox1.ResumeLayout(false);
            this.xTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleMdlBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleOutForDisplayMdlBindingSource)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleCashMdlBindingSource)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleBankMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XLabel xLabel1;
        /// <summary>
        /// xButton1_Click disables it while a day is loaded and re-enables it on reset. Every
        /// service call reads its Value again.
        /// </summary>
        private Core.Controls.XDateTimePicker Time;
        /// <summary>
        /// Its text, "选择" or "取消", is the mode that xButton1_Click reads.
        /// </summary>
        private Core.Controls.XButton TimeSettle;
        private System.Windows.Forms.BindingSource daySettleMdlBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private Core.Controls.XTabControl xTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Core.Controls.XNumberBox BorrowBusinessNum;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XDecimalBox Lend;
        private Core.Controls.XDecimalBox Borrow;
        /// <summary>
        /// Bound to dataSource. Its visible number columns show the entered Current* values, while
        /// the booked counts and sums stay in the row objects.
        /// </summary>
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XButton Clear;
        private Core.Controls.XButton Ensure;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel3;
        /// <summary>
        /// Lists only the subjects still waiting to balance, and BindFirstSubject rebuilds it after
        /// each subject balances.
        /// </summary>
        private Core.Controls.XComboBox FirstSuject;
        private Core.Controls.XLabel xLabel2;
        private System.Windows.Forms.TabPage tabPage2;
        private Core.Controls.XDataGrid xDataGrid2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private Core.Controls.XDataGrid xDataGrid3;
        private Core.Controls.XButton printNorm;
        private Core.Controls.XButton PrintOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currentNumDataGridViewTextBoxColumn;
        /// <summary>
        /// This is a grid column, not a count. It is bound to CurrentBorrowNum, so grid 1 shows the
        /// entered debit count rather than the booked one.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowNum;
        /// <summary>
        /// Also a grid column, bound to CurrentLendNum, the entered credit count.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn LendNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowSumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendSumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn settleStatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowSumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendSumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource daySettleOutForDisplayMdlBindingSource;
        /// <summary>
        /// Its text is both the cash total the operator sees and the value CashSettle_Click
        /// compares with "0".
        /// </summary>
        private Core.Controls.XLabel CashMasterSum;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XDataGrid xDataGrid4;
        private Core.Controls.XButton CashSettle;
        private Core.Controls.XButton BanckSettle;
        private System.Windows.Forms.BindingSource daySettleCashMdlBindingSource;
        private System.Windows.Forms.BindingSource daySettleBankMdlBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn extendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainDataGridViewTextBoxColumn;
        /// <summary>
        /// CashSettle_Click reads and writes each holder row's state through this column's name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cashSettleState;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainMoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectIdDataGridViewTextBoxColumn;
        /// <summary>
        /// BanckSettle_Click reads and writes each account row's state through this column's name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn bankSettleState;
        private Core.Controls.XNumberBox LendBusinessNum;
        private Core.Controls.XLabel xLabel7;
        /// <summary>
        /// Its text drives panel1's colour through lblResult_TextChanged.
        /// </summary>
        private Core.Controls.XLabel lblResult;
        /// <summary>
        /// The override button, hidden at start, shown when a day is selected and hidden again on
        /// reset.
        /// </summary>
        private Core.Controls.XButton xButton1;
        /// <summary>
        /// Holds no controls; it shows a colour that reflects the result label.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
    }
}
