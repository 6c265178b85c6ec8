/*
 * Records profit distributions, where each tab's Tag selects the ledger subjects that are printed
 * and submitted for it. On load the form reads the remaining profit into allMoney; if none is
 * found, the operator must consent, which sets isAllowNOIncome and switches off the
 * profit-shortage checks. Single-amount tabs validate, print a slip through Print1, ask for
 * confirmation and then call Submit1. The share-capital and income-back tabs first fill a grid of
 * per-person payouts, total it on DataBindingComplete and print paged cards through DoPrint before
 * a batch submit. Each print fetches a fresh sequence into businessNum and paperNo, and the submit
 * sends businessNum plus one, so printing must come before submitting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;
using com.calvelia.core;
using System.Collections;
using BaseBussiness.Util;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using Core;
using Core.Framework;
using BaseBussiness.Model;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class DispatchEditor : Core.Forms.EditForm
    {
        /// <summary>
        /// One dated movement of a person's balance. GetRemain and GetRemainMoney add InMoney and
        /// subtract OutMoney, and GetRemainMoney uses CreateTime to decide whether the movement
        /// counts for a given day.
        /// </summary>
        private class DayNumSourceModel
        {
            private decimal inMoney;
            private decimal outMoney;
            private DateTime createTime;

            public decimal InMoney
            {
                get { return inMoney; }
                set { inMoney = value; }
            }

            public decimal OutMoney
            {
                get { return outMoney; }
                set { outMoney = value; }
            }

            public DateTime CreateTime
            {
                get { return createTime; }
                set { createTime = value; }
            }
        }

        private class ShareCapitalAssociatorRemainModel {

            private string associatorName;

            public string AssociatorName
            {
                get { return associatorName; }
                set { associatorName = value; }
            }
            private string associatorPersonalId;

            public string AssociatorPersonalId
            {
                get { return associatorPersonalId; }
                set { associatorPersonalId = value; }
            }
            private string associatorAddress;

            public string AssociatorAddress
            {
                get { return associatorAddress; }
                set { associatorAddress = value; }
            }
            private decimal remain;

            public decimal Remain
            {
                get { return remain; }
                set { remain = value; }
            }
            private decimal dayRemian;

            public decimal DayRemian
            {
                get { return dayRemian; }
                set { dayRemian = value; }
            }
            
        }
    
        /// <summary>
        /// Serial number printed on the slip and sent with the submit. Each print method rebuilds
        /// it from the operator code plus the business sequence, padded to at least three digits;
        /// for example, operator "A01" with sequence 7 gives "A01007".
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Set to true only when the operator accepts the notice on load. While it is false, each
        /// amount-entry confirm handler and xButton3_Click reject a total above the number shown in
        /// allMoney.
        /// </summary>
        private bool isAllowNOIncome = false;
        /// <summary>
        /// Holds the sequence from GetBusinessSeq. Each print method overwrites it, and each submit
        /// sends it plus one and stores that value, so a second submit without a new print would
        /// send an even higher number.
        /// </summary>
        private int businessNum = 0;
        public DispatchEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Queries the Deal service for subject 103 grouped by first subject, and sets the
        /// income-back range to 1 Jan through 31 Dec of the server year before anything else can
        /// return.
        /// </summary>
        private void DispatchEditor_Load(object sender, EventArgs e)
        {
            var list1 = ServiceUtil.GetService<IDealServlet>("Deal").QueryBorrowGroupByFirstSubjectId(Session.ConnCode, new int[] {103});
            dtpIncomeBackStart.Value = new DateTime(Session.ServerTime.Year, 1, 1);
            dtpIncomeBackEnd.Value = new DateTime(Session.ServerTime.Year, 12, 31);
            // RefreshRemain runs before the empty check, so when the list is empty allMoney
            // already reads "0" and later shortage checks compare against zero.
            RefreshRemain();
            //未分配利润为0，询问是否继续生成其它分配业务
            if (list1 == null || list1.Count() < 1)
            {   
                // The consent dialog decides the form's fate: OK sets isAllowNOIncome and binds
                // the pickers, while any other result shows a message and closes the form. Both
                // branches return here, so the final BindSource call below runs only when profit
                // data exists.
                using (NoticForm f = new NoticForm())
                {
                    isAllowNOIncome = false;
                    f.SetMessage("我同意在亏损或没有结转的情况下，对利润进行分配！");
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        isAllowNOIncome = true;
                        BindSource(list1);
                    }
                    else
                    {
                        MessageBox.Show("由于未同意日结未完成的影响，程序不做处理");
                        this.Close();
                        return;
                    }
                }
                return;
            }
            // The confirm handlers parse this text back with Convert.ToDecimal, so it must stay a
            // plain number.
            allMoney.Text = list1.First().Remain.ToString();

            BindSource(list1);
        }

        /// <summary>
        /// Fills the member combo with associators that have IsInitiator set, showing Name and
        /// storing PersonalId as the value, then sets the share-capital range to the current year.
        /// </summary>
        private void BindSource(List<com.calvelia.basebusiness.model.DealMdl> ls)
        {
            xComboBox1.DataSource = ServiceUtil.GetService<IDispatchServlet>("Dispatch").QueryBindAssociator(Session.ConnCode).Where(e => e.IsInitiator).ToList();
            xComboBox1.DisplayMember = "Name";
            xComboBox1.ValueMember = "PersonalId";
            // Starting with no selection leaves SelectedValue null, so xButton5_Click rejects a
            // submit until a member is picked.
            xComboBox1.SelectedIndex = -1;

            // This range uses the client clock (DateTime.Now), while the income-back range in the
            // load handler uses Session.ServerTime.
            dtpShareCapitalStart.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpShareCapitalEnd.Value = new DateTime(DateTime.Now.Year, 12, 31);

        }

        /// <summary>
        /// Overrides the base form's print hook. It fetches a new sequence, rebuilds paperNo and
        /// returns false when the sequence is zero or less or when parsing the selected tab's Tag
        /// throws; otherwise it returns true.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (businessNum <= 0)
            {
                return false;
            }
            // PadLeft only pads and never truncates, so a sequence of 1234 keeps all four digits
            // in paperNo.
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
            try
            {
                int id = int.Parse(this.xTabControl1.SelectedTab.Tag.ToString());
                int borrow = 0;
                int loan = 0;
                int borrow1 = 0;
                int loan1 = 0;
                //法定盈余公积
                if (id == (int)MagicNum.SubjectId142)
                {
                    borrow = 82;
                    loan = 76;
                    borrow1 = 74;
                    loan1 = 82;
                }
                else if (id == (int)MagicNum.SubjectId143)//一般风险准备
                {
                    borrow = 83;
                    loan = 77;
                    borrow1 = 74;
                    loan1 = 83;
                }
                else if (id == (int)MagicNum.SubjectId144)
                {
                    borrow = 84;
                    loan = 215;
                    borrow1 = 74;
                    loan1 = 84;
                }
                else if (id == (int)MagicNum.SubjectId145)//任意盈余公积
                {
                    borrow = 212;
                    loan = 213;
                    borrow1 = 74;
                    loan1 = 212;
                }
                else if (id == (int)MagicNum.SubjectId146)//发起人股金分红
                {
                    borrow = 88;
                    loan = 85;
                    borrow1 = 74;
                    loan1 = 88;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Re-queries remaining profit and shows the first entry's Remain, or "0" when the list is
        /// null or empty. Every successful submit calls this method so the next shortage check uses
        /// the reduced figure.
        /// </summary>
        private void RefreshRemain()
        {
            var list1 = ServiceUtil.GetService<IDealServlet>("Deal").QueryBorrowGroupByFirstSubjectId(Session.ConnCode, new int[] { 103 });
            if (list1 != null && list1.Count > 0)
            {
                allMoney.Text = list1.First().Remain.ToString();
            }
            else
            {
                allMoney.Text = "0";
            }

            
        }

        /// <summary>
        /// 确定法定盈余公积按钮点击
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            bool state = true;
            // A zero or negative amount adds a message and marks the box invalid through
            // ValidateTextBoxState; state is reset afterward but is not read again.
            if (xDecimalBox1.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                state = false;
            }
            Validator.ValidateTextBoxState(xDecimalBox1, state);
            state = true;

            // The profit ceiling applies only when the operator did not consent on load. For
            // example, with allMoney showing 500 and an amount of 600, the shortage message is
            // added.
            if (!isAllowNOIncome)
            {
                if (xDecimalBox1.Value > Convert.ToDecimal(allMoney.Text))
                {
                    sb.Append("利润不足\r\n");
                }
            }
            // Messages are collected first so that all problems appear in one box before anything
            // is printed.
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
                return;
            }
            // Printing happens before the confirmation prompt, so a slip is shown even if the
            // operator then cancels. Print1 also refreshes the businessNum and paperNo that
            // Submit1 uses below.
            if (!Print1(xDecimalBox1.Value, xTextBox1.Text))
            {
                System.Windows.Forms.MessageBox.Show("打印失败");
                return;
            }
            if (MessageBox.Show("确认提交？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            // The selected tab's Tag is the subject id sent to Submit1, so this handler submits
            // under whichever tab is active.
            int id = int.Parse(xTabControl1.SelectedTab.Tag.ToString());
            decimal paramMoney = xDecimalBox1.Value;
            String memo = xTextBox1.Text;
            // The amount is converted to double for the service, and businessNum is incremented
            // and stored within the argument list, so the value sent is the printed sequence plus
            // one.
            int row = ServiceUtil.GetService<IDispatchServlet>("Dispatch").Submit1(Session.ConnCode, id, Convert.ToDouble(paramMoney), Session.OperCode, string.Empty, memo, paperNo, businessNum=businessNum+1);
            // A positive row count means success: the profit label is reloaded and the inputs are
            // cleared for the next entry.
            if (row > 0)
            {
                ViewMethod.ShowAlertForm("保存成功!");
                RefreshRemain();
                xDecimalBox1.Value = 0;
                xTextBox1.Text = String.Empty;
            }
            else
            {
                ViewMethod.ShowAlertForm("保存失败!");
            }
        }

        /// <summary>
        /// 转账单打印
        /// </summary>
        private bool Print1(decimal paramMoney, string memo)
        {
            // Gets a new daily sequence, then uses the selected tab's Tag to choose two
            // debit/credit subject pairs. If the Tag matches no branch, all four subjects stay 0.
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);   //当日业务序号
            if (businessNum <= 0)
            {
                return false;
            }
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');   //业务流水号
            try
            {
                int id = int.Parse(xTabControl1.SelectedTab.Tag.ToString());
                int borrow = 0;
                int loan = 0;
                int borrow1 = 0;
                int loan1 = 0;
                if (id == (int)MagicNum.SubjectId142)
                {
                    borrow = 82;
                    loan = 76;
                    borrow1 = 74;
                    loan1 = 82;
                }
                else if (id == (int)MagicNum.SubjectId143)
                {
                    borrow = 83;
                    loan = 77;
                    borrow1 = 74;
                    loan1 = 83;

                }
                else if (id == (int)MagicNum.SubjectId144)
                {
                    borrow = 84;
                    loan = 215;
                    borrow1 = 74;
                    loan1 = 84;
                }
                else if (id == (int)MagicNum.SubjectId145)
                {
                    borrow = 212;
                    loan = 213;
                    borrow1 = 74;
                    loan1 = 212;
                }
                else if (id == (int)MagicNum.SubjectId146)
                {
                    borrow = 88;
                    loan = 85;
                    borrow1 = 74;
                    loan1 = 88;
                }
                // The Move.rdlc slip lists both entries for the same amount with a total of twice
                // that amount; for example, 100 prints two lines of 100 and a total of 200.
                // ShowDialog blocks, so the caller's confirm prompt appears only after this window
                // closes. Any exception inside the try, including a Tag that fails to parse, makes
                // the method return false.
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\Move.rdlc";
                    form.SetNormalMoveParam(memo, new int[] { borrow, borrow1 }, new int[] { loan, loan1 }, new decimal[] { paramMoney, paramMoney }, new decimal[] { paramMoney, paramMoney }, paramMoney*2, paperNo, Session.ServerTime.ToShortDateString());
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Follows the same validate, print, confirm and submit flow as xButton1_Click, reading
        /// xDecimalBox2 and xTextBox2 for the second tab.
        /// </summary>
        private void xButton2_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            bool state = true;
            if (xDecimalBox2.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                state = false;
            }
            Validator.ValidateTextBoxState(xDecimalBox2, state);
            state = true;

            if (!isAllowNOIncome)
            {
                if (xDecimalBox2.Value > Convert.ToDecimal(allMoney.Text))
                {
                    sb.Append("利润不足\r\n");
                }
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
                return;
            }
            if (!Print1(xDecimalBox2.Value, xTextBox2.Text))
            {
                System.Windows.Forms.MessageBox.Show("打印失败!");
                return;
            }
            if (MessageBox.Show("确认提交？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            int id = int.Parse(xTabControl1.SelectedTab.Tag.ToString());
            decimal paramMoney = xDecimalBox2.Value;
            String memo = xTextBox2.Text;
            int row = ServiceUtil.GetService<IDispatchServlet>("Dispatch").Submit1(Session.ConnCode, id, Convert.ToDouble(paramMoney), Session.OperCode, string.Empty, memo, paperNo, businessNum=businessNum+1);
            if (row > 0)
            {
                ViewMethod.ShowAlertForm("保存成功!");
                RefreshRemain();
                xDecimalBox2.Value = 0;
                xTextBox2.Text = String.Empty;
            }
            else
            {
                ViewMethod.ShowAlertForm("保存失败!");
            }
        }

        private void xLabel12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same checks as the other amount tabs and also requires a member. SelectedValue
        /// is null while SelectedIndex is -1, which BindSource and each successful submit set.
        /// </summary>
        private void xButton5_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            bool state = true;
            if (xDecimalBox5.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                state = false;
            }
            Validator.ValidateTextBoxState(xDecimalBox5, state);
            state = true;

            if (!isAllowNOIncome)
            {
                if (xDecimalBox5.Value > Convert.ToDecimal(allMoney.Text))
                {
                    sb.Append("利润不足\r\n");
                }
            }
            if (xComboBox1.SelectedValue == null || string.IsNullOrEmpty(xComboBox1.SelectedValue.ToString()))
            {
                sb.Append("请选择社员\r\n");
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
                return;
            }
            if (!Print1(xDecimalBox5.Value, xTextBox5.Text))
            {
                System.Windows.Forms.MessageBox.Show("打印失败!");
                return;
            }
            if (MessageBox.Show("确认提交？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            int id = int.Parse(xTabControl1.SelectedTab.Tag.ToString());
            decimal paramMoney = xDecimalBox5.Value;
            String memo = xTextBox5.Text;
            // The member check above already rejected a null SelectedValue, so memberId normally
            // holds the chosen PersonalId. It is passed where the other tabs pass string.Empty.
            string memberId = xComboBox1.SelectedItem != null ? xComboBox1.SelectedValue.ToString() : string.Empty;
            int row = ServiceUtil.GetService<IDispatchServlet>("Dispatch").Submit1(Session.ConnCode, id, Convert.ToDouble(paramMoney), Session.OperCode, memberId, memo ,paperNo, businessNum=businessNum+1);
            if (row > 0)
            {
                ViewMethod.ShowAlertForm("保存成功!");
                RefreshRemain();
                xDecimalBox5.Value = 0;
                xTextBox5.Text = String.Empty;
                // Clearing the selection also triggers xComboBox1_SelectedIndexChanged, which
                // resets the displayed id to "?".
                xComboBox1.SelectedIndex = -1;
            }
            else
            {
                ViewMethod.ShowAlertForm("保存失败!");
            }
        }

        /// <summary>
        /// Returns the net of all movements regardless of date; for example, in 300, out 100 and in
        /// 50 give 250. An empty list gives 0.
        /// </summary>
        private static decimal GetRemain(List<DayNumSourceModel> source)
        {
            decimal remain = 0;
            foreach (DayNumSourceModel model in source)
            {
                remain = remain + Convert.ToDecimal(model.InMoney) - Convert.ToDecimal(model.OutMoney);
            }

            return remain;
        }

        /// <summary>
        /// For each calendar day returned by DateUtil.GetDaysByNoHours(start, end), this adds that
        /// day's closing balance from GetRemainMoney. The cost grows with days times movements,
        /// because each day rescans the whole list.
        /// </summary>
        private static decimal GetDayNumber(List<DayNumSourceModel> source, DateTime start, DateTime end)
        {
            decimal da = 0m;
            List<DateTime> lsDay = DateUtil.GetDaysByNoHours(start, end);
            foreach (DateTime d in lsDay)
            {
                da += GetRemainMoney(d, source);
            }
            // Average daily balance: the sum of each day's closing balance divided by the number
            // of days listed. Example: a balance of 1000 for 10 days, then 3000 for 20 days, over
            // 30 days gives (10000 + 60000) / 30 = 2333.33, rounded to 2 places. An empty day list
            // gives 0.
            if (lsDay.Count == 0)
            {
                return 0m;
            }
            return Core.Framework.Convert.RoundDecimal(da/lsDay.Count, 2);

        }

        /// <summary>
        /// 返回某天剩余金额（返回上限不能超过此天）
        /// </summary>
        private static decimal GetRemainMoney(DateTime d, List<DayNumSourceModel> source)
        {
            // Counts every movement whose CreateTime is before the start of the following day. For
            // example, with in 1000 on 1 Mar and out 200 on 5 Mar, the balance for 4 Mar is 1000
            // and for 5 Mar is 800.
            decimal remain = 0; DateTime nextD = DateUtil.DayAfter(d);
            foreach (DayNumSourceModel model in source)
            {
                if (DateUtil.IsBefore(Convert.ToDateTime(model.CreateTime), nextD))
                {
                    remain = remain + Convert.ToDecimal(model.InMoney) - Convert.ToDecimal(model.OutMoney);
                }
            }
            return remain;
        }

        /// <summary>
        /// Builds the share-capital grid in two passes of
        /// QueryShareCapitalDayRemainByPersonAndInitAndDeposit, first with the last flag false and
        /// then true. Rows from the second pass are marked IsDeposit.
        /// </summary>
        private void xButton6_Click(object sender, EventArgs e)
        {
            DateTime startDate = DateUtil.ToDate(dtpShareCapitalStart.Value);
            // endDate is one day past the chosen end, and DayBefore(endDate) below turns it back,
            // so the averaging range includes both chosen days.
            DateTime endDate = DateUtil.DayAfter(DateUtil.ToDate(dtpShareCapitalEnd.Value));
            List<ShareCapitalDayRemainByPersonMdl> source = ServiceUtil.GetService<IReportServlet>("Report").
                QueryShareCapitalDayRemainByPersonAndInitAndDeposit(Session.ConnCode, dtpShareCapitalEnd.Value.ToString(), false, false);
            // Distinct ids give each person one row even when they have many movements; all of
            // that person's movements feed one DayNumSourceModel list.
            List<string> personalIdList = source.Select(t => t.UsePersonalId).Distinct().ToList();
            List<ShareCapitalDayRemainByPersonModel> sourceMoreShareCapitalAssociatorList = new List<ShareCapitalDayRemainByPersonModel>();
            ShareCapitalDayRemainByPersonModel sourceMoreShareCapitalAssociator;
            foreach (string personalId in personalIdList)
            {
                sourceMoreShareCapitalAssociator = new ShareCapitalDayRemainByPersonModel();
                List<ShareCapitalDayRemainByPersonMdl> acc = source.Where(t => t.UsePersonalId == personalId).ToList();
                if (acc == null || acc.Count <= 0) continue;
                sourceMoreShareCapitalAssociator.PersonName = acc.First().PersonName;
                sourceMoreShareCapitalAssociator.UsePersonalId = personalId;
                List<DayNumSourceModel> source1 = new List<DayNumSourceModel>();
                foreach (ShareCapitalDayRemainByPersonMdl a in acc)
                {
                    ShareCapitalDayRemainByPersonMdl dspMdl = a;
                    DayNumSourceModel dayNumSource = new DayNumSourceModel();
                    dayNumSource.CreateTime = Convert.ToDateTime(dspMdl.OperDate);
                    dayNumSource.InMoney = Convert.ToDecimal(dspMdl.InMoney);
                    dayNumSource.OutMoney = Convert.ToDecimal(dspMdl.OutMoney);
                    source1.Add(dayNumSource);
                }
                // DayRemain is the average daily balance over the chosen range, and Pay is that
                // average times the per-yuan rate in dDispatchMoney, rounded to 2 places. For
                // example, an average of 1000 at a rate of 0.05 pays 50.00.
                sourceMoreShareCapitalAssociator.DayRemain = GetDayNumber(source1, startDate, DateUtil.DayBefore(endDate));
                // The rate is read when the query runs, so changing dDispatchMoney afterwards has
                // no effect until the query is run again.
                sourceMoreShareCapitalAssociator.Pay = Core.Framework.Convert.RoundDecimal(sourceMoreShareCapitalAssociator.DayRemain * dDispatchMoney.Value, 2);
                sourceMoreShareCapitalAssociator.IsDeposit = false;
                sourceMoreShareCapitalAssociatorList.Add(sourceMoreShareCapitalAssociator);

            }
            //寻找存量社员股本
            source = ServiceUtil.GetService<IReportServlet>("Report").QueryShareCapitalDayRemainByPersonAndInitAndDeposit(Session.ConnCode, dtpShareCapitalEnd.Value.ToString(), false, true);
            personalIdList = source.Select(t => t.UsePersonalId).Distinct().ToList();
            foreach (string personalId in personalIdList)
            {
                sourceMoreShareCapitalAssociator = new ShareCapitalDayRemainByPersonModel();
                List<ShareCapitalDayRemainByPersonMdl> acc = source.Where(t => t.UsePersonalId == personalId).ToList();
                if (acc == null || acc.Count <= 0) continue;
                sourceMoreShareCapitalAssociator.PersonName = acc.First().PersonName;
                sourceMoreShareCapitalAssociator.UsePersonalId = personalId;
                List<DayNumSourceModel> source1 = new List<DayNumSourceModel>();
                foreach (ShareCapitalDayRemainByPersonMdl a in acc)
                {
                    ShareCapitalDayRemainByPersonMdl dspMdl = a;
                    DayNumSourceModel dayNumSource = new DayNumSourceModel();
                    dayNumSource.CreateTime = Convert.ToDateTime(dspMdl.OperDate);
                    dayNumSource.InMoney = Convert.ToDecimal(dspMdl.InMoney);
                    dayNumSource.OutMoney = Convert.ToDecimal(dspMdl.OutMoney);
                    source1.Add(dayNumSource);
                }
                sourceMoreShareCapitalAssociator.DayRemain = GetDayNumber(source1, startDate, DateUtil.DayBefore(endDate));
                sourceMoreShareCapitalAssociator.Pay = Core.Framework.Convert.RoundDecimal(sourceMoreShareCapitalAssociator.DayRemain * dDispatchMoney.Value, 2);
                // Marking these rows IsDeposit lets xButton3_Click merge their payouts into a
                // single entry with an empty person id.
                sourceMoreShareCapitalAssociator.IsDeposit = true;
                sourceMoreShareCapitalAssociatorList.Add(sourceMoreShareCapitalAssociator);
            }
            
            // Binding raises gridShareCapital_DataBindingComplete, which relabels the columns and
            // writes the Pay total into dMoney.
            gridShareCapital.DataSource = sourceMoreShareCapitalAssociatorList;
        }

        /// <summary>
        /// Shows only the four listed properties under Chinese headers, hides every other column,
        /// and then sums Pay across rows into dMoney. When the source is cleared, the row loop adds
        /// nothing and dMoney becomes 0.
        /// </summary>
        private void gridShareCapital_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            List<string[]> ls = new List<string[]>();
            ls.Add(new string[] { "DayRemain", "日均余额" });
            ls.Add(new string[] { "UsePersonalId", "身份证号" });
            ls.Add(new string[] { "PersonName", "社员" });
            ls.Add(new string[] { "Pay", "分红" });

            decimal total = 0;
            foreach (DataGridViewColumn item in gridShareCapital.Columns)
            {
                try
                {
                    // Columns are matched by name to the bound property names; any exception while
                    // adjusting a column is ignored and the loop continues.
                    string[] s = ls.Where(x => x[0] == item.Name).FirstOrDefault();
                    if (s != null)
                    {
                        item.Visible = true;
                        item.HeaderText = s[1];
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
                catch
                {
 
                }
            }
            foreach (DataGridViewRow row in gridShareCapital.Rows)
            {
                total += Convert.ToDecimal(row.Cells["Pay"].Value);
            }
            dMoney.Value = total;
        }

        /// <summary>
        /// Returns silently when the grid is empty or every Pay is zero, so nothing is printed for
        /// an empty distribution.
        /// </summary>
        private void xButton3_Click(object sender, EventArgs e)
        {
            if (gridShareCapital.Rows.Count == 0) return;
            var ls = gridShareCapital.DataSource as List<ShareCapitalDayRemainByPersonModel>;
            if (ls != null && ls.Where(d => Convert.ToDecimal(d.Pay) != 0).Count() == 0) return;
            decimal totalremain = Convert.ToDecimal(allMoney.Text);
            StringBuilder sb = new StringBuilder();
            bool state = true;
            // A rate of zero or less is rejected, and the rate box is marked invalid.
            if (dDispatchMoney.Value <= 0)
            {
                sb.Append("请输入分红比例.\r\n");
                state = false;
            }
            Validator.ValidateTextBoxState(dDispatchMoney, state);
            state = true;
            if (!isAllowNOIncome)
            {
                // The grid total in dMoney, not a typed amount, is compared with the remaining
                // profit.
                if (dMoney.Value > totalremain)
                {
                    sb.Append("利润不足\r\n");
                }
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
                return;
            }


            //本次分配社员明细中存量的社员数：单据张数需要增加一张存量社员的记录
            List<ShareCapitalDayRemainByPersonModel> sourceModel = gridShareCapital.DataSource as List<ShareCapitalDayRemainByPersonModel>;
            int shareCapitalCount = 0;
            if (sourceModel != null)
            {
                 // The card count is one per non-deposit person with a nonzero pay, plus one if
                 // any deposit row has a nonzero pay. For example, three members paid plus five
                 // deposit rows paid gives 4.
                 shareCapitalCount = sourceModel.Where(d => !d.IsDeposit && d.Pay != 0).Count();
                 shareCapitalCount += sourceModel.Exists(f => f.IsDeposit && f.Pay != 0) ? 1 : 0;
            }
            

            // PrintForPlanMoveRdlc returns false unless the selected tab's Tag equals
            // MagicNum.SubjectId144 or MagicNum999.
            if (!PrintForPlanMoveRdlc(dMoney.Value, shareCapitalCount))
            {
                MessageBox.Show("打印失败!");
                return;
            }
            if (MessageBox.Show("确认提交？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            List<string> personIdList = new List<string>();
            List<double> payList = new List<double>();
            decimal depositTemp = 0;
  
            // Rows are read through DataBoundItem. A non-deposit row with a nonzero pay gets its
            // own entry, and nonzero deposit pays are summed into depositTemp.
            foreach (DataGridViewRow row in gridShareCapital.Rows)
            {
                ShareCapitalDayRemainByPersonModel mdl = row.DataBoundItem as ShareCapitalDayRemainByPersonModel;
                if ((!mdl.IsDeposit) && mdl.Pay != 0)
                {
                    personIdList.Add(mdl.UsePersonalId);
                    payList.Add(Convert.ToDouble(mdl.Pay));
                }
                else if (mdl.Pay != 0)
                {
                    //此处为合并存量社员付款单记录
                    depositTemp += mdl.Pay;
                }
            }
            // The merged deposit entry is appended with an empty id only when its sum is positive.
            if (depositTemp > 0)
            {
                personIdList.Add("");
                payList.Add(Convert.ToDouble(depositTemp));
            }
            // personIdList and payList are parallel arrays, matched by index. paperNo comes from
            // the print step and businessNum is sent plus one.
            int rel = ServiceUtil.GetService<IDispatchServlet>("Dispatch").SubmitDispatches(Session.ConnCode, Session.OperCode, personIdList.ToArray(), payList.ToArray(),paperNo.ToString(), businessNum=businessNum+1);
            if (rel > 0)
            {
                ViewMethod.ShowAlertForm("保存成功");
                RefreshRemain();
                dMoney.Value = 0;
                gridShareCapital.DataSource = null;

            }
            else
            {
                ViewMethod.ShowAlertForm("保存失败!");
            }
            // The profit label is refreshed again on both success and failure.
            RefreshRemain();
        }

        private void gridShareCapital_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Builds the income-back grid from QueryTimeIncomeBack, sorted by HowLongName, and skips
        /// records whose OutState is 2. Each term name is looked up for an interest rate at the end
        /// date and for a subject id, and Days is the overlap between the deposit period and the
        /// chosen range.
        /// </summary>
        private void xButton7_Click(object sender, EventArgs e)
        {
            DateTime start = DateUtil.ToDate(dtpIncomeBackStart.Value);
            DateTime end = DateUtil.ToDate(dtpIncomeBackEnd.Value);

            List<TimeIncomeBackModel> showSource = new List<TimeIncomeBackModel>();

            List<TimeIncomeBackMdl> source = ServiceUtil.GetService<IReportServlet>("Report").QueryTimeIncomeBack(Session.ConnCode);
            if (source == null)
            {
                source = new List<TimeIncomeBackMdl>();
            }
            // The sort is by the term name as a string, not by the length of the term.
            source = source.OrderBy(t => t.HowLongName).ToList();

            // Both tables are keyed by term name. A name missing from them yields null, which
            // Convert.ToDecimal and Convert.ToInt32 turn into 0 when GetPay is called.
            Hashtable htbHowLongAndInterest = new Hashtable();
            htbHowLongAndInterest.Add("三个月", InterestUtil.GetGZQOtherInterest(0, (int)MagicNum.SubjectId47, end, end));
            htbHowLongAndInterest.Add("六个月", InterestUtil.GetGZQOtherInterest(0, (int)MagicNum.SubjectId48, end, end));
            htbHowLongAndInterest.Add("一年", InterestUtil.GetGZQOtherInterest(0, (int)MagicNum.SubjectId49, end, end));
            htbHowLongAndInterest.Add("两年", InterestUtil.GetGZQOtherInterest(0, (int)MagicNum.SubjectId50, end, end));
            htbHowLongAndInterest.Add("三年", InterestUtil.GetGZQOtherInterest(0, (int)MagicNum.SubjectId51, end, end));
            htbHowLongAndInterest.Add("五年", InterestUtil.GetGZQOtherInterest(0, (int)MagicNum.SubjectId52, end, end));

            Hashtable htbHowLongAndId = new Hashtable();
            htbHowLongAndId.Add("三个月", (int)MagicNum.SubjectId47);
            htbHowLongAndId.Add("六个月", (int)MagicNum.SubjectId48);
            htbHowLongAndId.Add("一年", (int)MagicNum.SubjectId49);
            htbHowLongAndId.Add("两年", (int)MagicNum.SubjectId50);
            htbHowLongAndId.Add("三年", (int)MagicNum.SubjectId51);
            htbHowLongAndId.Add("五年", (int)MagicNum.SubjectId52);

            foreach (TimeIncomeBackMdl tMdl in source)
            {
                if (tMdl.OutState == 2) continue;
                TimeIncomeBackModel m = new TimeIncomeBackModel();
                m.AccountNo = tMdl.AccountNo;
                m.CompleteTime = tMdl.CompleteTime;
                m.HowLongName = tMdl.HowLongName;
                m.PersonalId = tMdl.PersonalId;
                m.PersonName = tMdl.PersonName;
                m.Remain = tMdl.Remain;
                m.StartTime = tMdl.StartTime;
                #region 计算时间

                DateTime startTime = DateUtil.ToDate(start);
                DateTime endTime = DateUtil.ToDate(end);
                DateTime tsTime = DateUtil.ToDate(Convert.ToDateTime(m.StartTime));
                DateTime tcTime = DateUtil.ToDate(Convert.ToDateTime(m.CompleteTime));


                // Days stays 0 when the deposit completes before the range starts (formula 1) or
                // starts after the range ends (formula 6).
                m.Days = 0;
                if (DateUtil.IsBefore(tcTime, startTime))//公式1
                {
                }
                else if (!(DateUtil.IsBefore(tcTime, startTime))
                    && !(DateUtil.IsLater(tcTime, endTime)) && !(DateUtil.IsLater(tsTime, startTime)))//公式2
                {
                    // Formula 2 covers a deposit that started on or before the range start and
                    // completes inside the range. The count is one less than the listed days, so
                    // the completion day is excluded; with an inclusive list, a range from 1 Jan
                    // to completion on 10 Jan gives 9.
                    m.Days = DateUtil.GetDaysByNoHours(startTime, tcTime).Count - 1;
                }
                else if (!(DateUtil.IsBefore(tcTime, startTime)) && !(DateUtil.IsLater(tcTime, endTime)) && (DateUtil.IsLater(tsTime, startTime)))//公式3
                {
                    // Formula 3 covers a deposit that started after the range start and completes
                    // inside the range; it also excludes the completion day, so with an inclusive
                    // list 5 Jan to 10 Jan gives 5.
                    m.Days = DateUtil.GetDaysByNoHours(tsTime, tcTime).Count - 1;
                }
                else if ((DateUtil.IsLater(tcTime, endTime)) && (DateUtil.IsBefore(tsTime, startTime)))//公式4
                {
                    // Formula 4 covers a deposit that spans the whole range, starting strictly
                    // before it and completing after it, and counts every listed day. A start
                    // exactly on the range start falls to formula 5, which yields the same count.
                    m.Days = DateUtil.GetDaysByNoHours(startTime, endTime).Count;
                }
                else if ((DateUtil.IsLater(tcTime, endTime)) && (!DateUtil.IsBefore(tsTime, startTime)) && !(DateUtil.IsLater(tsTime, endTime)))//公式5
                {
                    // Formula 5 covers a deposit that starts inside the range and completes after
                    // the range end; it counts from the deposit start through the range end with
                    // no day removed.
                    m.Days = DateUtil.GetDaysByNoHours(tsTime, endTime).Count;
                }
                //公式6
                else if ((DateUtil.IsLater(tsTime, endTime))) //全程
                { }

                #endregion

                // Pay is the interest-based amount from GetPay plus the record's own
                // ShouldIncomeBack, stored as a double.
                m.Pay = Convert.ToDouble(GetPay
                    (m.Days,
                    Convert.ToDecimal(htbHowLongAndInterest[m.HowLongName]),
                    Convert.ToDecimal(m.Remain), end,
                    Convert.ToInt32(htbHowLongAndId[m.HowLongName]))) + tMdl.ShouldIncomeBack;
                showSource.Add(m);
            }

            // Binding raises gridIncomeBack_DataBindingComplete, which totals Pay into
            // txtIncomeBackMoney.
            gridIncomeBack.DataSource = showSource;

        }

        /// <summary>
        /// Computes interest/100/360, times the code value named "how_long_" plus the subject id,
        /// times 30, times remain and days, then divides by GetInterestMother for the end year and
        /// rounds to 2 places. For example, a rate of 3, a code value of 12, remain 10000 and 90
        /// days give 27000 before that final division.
        /// </summary>
        public decimal GetPay(int days, decimal interest, decimal remain,DateTime endTime,int howLongId)
        {
            return Core.Framework.Convert.RoundDecimal((interest/100)/360* Core.Ctrl.CodeCtrl.GetCodeValueForInt("how_long_" + howLongId.ToString()) *30*  remain* days/ BaseBussiness.Util.InterestUtil.GetInterestMother(endTime.Year), 2);
        }

        /// <summary>
        /// Shows the eight listed columns under Chinese headers and hides the rest, then sums Pay
        /// into txtIncomeBackMoney, the total that xButton4_Click prints and submits.
        /// </summary>
        private void gridIncomeBack_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            List<string[]> ls = new List<string[]>();
            ls.Add(new string[] { "Remain", "余额" });
            ls.Add(new string[] { "StartTime", "开始时间" });
            ls.Add(new string[] { "CompleteTime", "结束时间" });
            ls.Add(new string[] { "Days", "天数" });
            ls.Add(new string[] { "HowLongName", "存期" });
            ls.Add(new string[] { "PersonalId", "身份证" });
            ls.Add(new string[] { "PersonName", "姓名" });
            ls.Add(new string[] { "Pay", "盈余返还" });


            decimal total = 0;
            foreach (DataGridViewColumn item in gridIncomeBack.Columns)
            {
                try
                {
                    string[] s = ls.Where(x => x[0] == item.Name).FirstOrDefault();
                    if (s != null)
                    {
                        item.Visible = true;
                        item.HeaderText = s[1];
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
                catch
                {

                }
            }
            foreach (DataGridViewRow row in gridIncomeBack.Rows)
            {
                total += Convert.ToDecimal(row.Cells["Pay"].Value);
                // Start and completion times are rewritten as short date text after their row's
                // Pay has been added; only Pay feeds the total.
                if (row.Cells["startTime"].Value != null)
                {
                    row.Cells["startTime"].Value = Convert.ToDateTime(row.Cells["startTime"].Value.ToString()).ToShortDateString();
                }
                if (row.Cells["CompleteTime"].Value != null) 
                {
                    row.Cells["CompleteTime"].Value = Convert.ToDateTime(row.Cells["CompleteTime"].Value.ToString()).ToShortDateString();
                }
            }
            txtIncomeBackMoney.Value = total;
        }

        /// <summary>
        /// Follows the same validate, print, confirm and submit flow as xButton1_Click, using
        /// txtpg6Money and txtpg6Memo on the sixth tab.
        /// </summary>
        private void txtpg6Confirm_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            bool state = true;
            if (txtpg6Money.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                state = false;
            }
            Validator.ValidateTextBoxState(txtpg6Money, state);
            state = true;

            if (!isAllowNOIncome)
            {
                if (txtpg6Money.Value > Convert.ToDecimal(allMoney.Text))
                {
                    sb.Append("利润不足\r\n");
                }
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
                return;
            }
            if (!Print1(txtpg6Money.Value, txtpg6Memo.Text))
            {
                System.Windows.Forms.MessageBox.Show("打印失败!");
                return;
            }
            if (MessageBox.Show("确认提交？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            int id = int.Parse(xTabControl1.SelectedTab.Tag.ToString());
            decimal paramMoney = txtpg6Money.Value;
            String memo = txtpg6Memo.Text;
            int row = ServiceUtil.GetService<IDispatchServlet>("Dispatch").Submit1(Session.ConnCode, id, Convert.ToDouble(paramMoney), Session.OperCode, string.Empty, memo, paperNo, businessNum=businessNum+1);
            if (row > 0)
            {
                ViewMethod.ShowAlertForm("保存成功!");
                RefreshRemain();
                txtpg6Money.Value = 0;
                txtpg6Memo.Text = String.Empty;
            }
            else
            {
                ViewMethod.ShowAlertForm("保存失败!");
            }
        }

        /// <summary>
        /// Returns silently when the grid is empty or every Pay is zero, and otherwise requires a
        /// nonzero total. There is no profit-shortage check on this tab.
        /// </summary>
        private void xButton4_Click(object sender, EventArgs e)
        {
            if (gridIncomeBack.Rows.Count == 0) return;
            var ls = gridIncomeBack.DataSource as List<TimeIncomeBackModel>;
            if (ls != null && ls.Where(d => Convert.ToDecimal(d.Pay) != 0).Count() == 0) return;
            StringBuilder sb = new StringBuilder();
            if (txtIncomeBackMoney.Value == 0)
            {
                sb.Append("请填写计提金额\r\n");
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
                return;
            }
            // Only rows with a nonzero pay are kept, and their count sets the BusinessNum on the
            // first two pairs of the printed card.
            ls = ls.Where(d => Convert.ToDecimal(d.Pay) != 0).ToList();
            if (!PrintForPlanMoveRdlcForSpecial(txtIncomeBackMoney.Value, ls.Count))
            {
                MessageBox.Show("打印失败!");
                return;
            }
            if (MessageBox.Show("确认提交？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            List<string> associatorList = new List<string>();
            List<double> payList = new List<double>();
            // The submit list is rebuilt from the grid rows' bound items with the same nonzero
            // filter, so it matches ls in order and length.
            for (int i = 0; i < gridIncomeBack.Rows.Count; i++)
            {
                var row = gridIncomeBack.Rows[i];
                var mdl = row.DataBoundItem as TimeIncomeBackModel;
                if (Convert.ToDecimal(mdl.Pay) != 0)
                {
                    associatorList.Add(mdl.PersonalId);
                    payList.Add(Convert.ToDouble(mdl.Pay));
                }
            }
            // Besides the parallel id and pay arrays, the grid total is sent as the last argument.
            int rel = ServiceUtil.GetService<IDispatchServlet>("Dispatch").SubmitIncomeBack(Session.ConnCode, Session.OperCode, associatorList.ToArray(), payList.ToArray(), paperNo,businessNum=businessNum + 1,Convert.ToDouble(txtIncomeBackMoney.Value));
            if (rel > 0)
            {
                txtIncomeBackMoney.Value = 0;
                gridIncomeBack.DataSource = null;
                RefreshRemain();
                ViewMethod.ShowAlertForm("保存成功!");
            }
            else
            {
                ViewMethod.ShowAlertForm("保存失败");
            }
        }

        /// <summary>
        /// 选择发起人显示身份证
        /// </summary>
        private void xComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selected initiator's PersonalId, or "?" when nothing is selected or the
            // item is not a DispatchManMdl.
            var mdl = xComboBox1.SelectedItem as BaseBussiness.Mdl.DispatchManMdl;
            if (mdl != null)
            {
                peronalId.Text = mdl.PersonalId;
            }
            else
            {
                peronalId.Text = "?";
            }

        }

        /// <summary>
        /// 盈余返还（专用）转账卡片打印
        /// </summary>
        private bool PrintForPlanMoveRdlcForSpecial(decimal totalMoney, int count)
        {
            // Prints six entries in three debit/credit pairs, all for totalMoney, and passes three
            // times that amount as the card total; for example, 1200 prints a total of 3600. The
            // first two pairs carry count as BusinessNum and the fixed third pair carries 1.
            List<ManualForPrintMdl> printLs = new List<ManualForPrintMdl>();
            string date = Session.ServerTime.ToShortDateString();
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);   //当日业务序号
            if (businessNum <= 0)
            {
                return false;
            }
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');   //业务流水号
            string abstractMemo = "";
            string rdlcPath = "Rdlc\\PlanMove.rdlc";
            int tabPageId = Convert.ToInt32(xTabControl1.SelectedTab.Tag.ToString());
            int borrow1 = 0;
            int loan1 = 0;
            int borrow2 = 0;
            int loan2 = 0;
            int borrow3 = 74;
            int loan3 = 221;
            // Only the SubjectId144 and MagicNum999 tabs have subject pairs. Any other tab returns
            // false after the sequence has already been fetched.
            if (tabPageId == (int)MagicNum.SubjectId144)
            {
                borrow1 = 84;
                loan1 = 215;
                borrow2 = 74;
                loan2 = 84;
            }
            else if (tabPageId == (int)MagicNum.MagicNum999)
            {
                borrow1 = 219;
                loan1 = 220;
                borrow2 = 221;
                loan2 = 219;
            }
            else
            {
                return false;
            }
            ManualForPrintMdl mModel = new ManualForPrintMdl();
            //第一组
            mModel.BusinessNum = count;
            mModel.IsBorrow = true;
            mModel.SecondSubjectId = borrow1;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = count;
            mModel.IsBorrow = false;
            mModel.SecondSubjectId = loan1;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            //第二组
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = count;
            mModel.IsBorrow = true;
            mModel.SecondSubjectId = borrow2;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = count;
            mModel.IsBorrow = false;
            mModel.SecondSubjectId = loan2;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);

            //第三组
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = 1;
            mModel.IsBorrow = true;
            mModel.SecondSubjectId = borrow3;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = 1;
            mModel.IsBorrow = false;
            mModel.SecondSubjectId = loan3;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            // Six entries exceed one four-entry page, so DoPrint shows two pages, labelled "1/2"
            // and "2/2".
            DoPrint(printLs, date, paperNo, abstractMemo, totalMoney * 3, rdlcPath);   //处理业务数据，组合成界面上要显示的格式
            return true;

        }

        /// <summary>
        /// 股金分红转账卡片打印
        /// </summary>
        private bool PrintForPlanMoveRdlc(decimal totalMoney,int count)
        {
            // Prints four entries in two debit/credit pairs, all for totalMoney, and passes twice
            // that amount as the card total, so DoPrint fits it on a single page.
            List<ManualForPrintMdl> printLs = new List<ManualForPrintMdl>();
            string date = Session.ServerTime.ToShortDateString();
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);   //当日业务序号
            if (businessNum <= 0)
            {
                return false;
            }
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');   //业务流水号
            string abstractMemo = "";
            string rdlcPath = "Rdlc\\PlanMove.rdlc";
            int tabPageId = Convert.ToInt32(xTabControl1.SelectedTab.Tag.ToString());
            int borrow1 = 0;
            int loan1 = 0;
            int borrow2 = 0;
            int loan2 = 0;
            if (tabPageId == (int)MagicNum.SubjectId144)
            {
                borrow1 = 84;
                loan1 = 215;
                borrow2 = 74;
                loan2 = 84;
            }
            else if (tabPageId == (int)MagicNum.MagicNum999)
            {
                // For the MagicNum999 tab this pairing differs from
                // PrintForPlanMoveRdlcForSpecial, where 220 and 221 swap places.
                borrow1 = 219;
                loan1 = 221;
                borrow2 = 220;
                loan2 = 219;
            }
            else
            {
                return false;
            }
            ManualForPrintMdl mModel = new ManualForPrintMdl();
            //第一组
            mModel.BusinessNum = count;
            mModel.IsBorrow = true;
            mModel.SecondSubjectId = borrow1;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = count;
            mModel.IsBorrow = false;
            mModel.SecondSubjectId = loan1;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            //第二组
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = count;
            mModel.IsBorrow = true;
            mModel.SecondSubjectId = borrow2;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);
            mModel = new ManualForPrintMdl();
            mModel.BusinessNum = count;
            mModel.IsBorrow = false;
            mModel.SecondSubjectId = loan2;
            mModel.Moeny = totalMoney;
            printLs.Add(mModel);

            DoPrint(printLs, date, paperNo, abstractMemo, totalMoney*2, rdlcPath);   //处理业务数据，组合成界面上要显示的格式
            return true;

        }

        /// <summary>
        /// Splits the entries into pages of four, giving ceil(count/4) pages; for example, 6
        /// entries give 2 pages of 4 and 2. A null or empty list prints nothing, and the callers
        /// still return true.
        /// </summary>
        private void DoPrint(List<ManualForPrintMdl> printLs, string date, string paperNo, string abstractMemo, decimal tatleMoney, string rdlcPath = "")
        {
            if (printLs == null || printLs.Count <= 0) return;
            int bigNo = printLs.Count / 4;
            if ((printLs.Count % 4) != 0)
            {
                bigNo++;
            }
            // A single page uses rdlcPath, or PlanMove.rdlc when rdlcPath is empty, and sends an
            // empty page label.
            if (bigNo <= 1)
            {
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = string.IsNullOrEmpty(rdlcPath) ? "Rdlc\\PlanMove.rdlc" : rdlcPath;
                    form.setPlanMovePara(printLs, "", date, paperNo, abstractMemo, tatleMoney);
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            else
            {
                // Each page has its own modal dialog labelled "i/n". The multi-page path always
                // loads Rdlc\PlanMove.rdlc, and every page receives the same full tatleMoney.
                for (int i = 0; i < bigNo; i++)
                {
                    List<ManualForPrintMdl> tempPrintLs = new List<ManualForPrintMdl>();
                    for (int j = 0; j < 4; j++)
                    {
                        int printIndex = 4 * i + j;
                        if (printIndex < printLs.Count)
                        {
                            tempPrintLs.Add(printLs[printIndex]);
                        }
                    }
                    using (PrintForm form = new PrintForm())
                    {
                        form.Report.ReportPath = "Rdlc\\PlanMove.rdlc";
                        form.setPlanMovePara(tempPrintLs, (i + 1) + "/" + bigNo, date, paperNo, abstractMemo, tatleMoney);
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                }
            }

        }

    }
}
