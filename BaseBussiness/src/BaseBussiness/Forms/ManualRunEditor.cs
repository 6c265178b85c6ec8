/*
 * Drives a manual batch-run screen for the day picked in dtpTime. After the user confirms a query,
 * it asks the ManualRun and DaySettle services for earlier results, writes a run result for the
 * day, builds the day's ordered list of run items and shows them four at a time in the left slots.
 * Clicking a slot either shows that item's stored result or starts the item on the server, then
 * polls for its record on a BackgroundWorker. The completion handler writes the outcome back into
 * source, records the day as successful once every item has Result 0, and rebinds the slots. The
 * handlers share source, position, isCurrentDaySettleCompleted and DetailState, and source stays
 * null until a query has run.
 */
using System.Reflection;
using BaseBussiness.Mdl;
using com.calvelia.manual.contract;
using Core.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using com.calvelia.manual.model;
using System.Threading;
using System.Linq;
using BaseBussiness.Model;
using System.ComponentModel;
using Core.Controls;

namespace BaseBussiness.Forms
{
    public partial class ManualRunEditor : EditForm
    {
        /// <summary>
        /// Pause in milliseconds between polls in t_DoWork; with its cap of 10 polls, a wait lasts
        /// at most about 20 seconds.
        /// </summary>
        private const int SLEEP_TIME = 2000;

        public ManualRunEditor()
        {
            InitializeComponent();

            // The order of adding fixes the slot index BindLeft uses: index 0 is the top item and
            // index 3 the bottom one, matching their vertical placement.
            leftItems.Add(manualRunItem1);
            leftItems.Add(manualRunItem2);
            leftItems.Add(manualRunItem3);
            leftItems.Add(manualRunItem4);

            // All four slots share one click handler, which tells them apart by the clicked item's
            // Data.
            foreach (var l in leftItems)
            {
                l.click_event += new ManualRunItem.ManualRunItemClickEvent(ManualRunEditor_click_event);
            }

            this.ShowMsgEvent += ShowMsg;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Nothing below runs unless the user answers OK to the confirmation, which warns that
            // a manual run record will be created.
            if (MessageBox.Show("是否要进行手动跑批操作，点击确定后会产生手动跑批记录，不再进行自动跑批。点击取消返回。", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                var re = ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                    .GetRunResultByTimeAndResultSuccessed(Session.ConnCode,
                    dtpTime.Value.Year,
                    dtpTime.Value.Month,
                    dtpTime.Value.Day);

                if (re)
                {
                    MessageBox.Show(dtpTime.Value.ToString() + "已跑批成功");
                }

                // Cached for the click handler, which uses it to decide whether an item may run
                // before or after the day settle.
                isCurrentDaySettleCompleted = ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                    .GetCurrentDaySettleByTimeAndResultSuccessed(Session.ConnCode,
                    dtpTime.Value.Year,
                    dtpTime.Value.Month,
                    dtpTime.Value.Day);

                List<string> times = ServiceUtil.GetService<IDaySettleServlet>("DaySettle")
                    .QueryDateTimeForDaySettleNotCompleted(Session.ConnCode);

                // && binds tighter than ||, so the warning shows when exactly one unfinished
                // settle day is returned and it is not the picked day, or when more than one is
                // returned. The day string is built without zero padding, e.g. year-3-5 for day 5
                // of month 3.
                if (times != null && times.Count == 1 && !times[0].Equals(dtpTime.Value.Year + "-"
                    + dtpTime.Value.Month + "-" + dtpTime.Value.Day) || (times != null && times.Count > 1))
                {
                    using (var form = new NoticForm())
                    {
                        MessageBox.Show("之前有无效日结请谨慎操作");
                    }
                }

                times = ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                     .QueryRunResultForTimeByResultFailure(Session.ConnCode);

                // Same test as the settle check above, applied to days whose earlier runs failed.
                if (times != null && times.Count == 1 && !times[0].Equals(dtpTime.Value.Year + "-"
                    + dtpTime.Value.Month + "-" + dtpTime.Value.Day) || (times != null && times.Count > 1))
                {
                    using (var form = new NoticForm())
                    {
                        MessageBox.Show("之前有无效跑批请谨慎操作");
                    }
                }

                // Records a run result for the picked day, passing whether it had already
                // succeeded (re); a later true result is written only once every item succeeds.
                ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                    .InsertAutoRunResult(Session.ConnCode,
                    dtpTime.Value.Year,
                    dtpTime.Value.Month,
                    dtpTime.Value.Day,
                    re);

                //列出当天需要跑批的项
                List<int> runtypes = new List<int>();

                runtypes.Add(109);  //每日执行

                if (dtpTime.Value.Day == 20)    //20日执行
                {
                    runtypes.Add(110);
                }

                DateTime clacLDate = new DateTime(dtpTime.Value.Year, dtpTime.Value.Month, dtpTime.Value.Day); //计算月末


                // Adding one day to the last day of a month moves into the next month, so the
                // month numbers differ only on month end.
                if (dtpTime.Value.Month != clacLDate.AddDays(1).Month)  //月末执行
                {
                    runtypes.Add(111);
                }

                // Month % 3 == 0 holds only for months 3, 6, 9 and 12.
                if (dtpTime.Value.Month % 3 == 0 && dtpTime.Value.Day == 20) //季末20日执行
                {
                    runtypes.Add(112);
                }

                if (dtpTime.Value.Month % 3 == 0 && dtpTime.Value.Day == 21) //季末21日执行
                {
                    runtypes.Add(147);
                }

                if (dtpTime.Value.Month == 12 && dtpTime.Value.Day == 31) //年末执行
                {
                    runtypes.Add(113);
                }

                List<ManualRunMdl> manualRunItemList = ServiceUtil.GetService<IManualRunServlet>("ManualRun").QueryRunByTime(runtypes.ToArray());

                // Items with a higher Rank come first, and that order is the run order the click
                // handler enforces.
                manualRunItemList = manualRunItemList.OrderByDescending(t => t.Rank).ToList();

                List<AutoRunMdl> autoRunItemList = ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                    .QueryAutoRunByTime(Session.ConnCode,
                    dtpTime.Value.Year,
                    dtpTime.Value.Month,
                    dtpTime.Value.Day);

                // Replaced on every query; position is not reset here, so BindLeft starts from
                // whatever window offset was already scrolled to.
                source = new List<ManualRunModel>();

                int count = 0;

                foreach (var item in manualRunItemList)
                {
                    var m = new ManualRunModel();
                    m.Id = item.Id;
                    m.Memo = item.Memo;
                    // Position is the 1-based place in the list over the total, e.g. "2/5" for the
                    // second of five items.
                    m.Position = (++count).ToString() + "/" + manualRunItemList.Count;
                    m.Rank = item.Rank;
                    m.Window = item.Window;
                    m.IsAferDaySettle = item.IsAferDaySettle;
                    m.IsNotice = item.IsNotice;
                    // Result 0 means a stored successful record, -1 a stored failure, and 1 no
                    // record yet, which makes the item runnable on click.
                    var auto_result = autoRunItemList.Where(t => t.ItemId == item.Id).ToList();
                    if (auto_result != null && auto_result.Count > 0)
                    {
                        m.Result = auto_result.First().Result ? 0 : -1;
                    }
                    else
                    {
                        m.Result = 1;
                    }

                    source.Add(m);
                }

                BindLeft();
            }
        }

        private void BindLeft()
        {
            // Fills the four slots from the window starting at position; a slot past the end of
            // source is bound to null, so with three items the fourth slot is empty.
            for (int i = 0; i < 4; i++)
            {
                if (position + i < source.Count)
                {
                    leftItems[i].DataBind(source[i + position]);
                }
                else
                {
                    leftItems[i].DataBind(null);
                }
            }
        }
        private int detailState = 0;
        private object detailStateLock = new object();
        /// <summary>
        /// Lock-guarded flag: 1 while an item is executing, 0 otherwise. It is set before the
        /// worker starts and cleared in the completion handler.
        /// </summary>
        private int DetailState
        {
            get
            {
                lock (detailStateLock)
                {
                    return detailState;
                }
            }
            set
            {
                lock (detailStateLock)
                {
                    detailState = value;
                }
            }
        }

        private void ManualRunEditor_click_event(object obj)
        {
            this.manualRunDetialPanel1.Clear();
            var item = obj as ManualRunItem;
            if (item == null || item.Data == null || source == null)
                return;
            int itemId = item.Data.Id;
            int idx = 0;
            for (; idx < source.Count; idx++)
            {
                if (this.source[idx].Id == itemId)
                {
                    break;
                }
            }

            // idx now points at the item before the clicked one; clicking the third item (idx 2)
            // checks idx 1. If the Id is not found, the loop leaves idx at source.Count, so the
            // check falls on the last item.
            idx--;

            // Earlier items must have Result 0 first; for the example above the message names
            // "2/n", since idx is incremented back to a 1-based position.
            if (idx >= 0 && this.source[idx].Result != 0)
            {
                MessageBox.Show("请先完成 " + (++idx) + "/" + source.Count + " 单元");
                return;
            }
            // An item already run successfully is only displayed from its stored record and is not
            // executed again.
            if (item.Data.Result == 0)  //看以前的结果
            {
                var m = ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                    .GetAutoRunByTimeAndItemId(Session.ConnCode,
                    dtpTime.Value.Year,
                    dtpTime.Value.Month,
                    dtpTime.Value.Day,
                    item.GetId());

                if (m != null)
                {
                    BindDetailPanel(item.Data, m.Memo);
                }
                else
                {
                    MessageBox.Show("程序意外终止，请重新打开界面再试");
                }
            }
            else  //执行
            {
                // Only one item may run at a time, since the worker and the panel's busy picture
                // are per form.
                if (this.DetailState != 0)
                {
                    MessageBox.Show("有单元正在执行，请稍后");
                    return;
                }

                // Items flagged IsAferDaySettle need the day settle done; the check after this one
                // rejects the other items once it is done.
                if (item.Data.IsAferDaySettle && !isCurrentDaySettleCompleted)
                {
                    MessageBox.Show("此项需要日结后方可进行");
                    return;
                }

                if (!item.Data.IsAferDaySettle && isCurrentDaySettleCompleted)
                {
                    MessageBox.Show("此项需要在日结前运行，但当日日结已运行。请使用日结作废功能作废当日日结，而后重新日结");
                    return;
                }

                // Marks the form busy and shows the panel's busy picture before the server call,
                // so a second click is refused.
                this.DetailState = 1;
                this.manualRunDetialPanel1.PicVisible = true;

                //执行
                ServiceUtil.GetService<com.calvelia.manual.contract.IManualRunServlet>("ManualRun").Execute(
                    item.Data.Id,
                    dtpTime.Value.ToString(),
                    Session.OperCode,
                    Session.ConnCode);

                // Execute only starts the item; the worker polls for its result record and hands
                // it to t_RunWorkerCompleted as e.Result.
                BackgroundWorker t = new BackgroundWorker();
                t.DoWork += new DoWorkEventHandler(t_DoWork);
                t.RunWorkerCompleted += new RunWorkerCompletedEventHandler(t_RunWorkerCompleted);
                t.RunWorkerAsync(item);
            }
        }

        private void t_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in t_DoWork, such as a bad argument, arrives here and closes the
            // form.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                this.Close();
                return;
            }

            // Null when the worker's ten polls found no record.
            var model = e.Result as AutoRunMdl;

            if (model == null)
            {
                MessageBox.Show("程序意外终止，请重新打开界面再试");
                this.Close();
                return;
            }

            this.DetailState = 0;
            this.manualRunDetialPanel1.PicVisible = false;

            ManualRunModel manualRunItem = null;

            // Every entry with a matching Id is updated, using the same 0 / -1 mapping as the
            // query.
            for (int i = 0; i < this.source.Count; i++)
            {
                if (this.source[i].Id == model.ItemId)
                {
                    manualRunItem = this.source[i];
                    this.source[i].Result = model.Result ? 0 : -1;
                }
            }

            if (manualRunItem == null)
            {
                MessageBox.Show("程序意外终止，请重新打开界面再试");
                this.Close();
                return;
            }

            this.BindDetailPanel(manualRunItem, model.Memo);

            bool rIsSuccessed = true;

            // The day counts as successful only when every item in source has Result 0; any -1 or
            // 1 stops the scan.
            foreach (var item in this.source)
            {
                if (item.Result != 0)
                {
                    rIsSuccessed = false;
                    break;
                }
            }

            if (rIsSuccessed)
            {
                ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                    .InsertAutoRunResult(Session.ConnCode,
                    dtpTime.Value.Year,
                    dtpTime.Value.Month,
                    dtpTime.Value.Day,
                    true);
            }

            // Rebinding refreshes the slots so the new Result shows on the item just run.
            this.BindLeft();
        }

        private void BindDetailPanel(ManualRunModel model, string memo)
        {
            // The detail view type is resolved at run time from the item's Window name inside the
            // BaseBussiness.Forms namespace of BaseBussiness.dll.
            Assembly assembly = Assembly.LoadFrom("BaseBussiness.dll");

            Type t = assembly.GetType("BaseBussiness.Forms." + model.Window);

            ManualDetailItem manualRunDetailItem = Activator.CreateInstance(t) as ManualDetailItem;

            // A type that is not a ManualDetailItem yields null from the as cast and closes the
            // form.
            if (manualRunDetailItem == null)
            {
                MessageBox.Show("程序意外终止，请重新打开界面再试");
                this.Close();
                return;
            }

            // Time and Obj are set before Init(memo) runs and before the control is placed in the
            // panel.
            manualRunDetailItem.Time = this.dtpTime.Value;

            manualRunDetailItem.Obj = model;

            manualRunDetailItem.Init(memo);
            this.manualRunDetialPanel1.AddControl(manualRunDetailItem);
        }

        private void t_DoWork(object sender, DoWorkEventArgs e)
        {
            ManualRunItem manualRunItem = e.Argument as ManualRunItem;
            if (manualRunItem == null)
            {
                throw new Exception("参数传递失败，请重新打开界面再试");
            }
            bool isQueryOK = false;
            int queryCount = 0;
            // Waits first and then queries, up to 10 times; the first non-null record becomes
            // e.Result and ends the loop.
            do
            {
                System.Threading.Thread.Sleep(SLEEP_TIME);
                AutoRunMdl execute_result = ServiceUtil.GetService<IManualRunServlet>("ManualRun")
                    .GetAutoRunByTimeAndItemId(Session.ConnCode,
                    dtpTime.Value.Year,
                    dtpTime.Value.Month,
                    dtpTime.Value.Day,
                    manualRunItem.GetId());
                if (execute_result != null)
                {
                    e.Result = execute_result;
                    isQueryOK = true;
                    break;
                }

                queryCount++;
            } while (queryCount < 10);

            // When no record was found e.Result stays null, and the completion handler treats that
            // as a failure and closes the form.
            if (!isQueryOK)
            {
                MessageBox.Show("查询失败，请重新打开界面再试");
            }
        }

        delegate void degShowMsg(string s);
        event degShowMsg ShowMsgEvent;
        /// <summary>
        /// Handler for ShowMsgEvent, hooked up in the constructor; it shows the text in a message
        /// box.
        /// </summary>
        void ShowMsg(string msg)
        {
            System.Windows.Forms.MessageBox.Show(msg);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (source == null)
                return;
            // The window cannot scroll above the first item.
            if (this.position == 0)
                return;
            position--;

            this.BindLeft();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (source == null)
                return;
            // The last window start is source.Count - 4, so the bottom slot shows the last item;
            // with four or fewer items the limit is zero or below and scrolling is refused.
            if (this.position >= source.Count - 4)
                return;
            position++;

            this.BindLeft();
        }

        /// <summary>
        /// The four left slots in top-to-bottom order, filled in the constructor.
        /// </summary>
        List<ManualRunItem> leftItems = new List<ManualRunItem>();

        bool isCurrentDaySettleCompleted = false;

        /// <summary>
        /// Index in source of the item shown in the top slot.
        /// </summary>
        int position = 0;

        List<ManualRunModel> source;

        private void ManualRunEditor_Load(object sender, EventArgs e)
        {
            // Caps the picker at the server's current time, so a future day cannot be chosen.
            dtpTime.MaxDate = Session.ServerTime;
        }
    }
}
