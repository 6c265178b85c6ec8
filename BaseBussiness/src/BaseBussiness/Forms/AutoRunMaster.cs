/*
 * On each query click, this form loads the chosen day's plan-business rows and settle rows from
 * the "PlanBusiness" service. It shows the business rows as a voucher panel on the second tab and
 * a per-subject day-settle summary on the third. GetDaySettleSource folds the settle rows into one
 * DaySettleMdl per FirstSubjectId, counting business, debit and credit totals and splitting each
 * amount into a cash or a transfer bucket by calling GetIsCash. The latest summary is kept in
 * daySattlels, and every panel a click creates replaces the one from the click before.
 */
using BaseBussiness.Contract;
using BaseBussiness.Ctrl;
using BaseBussiness.Mdl;
using BaseBussiness.Model;
using com.calvelia.basebusiness.model;
using Core.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class AutoRunMaster : Form
    {
        public AutoRunMaster()
        {
            InitializeComponent();
            // Dropping the first tab leaves only the voucher and day-settle tabs in the tab
            // control, so the grid page is never shown.
            xTabControl1.TabPages.Remove(tabPage1);
        }


        private void xButton1_Click(object sender, EventArgs e)
        {

            // The picker's date is split into year, month and day for the service call, scoped by
            // the session's connection code.
            var dd = ServiceUtil.GetService<IPlanBusinessServlet>("PlanBusiness").QueryPlanBusinessPacked(Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month, xDateTimePicker1.Value.Day);

            xDataGrid1.DataSource = dd;


            var data = ServiceUtil.GetService<IPlanBusinessServlet>("PlanBusiness").QueryPlanBusinessForSettle(Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month, xDateTimePicker1.Value.Day);

            // Each packed row becomes a PlanBusinessModel, whose FirstSubjectId is then filled
            // from the "first_subject_id" column of its second subject's row.
            var models = dd.Select(l => PlanBusinessModel.ToModel(l)).ToList();

            models.ForEach(l =>
            {
                var row = SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(l.SecondSubjectId);
                l.FirstSubjectId = row.Field<int>("first_subject_id");

            });

            CtrlPlanBussinessMdlItemPanel p1 = new CtrlPlanBussinessMdlItemPanel(models, CtrlPlanBussinessMdlItemPanel.itemTypeForItemPanel.MemoType);

            p1.Dock = DockStyle.Fill;
            // Disposing a control also removes it from its parent, so the old panel goes before
            // the new one is added and repeated queries keep a single panel per tab.
            if (tabPage2.Controls.Count > 0)
                tabPage2.Controls[0].Dispose();

            tabPage2.Controls.Add(p1);

            // Each settle row is looked up by the value currently held in FirstSubjectId, and that
            // field is then overwritten with the looked-up row's "first_subject_id".
            data.ForEach(l =>
            {
                var row = SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(l.FirstSubjectId);
                l.FirstSubjectId = row.Field<int>("first_subject_id");
            });

            // With no settle rows, the settlement tab and daySattlels are cleared.
            if (data != null && data.Count > 0)
            {
                daySattlels = GetDaySettleSource(data);

                CtrlPlanBussinessMdlItemPanel p = new CtrlPlanBussinessMdlItemPanel(daySattlels, CtrlPlanBussinessMdlItemPanel.itemTypeForItemPanel.SubjectType);

                p.Dock = DockStyle.Fill;
                if (tabPage3.Controls.Count > 0)
                    tabPage3.Controls[0].Dispose();

                tabPage3.Controls.Add(p);
            }
            else
            {
                daySattlels = null;
                if (tabPage3.Controls.Count > 0)
                    tabPage3.Controls[0].Dispose();
            }
        }

        /// <summary>
        /// Holds the day-settle summary from the last query; it is null when that query returned no
        /// settle rows.
        /// </summary>
        List<DaySettleMdl> daySattlels = null;


        /// <summary>
        /// Groups rows by FirstSubjectId with a linear search, in first-seen order. Example: A
        /// (subject 3, event 1, Borrow 100), B (subject 3, event 2, Lend 50) and C (subject 7,
        /// event 1, Borrow 100) give subject 3 with BusinessNum 2, BorrowCashSum 100 (event 1 has a
        /// subject-7 row) and LendMoveSum 50, plus subject 7 with BorrowCashSum 100.
        /// </summary>
        private List<DaySettleMdl> GetDaySettleSource(List<DaySettleForCheckMdl> list)
        {

            if (list == null || list.Count == 0)
            {
                return null;
            }
            List<DaySettleMdl> daySettles = new List<DaySettleMdl>();

            bool isExisted;
            DaySettleMdl model;
            foreach (DaySettleForCheckMdl mdl in list)
            {
                isExisted = false;

                foreach (DaySettleMdl day in daySettles)
                {
                    // The flag is reset on every pass and set only just before the break, so after
                    // the loop it is true only when a matching subject was found.
                    isExisted = false;
                    if (mdl.FirstSubjectId == day.FirstSubjectId)
                    { // 如果仅仅是添加，不对日结后的进行判断，尽管可能存在业务量和笔数不统一的情况，可以进行审核后补录。
                        // A row adds one to BusinessNum even when both amounts are zero, yet a row
                        // with both amounts set counts on both the debit side and the credit side.
                        day.BusinessNum += 1;

                        if (mdl.Borrow != 0)
                        {
                            day.BorrowSum += Convert.ToDecimal(mdl.Borrow);
                            day.BorrowNum += 1;
                            if (GetIsCash(mdl.EventId, mdl.FirstSubjectId, list))
                            {
                                day.BorrowCashNum += 1;
                                day.BorrowCashSum += Convert.ToDecimal(mdl.Borrow);

                            }
                            else
                            {
                                day.BorrowMoveNum += 1;
                                day.BorrowMoveSum += Convert.ToDecimal(mdl.Borrow);


                            }
                        }

                        if (mdl.Lend != 0)
                        {
                            day.LendSum += Convert.ToDecimal(mdl.Lend);
                            day.LendNum += 1;

                            if (GetIsCash(mdl.EventId, mdl.FirstSubjectId, list))
                            {
                                day.LendCashNum += 1;
                                day.LendCashSum += Convert.ToDecimal(mdl.Lend);

                            }
                            else
                            {
                                day.LendMoveNum += 1;
                                day.LendMoveSum += Convert.ToDecimal(mdl.Lend);

                            }
                        }
                        isExisted = true;
                        break;
                    }
                }

                if (!isExisted)
                {
                    // The first row of a subject creates its entry, with its name looked up by id
                    // and every cash and transfer counter zeroed before this row's amounts go in.
                    model = new DaySettleMdl
                    {
                        FirstSubjectId = mdl.FirstSubjectId,
                        FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectNameById(mdl.FirstSubjectId),
                        BusinessNum = 1,
                        CurrentNum = 0,//当下计算
                        SettleStat = 0,//查询前手动
                        State = "未结",

                        CurrentLendNum = 0,//当下计算
                        CurrentBorrowNum = 0,//当下计算
                        BorrowCashNum = 0,
                        BorrowCashSum = new decimal(0),
                        BorrowMoveNum = 0,
                        BorrowMoveSum = new decimal(0),
                        LendCashNum = 0,
                        LendCashSum = new decimal(0),
                        LendMoveNum = 0,
                        LendMoveSum = new decimal(0),

                    };

                    if (mdl.Borrow != 0)
                    {
                        model.BorrowSum = Convert.ToDecimal(mdl.Borrow);
                        model.BorrowNum = 1;

                        if (GetIsCash(mdl.EventId, mdl.FirstSubjectId, list))
                        {
                            model.BorrowCashNum = 1;
                            model.BorrowCashSum = Convert.ToDecimal(mdl.Borrow);

                        }
                        else
                        {
                            model.BorrowMoveNum = 1;
                            model.BorrowMoveSum = Convert.ToDecimal(mdl.Borrow);


                        }
                    }

                    if (mdl.Lend != 0)
                    {
                        model.LendSum = Convert.ToDecimal(mdl.Lend);

                        model.LendNum = 1;
                        if (GetIsCash(mdl.EventId, mdl.FirstSubjectId, list))
                        {
                            model.LendCashNum = 1;
                            model.LendCashSum = Convert.ToDecimal(mdl.Lend);

                        }
                        else
                        {
                            model.LendMoveNum = 1;
                            model.LendMoveSum = Convert.ToDecimal(mdl.Lend);

                        }
                    }
                    daySettles.Add(model);
                }




            }
            return daySettles;
        }

        /// <summary>
        /// Returns true when the subject is 7 or when any row in the list with the same event id
        /// has subject 7; otherwise it returns false.
        /// </summary>
        private bool GetIsCash(int eventId, int firstSubjectId, List<DaySettleForCheckMdl> list)
        {
            if (firstSubjectId == 7)
                return true;
            else
            {
                foreach (var mdl in list)
                {
                    if (mdl.EventId == eventId)
                    {
                        if (mdl.FirstSubjectId == 7)
                            return true;
                    }
                }
                return false;
            }
        }

    }
}
