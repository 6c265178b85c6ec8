/*
 * Builds a first-level subject balance report for a chosen date range and shows it inside the
 * form. The query button's handler reads per-subject Borrow and Lend figures at the start date and
 * at the day after the end date. It pairs the two readings by Id and treats them as running
 * totals, so it can derive an opening balance, the amounts for the period and a closing balance.
 * Rows are ordered by numeric code, and six category header rows are spliced in at the 2000, 3000,
 * 4000, 5000 and 6000 code boundaries. The finished list and the grand totals go to an RDLC
 * report, which is hosted in panel1 and replaces any earlier result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using Microsoft.Reporting.WinForms;
using Report.Model;
using BaseBussiness.Forms;
using BaseBussiness.Ctrl;
using System.Data;
using Convert = System.Convert;

namespace Report.Forms
{
    public partial class JournalFirstReport : Form
    {
        public JournalFirstReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does all the work in one pass: query, pair, derive balances, sort, add grand totals and
        /// category rows, then render. The grand totals are taken before any category row is added,
        /// so header rows are never counted twice.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            // These six sums become report parameters and cover detail rows only.
            Decimal sumStartBorrowRemain = 0;
            Decimal sumStartLendRemain = 0;
            Decimal sumCurrentBorrow = 0;
            Decimal sumCurrentLend = 0;
            Decimal sumEndBorrowRemain = 0;
            Decimal sumEndLendRemain = 0;
            DateTime start = DateUtil.ToDate(this.xDateTimePicker1.Value);
            // The end reading is taken for the day after the chosen end date, while the "time"
            // report parameter below still shows the chosen date itself.
            DateTime end = DateUtil.DayAfter(DateUtil.ToDate(this.xDateTimePicker2.Value));
            // Both queries use the same connection code and differ only in the year, month and day
            // passed, so each list holds one reading per subject at that point.
            List<JournalFirstMdl> dataMdl1 = ServiceUtil.GetService<IReportServlet>("Report").QueryJournalFirstByTime(Session.ConnCode, start.Year, start.Month, start.Day);
            List<JournalFirstMdl> dataMdl2 = ServiceUtil.GetService<IReportServlet>("Report").QueryJournalFirstByTime(Session.ConnCode, end.Year, end.Month, end.Day);
            // Collects each distinct Id once, in order of first appearance, taking the start list
            // first; the final row order comes later from the sort by code.
            List<int> ids = new List<int>();
            foreach (JournalFirstMdl mdl1 in dataMdl1)
            {
                JournalFirstMdl mdl = mdl1;
                if (!ids.Contains(mdl.Id))
                {
                    ids.Add(mdl.Id);
                }
            }
            foreach (JournalFirstMdl mdl1 in dataMdl2)
            {
                JournalFirstMdl mdl = mdl1;
                if (!ids.Contains(mdl.Id))
                {
                    ids.Add(mdl.Id);
                }
            }
            List<JournalFirstModel> list = new List<JournalFirstModel>();
            // For each Id, looks up its record in each list; m is filled only when the Id has an
            // end reading.
            foreach (int item in ids)
            {
                int id = item;
                JournalFirstModel m = new JournalFirstModel();
                JournalFirstMdl mdl1 = null;
                JournalFirstMdl mdl2 = null;
                // Only the first record with a matching Id is used; later duplicates in the same
                // list are ignored.
                foreach (JournalFirstMdl mdl in dataMdl1)
                {
                    if (id == mdl.Id)
                    {
                        mdl1 = mdl;
                        break;
                    }
                }
                foreach (JournalFirstMdl mdl in dataMdl2)
                {
                    if (id == mdl.Id)
                    {
                        mdl2 = mdl;
                        break;
                    }
                }
                if (mdl1 == null && mdl2 == null)
                {
                    continue;
                }
                // A subject that appears at the start but has no end reading gets no row at all,
                // so its figures are also left out of every total.
                if (mdl1 != null && mdl2 == null)
                {
                    continue;
                }
                // A subject that first appears in the end reading has an opening balance of zero,
                // and its whole end Borrow and Lend count as the period's amounts.
                if (mdl1 == null && mdl2 != null)
                {
                    m.Id = mdl2.Id;
                    // The subject lookup is called once for the name and once for the code; the
                    // Code string is what the sort and every category test below parse as an
                    // integer.
                    m.Name = FirstSubjectCtrl.GetFirstSubjectsById(mdl2.Id).Field<string>("name");
                    m.Code = FirstSubjectCtrl.GetFirstSubjectsById(mdl2.Id).Field<string>("code");

                    m.StartBorrowRemain = 0;
                    m.StartLendRemain = 0;
                    m.CurrentBorrow = Convert.ToDecimal(mdl2.Borrow);
                    m.CurrentLend = Convert.ToDecimal(mdl2.Lend);
                    // The net balance sits on the larger side only: Borrow 500 and Lend 200 give
                    // EndBorrowRemain 300 and EndLendRemain 0, while equal sides give 0 on both.
                    if (mdl2.Borrow - mdl2.Lend > 0)
                    {
                        m.EndBorrowRemain = Convert.ToDecimal(mdl2.Borrow) - Convert.ToDecimal(mdl2.Lend);
                        m.EndLendRemain = 0;
                    }
                    else
                    {
                        m.EndBorrowRemain = 0;
                        m.EndLendRemain = Convert.ToDecimal(mdl2.Lend) - Convert.ToDecimal(mdl2.Borrow);
                    }
                }
                else if (mdl1 != null && mdl2 != null)
                {
                    m.Id = mdl1.Id;
                    m.Name = FirstSubjectCtrl.GetFirstSubjectsById(mdl1.Id).Field<string>("name");
                    m.Code = FirstSubjectCtrl.GetFirstSubjectsById(mdl1.Id).Field<string>("code");

                    // When both readings exist, the opening balance is netted from the start
                    // reading in the same way as the closing balance.
                    if (mdl1.Borrow - mdl1.Lend > 0)
                    {
                        m.StartBorrowRemain = Convert.ToDecimal(mdl1.Borrow) - Convert.ToDecimal(mdl1.Lend);
                        m.StartLendRemain = 0;
                    }
                    else
                    {
                        m.StartBorrowRemain = 0;
                        m.StartLendRemain = Convert.ToDecimal(mdl1.Lend) - Convert.ToDecimal(mdl1.Borrow);
                    }
                    // Period amounts are end minus start: a start Borrow of 1000 and an end Borrow
                    // of 1500 give CurrentBorrow 500.
                    m.CurrentBorrow = Convert.ToDecimal(mdl2.Borrow) - Convert.ToDecimal(mdl1.Borrow);
                    m.CurrentLend = Convert.ToDecimal(mdl2.Lend) - Convert.ToDecimal(mdl1.Lend);
                    if (mdl2.Borrow - mdl2.Lend > 0)
                    {
                        m.EndBorrowRemain = Convert.ToDecimal(mdl2.Borrow) - Convert.ToDecimal(mdl2.Lend);
                        m.EndLendRemain = 0;
                    }
                    else
                    {
                        m.EndBorrowRemain = 0;
                        m.EndLendRemain = Convert.ToDecimal(mdl2.Lend) - Convert.ToDecimal(mdl2.Borrow);
                    }
                }
                list.Add(m);
            }
            // Sorts ascending by Code parsed as an integer; a Code that is not numeric makes
            // Convert.ToInt32 throw inside the comparer, and List.Sort then raises
            // InvalidOperationException. Rows with equal codes keep no guaranteed order.
            list.Sort((JournalFirstModel left, JournalFirstModel right) =>
            {
                if (Convert.ToInt32(left.Code) < Convert.ToInt32(right.Code))
                {
                    return -1;
                }
                else if (Convert.ToInt32(left.Code) == Convert.ToInt32(right.Code))
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            });
            // SortNo records each detail row's position before the header rows are inserted;
            // header rows keep whatever SortNo a new model has.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].SortNo = i;
            }
            // Grand totals add up the already netted detail columns, so a column's total can hold
            // figures from many subjects on both sides.
            foreach (JournalFirstModel item in list)
            {
                JournalFirstModel m = item;
                sumStartBorrowRemain += m.StartBorrowRemain;
                sumStartLendRemain += m.StartLendRemain;
                sumCurrentBorrow += m.CurrentBorrow;
                sumCurrentLend += m.CurrentLend;
                sumEndBorrowRemain += m.EndBorrowRemain;
                sumEndLendRemain += m.EndLendRemain;
            }
            // index is reused by every insert-position search below and keeps its value between
            // them.
            int index;
            // Asset header: adds up every row whose code is below 2000 and is then put at the top.
            JournalFirstModel mm = new JournalFirstModel();
            mm.Name = "一、资产类";
            for (int i = 0; i < list.Count; i++)
            {
                // A row whose Code fails to convert is skipped in this pass and does not stop the
                // loop.
                try
                {
                    if (Convert.ToInt32(list[i].Code) < 2000)
                    {
                        mm.StartBorrowRemain += list[i].StartBorrowRemain;
                        mm.StartLendRemain += list[i].StartLendRemain;
                        mm.CurrentBorrow += list[i].CurrentBorrow;
                        mm.CurrentLend += list[i].CurrentLend;
                        mm.EndBorrowRemain += list[i].EndBorrowRemain;
                        mm.EndLendRemain += list[i].EndLendRemain;
                    }
                }
                catch
                {

                }
            }
            // The group's opening totals are netted to one side: summed StartBorrowRemain 800 and
            // StartLendRemain 300 become 500 and 0. The Current columns stay gross.
            if (mm.StartBorrowRemain - mm.StartLendRemain > 0)
            {
                mm.StartBorrowRemain = mm.StartBorrowRemain - mm.StartLendRemain;
                mm.StartLendRemain = 0;
            }
            else
            {
                mm.StartLendRemain = mm.StartLendRemain - mm.StartBorrowRemain;
                mm.StartBorrowRemain = 0;
            }
            if (mm.EndBorrowRemain - mm.EndLendRemain > 0)
            {
                mm.EndBorrowRemain = mm.EndBorrowRemain - mm.EndLendRemain;
                mm.EndLendRemain = 0;
            }
            else
            {
                mm.EndLendRemain = mm.EndLendRemain - mm.EndBorrowRemain;
                mm.EndBorrowRemain = 0;
            }
            // Inserted at index 0, so every later search for an insert position passes over this
            // header first.
            list.Insert(0, mm);
            mm = new JournalFirstModel();
            // Liability header: adds up codes strictly between 2000 and 3000, so a code of exactly
            // 2000 or 3000 falls in neither category.
            mm.Name = "二、负债类";
            for (int i = 0; i < list.Count; i++)
            {

                try
                {
                    if (Convert.ToInt32(list[i].Code) > 2000 && Convert.ToInt32(list[i].Code) < 3000)
                    {
                        mm.StartBorrowRemain += list[i].StartBorrowRemain;
                        mm.StartLendRemain += list[i].StartLendRemain;
                        mm.CurrentBorrow += list[i].CurrentBorrow;
                        mm.CurrentLend += list[i].CurrentLend;
                        mm.EndBorrowRemain += list[i].EndBorrowRemain;
                        mm.EndLendRemain += list[i].EndLendRemain;
                    }
                }
                catch
                {

                }
            }
            if (mm.StartBorrowRemain - mm.StartLendRemain > 0)
            {
                mm.StartBorrowRemain = mm.StartBorrowRemain - mm.StartLendRemain;
                mm.StartLendRemain = 0;
            }
            else
            {
                mm.StartLendRemain = mm.StartLendRemain - mm.StartBorrowRemain;
                mm.StartBorrowRemain = 0;
            }
            if (mm.EndBorrowRemain - mm.EndLendRemain > 0)
            {
                mm.EndBorrowRemain = mm.EndBorrowRemain - mm.EndLendRemain;
                mm.EndLendRemain = 0;
            }
            else
            {
                mm.EndLendRemain = mm.EndLendRemain - mm.EndBorrowRemain;
                mm.EndBorrowRemain = 0;
            }
            // Finds the first row with a code above 2000; if none exists, index ends at list.Count
            // and the header is appended at the end.
            for (index = 0; index < list.Count; index++)
            {
                try
                {
                    if (Convert.ToInt32(list[index].Code) > 2000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            // The header is inserted before the first liability row, which shifts every later row
            // down one place.
            list.Insert(index, mm);
            mm = new JournalFirstModel();
            // Common-category header: the same rules apply with the range 3000 to 4000, both ends
            // excluded.
            mm.Name = "三、共同类";
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    if (Convert.ToInt32(list[i].Code) > 3000 && Convert.ToInt32(list[i].Code) < 4000)
                    {
                        mm.StartBorrowRemain += list[i].StartBorrowRemain;
                        mm.StartLendRemain += list[i].StartLendRemain;
                        mm.CurrentBorrow += list[i].CurrentBorrow;
                        mm.CurrentLend += list[i].CurrentLend;
                        mm.EndBorrowRemain += list[i].EndBorrowRemain;
                        mm.EndLendRemain += list[i].EndLendRemain;
                    }
                    // The early exit relies on the ascending sort: once a code passes 4000, no
                    // later row can fall in this range.
                    if (Convert.ToInt32(list[i].Code) > 4000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            if (mm.StartBorrowRemain - mm.StartLendRemain > 0)
            {
                mm.StartBorrowRemain = mm.StartBorrowRemain - mm.StartLendRemain;
                mm.StartLendRemain = 0;
            }
            else
            {
                mm.StartLendRemain = mm.StartLendRemain - mm.StartBorrowRemain;
                mm.StartBorrowRemain = 0;
            }
            if (mm.EndBorrowRemain - mm.EndLendRemain > 0)
            {
                mm.EndBorrowRemain = mm.EndBorrowRemain - mm.EndLendRemain;
                mm.EndLendRemain = 0;
            }
            else
            {
                mm.EndLendRemain = mm.EndLendRemain - mm.EndBorrowRemain;
                mm.EndBorrowRemain = 0;
            }
            // The header goes before the first code above 3000; the liability header already
            // inserted has no code that stops this search.
            for (index = 0; index < list.Count; index++)
            {
                try
                {
                    if (Convert.ToInt32(list[index].Code) > 3000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            list.Insert(index, mm);
            mm = new JournalFirstModel();
            // Owner's equity header for codes strictly between 4000 and 5000, handled the same way
            // as the groups before it.
            mm.Name = "四、所有者权益类";
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    if (Convert.ToInt32(list[i].Code) > 4000 && Convert.ToInt32(list[i].Code) < 5000)
                    {
                        mm.StartBorrowRemain += list[i].StartBorrowRemain;
                        mm.StartLendRemain += list[i].StartLendRemain;
                        mm.CurrentBorrow += list[i].CurrentBorrow;
                        mm.CurrentLend += list[i].CurrentLend;
                        mm.EndBorrowRemain += list[i].EndBorrowRemain;
                        mm.EndLendRemain += list[i].EndLendRemain;
                    }
                    if (Convert.ToInt32(list[i].Code) > 5000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            if (mm.StartBorrowRemain - mm.StartLendRemain > 0)
            {
                mm.StartBorrowRemain = mm.StartBorrowRemain - mm.StartLendRemain;
                mm.StartLendRemain = 0;
            }
            else
            {
                mm.StartLendRemain = mm.StartLendRemain - mm.StartBorrowRemain;
                mm.StartBorrowRemain = 0;
            }
            if (mm.EndBorrowRemain - mm.EndLendRemain > 0)
            {
                mm.EndBorrowRemain = mm.EndBorrowRemain - mm.EndLendRemain;
                mm.EndLendRemain = 0;
            }
            else
            {
                mm.EndLendRemain = mm.EndLendRemain - mm.EndBorrowRemain;
                mm.EndBorrowRemain = 0;
            }
            // The insert position is the first code above 4000, or the end of the list when there
            // is none.
            for (index = 0; index < list.Count; index++)
            {
                try
                {
                    if (Convert.ToInt32(list[index].Code) > 4000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            list.Insert(index, mm);
            mm = new JournalFirstModel();
            // Cost header for codes strictly between 5000 and 6000.
            mm.Name = "五、成本类";
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    if (Convert.ToInt32(list[i].Code) > 5000 && Convert.ToInt32(list[i].Code) < 6000)
                    {
                        mm.StartBorrowRemain += list[i].StartBorrowRemain;
                        mm.StartLendRemain += list[i].StartLendRemain;
                        mm.CurrentBorrow += list[i].CurrentBorrow;
                        mm.CurrentLend += list[i].CurrentLend;
                        mm.EndBorrowRemain += list[i].EndBorrowRemain;
                        mm.EndLendRemain += list[i].EndLendRemain;
                    }
                    if (Convert.ToInt32(list[i].Code) > 6000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            if (mm.StartBorrowRemain - mm.StartLendRemain > 0)
            {
                mm.StartBorrowRemain = mm.StartBorrowRemain - mm.StartLendRemain;
                mm.StartLendRemain = 0;
            }
            else
            {
                mm.StartLendRemain = mm.StartLendRemain - mm.StartBorrowRemain;
                mm.StartBorrowRemain = 0;
            }
            if (mm.EndBorrowRemain - mm.EndLendRemain > 0)
            {
                mm.EndBorrowRemain = mm.EndBorrowRemain - mm.EndLendRemain;
                mm.EndLendRemain = 0;
            }
            else
            {
                mm.EndLendRemain = mm.EndLendRemain - mm.EndBorrowRemain;
                mm.EndBorrowRemain = 0;
            }
            // The insert position is the first code above 5000.
            for (index = 0; index < list.Count; index++)
            {
                try
                {
                    if (Convert.ToInt32(list[index].Code) > 5000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            list.Insert(index, mm);
            mm = new JournalFirstModel();
            // Profit and loss header for codes strictly between 6000 and 7000. Codes of 7000 and
            // above are still listed as detail rows but belong to no category.
            mm.Name = "六、损益类";
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    if (Convert.ToInt32(list[i].Code) > 6000 && Convert.ToInt32(list[i].Code) < 7000)
                    {
                        mm.StartBorrowRemain += list[i].StartBorrowRemain;
                        mm.StartLendRemain += list[i].StartLendRemain;
                        mm.CurrentBorrow += list[i].CurrentBorrow;
                        mm.CurrentLend += list[i].CurrentLend;
                        mm.EndBorrowRemain += list[i].EndBorrowRemain;
                        mm.EndLendRemain += list[i].EndLendRemain;
                    }
                    if (Convert.ToInt32(list[i].Code) > 7000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            if (mm.StartBorrowRemain - mm.StartLendRemain > 0)
            {
                mm.StartBorrowRemain = mm.StartBorrowRemain - mm.StartLendRemain;
                mm.StartLendRemain = 0;
            }
            else
            {
                mm.StartLendRemain = mm.StartLendRemain - mm.StartBorrowRemain;
                mm.StartBorrowRemain = 0;
            }
            if (mm.EndBorrowRemain - mm.EndLendRemain > 0)
            {
                mm.EndBorrowRemain = mm.EndBorrowRemain - mm.EndLendRemain;
                mm.EndLendRemain = 0;
            }
            else
            {
                mm.EndLendRemain = mm.EndLendRemain - mm.EndBorrowRemain;
                mm.EndBorrowRemain = 0;
            }

            // The insert position is the first code above 6000, which puts this last header after
            // the cost rows.
            for (index = 0; index < list.Count; index++)
            {
                try
                {
                    if (Convert.ToInt32(list[index].Code) > 6000)
                    {
                        break;
                    }
                }
                catch
                {

                }
            }
            list.Insert(index, mm);
            // The report form is built new on every click and fed the list, now holding detail
            // rows and the six headers.
            PrintForm Report = new PrintForm();
            // The name "DataSet1" must match the dataset name in the report definition for the
            // list to bind.
            Report.Report.DataSources.Add(new ReportDataSource("DataSet1", list));
            Report.Report.ReportPath = @"Rdlc\JournalFirst.rdlc";
            // Dates are built from the raw picker values as year/month/day with no zero padding,
            // for example a month of 4 and a day of 5 give ".../4/5". The totals are passed as
            // plain decimal strings.
            ReportParameter[] ps = {
                                       new ReportParameter("startTime",this.xDateTimePicker1.Value.Year + "/" +this.xDateTimePicker1.Value.Month + "/" +this.xDateTimePicker1.Value.Day),
                                        new ReportParameter("time",this.xDateTimePicker2.Value.Year + "/" +this.xDateTimePicker2.Value.Month + "/" +this.xDateTimePicker2.Value.Day),
                                        new ReportParameter("CompanyName",Session.CompanyName),
                                        new ReportParameter("sumStartBorrowRemain",sumStartBorrowRemain.ToString()),
                                        new ReportParameter("sumStartLendRemain",sumStartLendRemain.ToString()),
                                        new ReportParameter("sumCurrentBorrow",sumCurrentBorrow.ToString()),
                                        new ReportParameter("sumCurrentLend",sumCurrentLend.ToString()),
                                        new ReportParameter("sumEndBorrowRemain",sumEndBorrowRemain.ToString()),
                                        new ReportParameter("sumEndLendRemain",sumEndLendRemain.ToString())
                                   };
            // Each parameter name here must be declared in the report definition, or the call
            // fails.
            Report.Report.SetParameters(ps);
            Report.RefreshReport();
            // A Form can only be added to another control's Controls collection once TopLevel is
            // false; removing the border and docking it make it fill panel1 like an ordinary
            // control.
            Report.FormBorderStyle = FormBorderStyle.None;
            Report.TopLevel = false;
            Report.Dock = DockStyle.Fill;
            // Clearing the panel first removes any report from an earlier query, so only the
            // latest result is shown.
            panel1.Controls.Clear();
            panel1.Controls.Add(Report);
            Report.Show();
        }
    }
}
