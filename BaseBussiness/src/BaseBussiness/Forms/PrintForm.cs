/*
 * Fills report parameters for many local report layouts shown in a ReportViewer preview window. A
 * caller first loads a report definition through Report. It then calls one Set*Param or set*Para
 * method, whose parameter names must match that definition, and finally calls RefreshReport. Each
 * setter builds a fresh list of ReportParameter values from its arguments, from Session values,
 * and from subject names looked up through FirstSubjectCtrl and SecondSubjectCtrl, then applies
 * the whole list in one SetParameters call. Most setters come in pairs: one parses a caller date
 * string, the other stamps Session.ServerTime. After the viewer finishes rendering, the report is
 * rendered again to PDF and saved under a TmpData folder.
 */
using Core.Framework;
using BaseBussiness.Ctrl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Common.Util;
using Convert = Core.Framework.Convert;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// Window that owns a single docked ReportViewer. Every setter writes into that viewer's
    /// LocalReport, so one instance shows one report at a time. A later setter call overwrites the
    /// values of every parameter name it passes.
    /// </summary>
    public class PrintForm : Form
    {
        /// <summary>
        /// Created in InitializeComponent and docked to fill the window, with its find and zoom
        /// controls hidden. Its RenderingComplete event is wired there to
        /// reportViewer1_RenderingComplete, so every finished rendering also produces a PDF file.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hands callers the viewer's LocalReport so they can load the report definition and any
        /// data sources before calling a setter. SetParameters checks each name against the loaded
        /// definition. A setter called before a definition is loaded, or one passing a name the
        /// definition lacks, therefore fails.
        /// </summary>
        public LocalReport Report
        {
            get
            {
                return reportViewer1.LocalReport;
            }
        }
        /// <summary>
        /// InitializeComponent has to run here first, because it creates reportViewer1, which
        /// Report and every setter dereference.
        /// </summary>
        public PrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the form's Load event, so the viewer is put into local processing before it is
        /// first shown. That is the mode that uses the LocalReport the setters fill.
        /// </summary>
        private void PrintForm_Load(object sender, EventArgs e)
        {
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
        }

        /// <summary>
        /// Call this after the definition is loaded and a setter has run. When the viewer finishes
        /// this rendering, reportViewer1_RenderingComplete also writes a PDF copy.
        /// </summary>
        public void RefreshReport()
        {
            reportViewer1.RefreshReport();
        }
        public void InitForm()
        {
        }

        #region new function
        /// <summary>
        /// Fills a header plus one numbered line per id in lendSecondSubjectId. The header holds
        /// the operator from Session.OperName, the name column of the row FirstSubjectCtrl returns
        /// for firstSecondSubjectId, the parsed date, the paper number, the memo, the total and the
        /// ToCapital text of that total. lendMoney is read at the same index as the id array, so it
        /// must have at least as many entries or indexing throws.
        /// </summary>
        public void SetNormalInParam(int firstSecondSubjectId, String abstractMemo, int[] lendSecondSubjectId, decimal[] lendMoney, decimal money, String paperNo, String date)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            // Session.OperName is read at call time, so the printed operator is whoever the
            // session holds when the setter runs, not when the preview is shown.
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operName", Session.OperName));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("secondSubjectName", FirstSubjectCtrl.GetFirstSubjectsById(firstSecondSubjectId).Field<String>("name")));
            // System.Convert.ToDateTime parses with the current culture. A null string yields
            // DateTime.MinValue, and text it cannot parse throws FormatException before
            // SetParameters is reached, so none of these parameters are applied. ToShortDateString
            // then formats with the current culture's short pattern.
            lsReportParameter.Add(new ReportParameter("date", System.Convert.ToDateTime(date).ToShortDateString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("no",paperNo ));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", abstractMemo));
            // The third FormatNum argument is true only when the total is negative. The same
            // unmodified total also goes to ToCapital for bigCapital, so both printed forms always
            // describe one value.
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Convert.FormatNum(money, true, money < 0)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Convert.ToCapital(money)));

            // Line i produces first{i}, second{i} and money{i}. For example, two ids yield first0,
            // second0, money0, first1, second1 and money1. Because SetParameters rejects names the
            // definition lacks, the number of ids cannot exceed the lines the loaded layout
            // declares. An empty array produces only the header.
            for (int i = 0; i < lendSecondSubjectId.Count(); i++ )
            {
                // The first-level name takes two lookups. The second subject row supplies
                // first_subject_id, which is then used to fetch the first subject row and read its
                // name column.
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(lendSecondSubjectId[i]).Field<int>("first_subject_id")).Field<String>("name")));
                // The second-level name comes from a separate call, GetSecondSubjectNameById. Each
                // line therefore queries SecondSubjectCtrl twice for the same id.
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(lendSecondSubjectId[i])));
                // Line amounts pass false as FormatNum's second argument, whereas the header total
                // passes true. The negative flag is worked out per amount, so one negative line
                // does not affect the others.
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money" + i.ToString(), Convert.FormatNum(lendMoney[i], false, lendMoney[i] < 0)));
            }
            // All parameters are applied in this single call. Any lookup or parse that throws
            // above therefore leaves the report's existing parameter values as they were.
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Builds the same header and lines as the overload above, except that the date is
        /// Session.ServerTime, so no caller string is parsed and no FormatException can arise from
        /// the date.
        /// </summary>
        public void SetNormalInParam(int firstSecondSubjectId, String abstractMemo, int[] lendSecondSubjectId, decimal[] lendMoney, decimal money, String paperNo)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operName", Session.OperName));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("secondSubjectName", FirstSubjectCtrl.GetFirstSubjectsById(firstSecondSubjectId).Field<String>("name")));
            // Server time rather than the local clock, so every workstation prints the same date
            // for the same moment.
            lsReportParameter.Add(new ReportParameter("date", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("no", paperNo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", abstractMemo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Convert.FormatNum(money, true, money < 0)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Convert.ToCapital(money)));

            for (int i = 0; i < lendSecondSubjectId.Count(); i++)
            {
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(lendSecondSubjectId[i]).Field<int>("first_subject_id")).Field<String>("name")));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(lendSecondSubjectId[i])));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money" + i.ToString(), Convert.FormatNum(lendMoney[i], false, lendMoney[i] < 0)));
            }
            Report.SetParameters(lsReportParameter.ToArray());
        }


        /// <summary>
        /// Builds the same header and numbered first/second/money lines as SetNormalInParam, but
        /// walks borrowSecondSubjectId. Amounts are taken from lendMoney at the same index, so that
        /// array must be at least as long as the id array.
        /// </summary>
        public void SetNormalOutParam(int firstSecondSubjectId, String abstractMemo, int[] borrowSecondSubjectId, decimal[] lendMoney, decimal money, String paperNo, String date)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operName", Session.OperName));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("secondSubjectName", FirstSubjectCtrl.GetFirstSubjectsById(firstSecondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("date", System.Convert.ToDateTime(date).ToShortDateString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("no", paperNo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", abstractMemo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Convert.FormatNum(money, true, money < 0)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Convert.ToCapital(money)));

            // One line per id; the line count follows the id array, not the amount array.
            for (int i = 0; i < borrowSecondSubjectId.Count(); i++)
            {
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(borrowSecondSubjectId[i]).Field<int>("first_subject_id")).Field<String>("name")));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(borrowSecondSubjectId[i])));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money" + i.ToString(), Convert.FormatNum(lendMoney[i], false, lendMoney[i] < 0)));
            }
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Same output as the overload above, dated with Session.ServerTime instead of a parsed
        /// caller string.
        /// </summary>
        public void SetNormalOutParam(int firstSecondSubjectId, String abstractMemo, int[] borrowSecondSubjectId, decimal[] lendMoney, decimal money, String paperNo)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operName", Session.OperName));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("secondSubjectName", FirstSubjectCtrl.GetFirstSubjectsById(firstSecondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("date", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("no", paperNo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", abstractMemo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Convert.FormatNum(money, true, money < 0)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Convert.ToCapital(money)));

            for (int i = 0; i < borrowSecondSubjectId.Count(); i++)
            {
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(borrowSecondSubjectId[i]).Field<int>("first_subject_id")).Field<String>("name")));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(borrowSecondSubjectId[i])));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money" + i.ToString(), Convert.FormatNum(lendMoney[i], false, lendMoney[i] < 0)));
            }
            Report.SetParameters(lsReportParameter.ToArray());
        }


        /// <summary>
        /// Lays out borrow lines first and lend lines after them on one shared numbering, so names
        /// never collide. i runs through borrowSecondSubjectId, then keeps counting while j walks
        /// lendSecondSubjectId. With two borrow ids and one lend id, the names are
        /// first0/second0/borrow0, first1/second1/borrow1, then first2/second2/lend2. Each line
        /// index carries exactly one amount name, borrow or lend, depending on which loop produced
        /// it.
        /// </summary>
        public void SetNormalMoveParam(String abstractMemo, int[] borrowSecondSubjectId, int[] lendSecondSubjectId, decimal[] borrowMoney, decimal[] lendMoney, decimal money, String paperNo, String date)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operName", Session.OperName));
            lsReportParameter.Add(new ReportParameter("date", System.Convert.ToDateTime(date).ToShortDateString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("no", paperNo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", abstractMemo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Convert.FormatNum(money, true, money < 0)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Convert.ToCapital(money)));


            // Declared outside both loops so its value after the borrow loop, equal to the borrow
            // count, becomes the first suffix of the lend loop.
            int i = 0;

            for (i = 0; i < borrowSecondSubjectId.Count(); i++)
            {
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(borrowSecondSubjectId[i]).Field<int>("first_subject_id")).Field<String>("name")));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(borrowSecondSubjectId[i])));
                // Borrow amounts are indexed by i, so borrowMoney needs at least as many entries
                // as borrowSecondSubjectId.
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrow" + i.ToString(), Convert.FormatNum(borrowMoney[i], false, borrowMoney[i]<0)));
            }

            // j indexes the lend arrays while i supplies the name suffix. Both advance together,
            // so i finishes at borrow count plus lend count. With no borrow ids, lend lines start
            // at suffix 0.
            for (int j = 0; j < lendSecondSubjectId.Count(); j++, i++)
            {
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(lendSecondSubjectId[j]).Field<int>("first_subject_id")).Field<String>("name")));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(lendSecondSubjectId[j])));
                // lendMoney is indexed by j, not i, so it only needs as many entries as
                // lendSecondSubjectId, whatever the borrow count.
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lend" + i.ToString(), Convert.FormatNum(lendMoney[j], false, lendMoney[j]<0)));
            }
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Same two-loop numbering as the overload above; only the date source differs, using
        /// Session.ServerTime.
        /// </summary>
        public void SetNormalMoveParam(String abstractMemo, int[] borrowSecondSubjectId, int[] lendSecondSubjectId, decimal[] borrowMoney, decimal[] lendMoney, decimal money, String paperNo)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operName", Session.OperName));
            lsReportParameter.Add(new ReportParameter("date", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("no", paperNo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", abstractMemo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Convert.FormatNum(money, true, money < 0)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Convert.ToCapital(money)));


            int i = 0;

            for (i = 0; i < borrowSecondSubjectId.Count(); i++)
            {
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(borrowSecondSubjectId[i]).Field<int>("first_subject_id")).Field<String>("name")));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(borrowSecondSubjectId[i])));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrow" + i.ToString(), Convert.FormatNum(borrowMoney[i], false, borrowMoney[i] < 0)));
            }

            for (int j = 0; j < lendSecondSubjectId.Count(); j++, i++)
            {
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(lendSecondSubjectId[j]).Field<int>("first_subject_id")).Field<String>("name")));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(lendSecondSubjectId[j])));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lend" + i.ToString(), Convert.FormatNum(lendMoney[j], false, lendMoney[j] < 0)));
            }
            Report.SetParameters(lsReportParameter.ToArray());
        }


        /// <summary>
        /// Fills a single-subject slip. The identifiers pass through unchanged, with one combined
        /// subject label. The amount is given three ways: FormatNum with true, FormatNum with
        /// false, and ToCapital. The holder's name and code follow, then a voucherType label that
        /// isInitor picks from two fixed literals, then the server date. Both FormatNum calls pass
        /// false as the third argument whatever the amount's sign.
        /// </summary>
        public void SetNormalVoucherInParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, bool isInitor, decimal money, string paperNo, string associatorCode)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            // The label is the first-subject name, a hyphen, then the second-subject name; for
            // example, names A and B print as A-B. GetSecondSubjectsBySecondSubjectId is called
            // twice here: once for first_subject_id and once for the second subject's own name
            // column.
            lsReportParameter.Add(new ReportParameter("first", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("associatorCode", associatorCode));
            // isInitor only chooses between the two literal labels; no other parameter depends on
            // it.
            lsReportParameter.Add(new ReportParameter("voucherType", isInitor ? "发起股" : "投资股"));
            // Dated from Session.ServerTime. The overload below prints a caller-supplied inTime
            // instead.
            lsReportParameter.Add(new ReportParameter("time",Session.ServerTime.ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Identical to the overload above except that time is parsed from inTime, which must be a
        /// string System.Convert.ToDateTime accepts in the current culture.
        /// </summary>
        public void SetNormalVoucherInParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, bool isInitor, decimal money, string paperNo, string associatorCode,string inTime)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("first", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("associatorCode", associatorCode));
            lsReportParameter.Add(new ReportParameter("voucherType", isInitor ? "发起股" : "投资股"));
            lsReportParameter.Add(new ReportParameter("time", System.Convert.ToDateTime(inTime).ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Sends the same values as the voucher-in slip, plus money2, which is another FormatNum
        /// text with false. The time parameter is always the server date. The order in which
        /// parameters are added does not matter to SetParameters, which matches them by name.
        /// </summary>
        public void SetNormalVoucherOutParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, bool isInitor, decimal money, string paperNo, string associatorCode)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("first", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("money2", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("associatorCode", associatorCode));
            lsReportParameter.Add(new ReportParameter("voucherType", isInitor ? "发起股" : "投资股"));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Differs from SetNormalVoucherOutParam only in the pair of literal labels that isInitor
        /// chooses between for voucherType.
        /// </summary>
        public void SetNormalVoucherOutBonusParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, bool isInitor, decimal money, string paperNo, string associatorCode)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("first", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("money2", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("associatorCode", associatorCode));
            lsReportParameter.Add(new ReportParameter("voucherType", isInitor ? "发起人投资股分红" : "社员投资股分红"));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Same parameter names and values as the voucher-out slip, except that voucherType is one
        /// fixed literal instead of a choice.
        /// </summary>
        public void SetNormalTimeDepositRetrunParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, bool isInitor, decimal money, string paperNo, string associatorCode)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("first", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("money2", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("associatorCode", associatorCode));
            lsReportParameter.Add(new ReportParameter("voucherType", "定期盈余返还"));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Uses the key second, not first, for the combined subject label, so it needs a definition
        /// declaring that name. It adds remain, the balance formatted with FormatNum false, and
        /// sends isUsePWD as a fixed literal.
        /// </summary>
        public void SetNormalCurrentInParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, decimal money, decimal remain, string paperNo, string associatorCode)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("remain", Convert.FormatNum(remain, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("associatorCode", associatorCode));
            lsReportParameter.Add(new ReportParameter("isUsePWD", "是"));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Like the current-in slip, but it adds money1 and sends no isUsePWD parameter, so its
        /// definition must not require one.
        /// </summary>
        public void SetNormalCurrentOutParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, decimal money, decimal remain, string paperNo, string associatorCode)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("remain", Convert.FormatNum(remain, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("associatorCode", associatorCode));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Parses three caller strings as dates: inTime, outTime and date. If any one fails to
        /// parse, the method throws before anything is applied. rates is printed with
        /// decimal.ToString, so its digits are exactly those the decimal carries; for example,
        /// 2.250m prints as 2.250 under a culture with a dot separator. isAuto is a fixed literal
        /// in this overload.
        /// </summary>
        public void SetNormalTimeDepositInParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, decimal money, string paperNo, String date, String outTime, String inTime, decimal rates)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("rates", rates.ToString()));
            lsReportParameter.Add(new ReportParameter("isUsePWD", "是"));
            lsReportParameter.Add(new ReportParameter("isAuto", "不转存"));
            lsReportParameter.Add(new ReportParameter("intime", System.Convert.ToDateTime(inTime).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("outtime", System.Convert.ToDateTime(outTime).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("time", System.Convert.ToDateTime(date).ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// In this overload the caller supplies the auto-renew text and the term text through
        /// isAuto and howLong. time is the server date. inTime and outTime are still parsed and can
        /// throw.
        /// </summary>
        public void SetNormalTimeDepositInParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, decimal money, string paperNo, String outTime, String inTime, decimal rates, string howLong, string isAuto)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("money1", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("rates", rates.ToString()));
            lsReportParameter.Add(new ReportParameter("isUsePWD", "是"));
            lsReportParameter.Add(new ReportParameter("isAuto", isAuto));
            lsReportParameter.Add(new ReportParameter("intime", System.Convert.ToDateTime(inTime).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("outtime", System.Convert.ToDateTime(outTime).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("howlong", howLong));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Fills a page layout whose parameter names differ from the slip methods, including in
        /// case (companyName, inTime, howLong, IsUsePWD, IsAuto). The loaded definition must match
        /// these exact spellings. interest goes through FormatNum with false while money uses true.
        /// Both date strings are parsed and can throw.
        /// </summary>
        public void SetNormalTimeDepositInPageParam(string companyName, string accountNo, string operCode, string personalName,decimal money,string outDate,string inDate,string howlong,decimal rates,decimal interest,string isUsePWD,string isAuto)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("companyName", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("outDate", System.Convert.ToDateTime(outDate).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("inTime", System.Convert.ToDateTime(inDate).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("howLong", howlong));
            lsReportParameter.Add(new ReportParameter("rates", rates.ToString()));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("IsUsePWD", isUsePWD));
            lsReportParameter.Add(new ReportParameter("IsAuto", isAuto));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// The printed totals are money plus interest. For example, money 10000 and interest 225.50
        /// give 10225.50 for total, total1 and capital, while money and interest are also printed
        /// on their own. outDays is printed as a plain integer, and time is parsed from date.
        /// </summary>
        public void SetNormalTimeDepositOutParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, decimal money,decimal interest, string paperNo, String date, int outDays, decimal rates)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            // Decimal addition keeps every cent. The sum is recomputed for each of the three
            // parameters that use it.
            lsReportParameter.Add(new ReportParameter("total", Convert.FormatNum(money+interest, true, false)));
            lsReportParameter.Add(new ReportParameter("total1", Convert.FormatNum(money + interest, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money+interest)));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("rates", rates.ToString()));
            lsReportParameter.Add(new ReportParameter("outdays", outDays.ToString()));
            lsReportParameter.Add(new ReportParameter("time",System.Convert.ToDateTime(date).ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Same totals and fields as the overload above, dated with Session.ServerTime.
        /// </summary>
        public void SetNormalTimeDepositOutParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, decimal money, decimal interest, string paperNo, int outDays, decimal rates)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("total", Convert.FormatNum(money + interest, true, false)));
            lsReportParameter.Add(new ReportParameter("total1", Convert.FormatNum(money + interest, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money + interest)));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("rates", rates.ToString()));
            lsReportParameter.Add(new ReportParameter("outdays", outDays.ToString()));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Adds remain beside the money-plus-interest totals. The day count goes out under the key
        /// days rather than outdays, so it pairs with a different definition from
        /// SetNormalTimeDepositOutParam.
        /// </summary>
        public void SetNormalTimeDepositOutPreParam(string businessNo, int secondSubjectId, string companyName, string accountNo, string operCode, string personalName, decimal money, decimal interest,decimal remain, string paperNo, int days, decimal rates)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("businessNo", businessNo));
            lsReportParameter.Add(new ReportParameter("companyname", companyName));
            lsReportParameter.Add(new ReportParameter("accountNo", accountNo));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("total", Convert.FormatNum(money + interest, true, false)));
            lsReportParameter.Add(new ReportParameter("total1", Convert.FormatNum(money + interest, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money + interest)));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, false, false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("remain", Convert.FormatNum(remain, false, false)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("rates", rates.ToString()));
            lsReportParameter.Add(new ReportParameter("days", days.ToString()));
            lsReportParameter.Add(new ReportParameter("time", Session.ServerTime.ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        
        /// <summary>
        /// Unlike the other dated overloads, date is printed exactly as passed, without parsing, so
        /// its format is whatever the caller chose. tatle is the caller's own total and is printed
        /// without comparing it to money plus interest.
        /// </summary>
        public void SetNormalOutTimeDeposit0Param(string date,string type, decimal money, decimal interest, decimal tatle, string associatoeName)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("date", date));
            lsReportParameter.Add(new ReportParameter("type", type));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money,true,false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest,false,false)));
            lsReportParameter.Add(new ReportParameter("tatle", Convert.FormatNum(tatle, false, false)));
            lsReportParameter.Add(new ReportParameter("associatorname", associatoeName));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Server-date overload; date is the short-date text of Session.ServerTime.
        /// </summary>
        public void SetNormalOutTimeDeposit0Param(string type, decimal money, decimal interest, decimal tatle, string associatoeName)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("date", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("type", type));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("tatle", Convert.FormatNum(tatle, false, false)));
            lsReportParameter.Add(new ReportParameter("associatorname", associatoeName));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Same as the SetNormalOutTimeDeposit0Param pair, but prints remain in place of tatle. The
        /// date again passes through unparsed.
        /// </summary>
        public void SetNormalOutTimeDeposit0PreParam(string date,string type, decimal money, decimal interest, decimal remain, string associatoeName)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("date", date));
            lsReportParameter.Add(new ReportParameter("type", type));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("remain", Convert.FormatNum(remain, false, false)));
            lsReportParameter.Add(new ReportParameter("associatorname", associatoeName));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Server-date overload of the method above.
        /// </summary>
        public void SetNormalOutTimeDeposit0PreParam(string type, decimal money, decimal interest, decimal remain, string associatoeName)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("date", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("type", type));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("remain", Convert.FormatNum(remain, false, false)));
            lsReportParameter.Add(new ReportParameter("associatorname", associatoeName));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Fills a loan-issue form. date passes through as raw text, while startDate and endDate
        /// are parsed and reformatted as short dates and can throw. personalId is not printed raw;
        /// it goes through StringUtil.HidSubOfString. yearRates uses FormatNum with false but
        /// punishRates uses decimal.ToString, so the two rates can render differently for the same
        /// value.
        /// </summary>
        public void SetNormalLoanOutParam(int secondSubjectId,string companyName,string companyNo,  string date, String startDate, String endDate, string paperNo, string personalName, string personalId, string personalCode, string loanNo, string businessNo,string addr,string howLong,
                                       decimal money, decimal yearRates, decimal punishRates, string payType, string loanType, string interestType,
                                       string abstractMemo, string clearCode, string loanTo)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("companyName", companyName));
            lsReportParameter.Add(new ReportParameter("companyNo", companyNo));
            // The fixed prefix and the number are joined into one parameter. A null businessNo
            // still yields the prefix alone, because C# string concatenation treats null as empty.
            lsReportParameter.Add(new ReportParameter("businessNo", "业务编号: "+businessNo));
            lsReportParameter.Add(new ReportParameter("loanNo", loanNo));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            // Same combined first-hyphen-second label as the slips, built from two
            // GetSecondSubjectsBySecondSubjectId calls for one id.
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("date", date));
            lsReportParameter.Add(new ReportParameter("startTime", System.Convert.ToDateTime(startDate).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("endTime", System.Convert.ToDateTime(endDate).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("personalId", StringUtil.HidSubOfString(personalId)));
            lsReportParameter.Add(new ReportParameter("personalCode", personalCode));
            lsReportParameter.Add(new ReportParameter("addr", (addr)));
            lsReportParameter.Add(new ReportParameter("howLong", (howLong)));
            lsReportParameter.Add(new ReportParameter("yearRates", Convert.FormatNum(yearRates,false,false)));
            lsReportParameter.Add(new ReportParameter("punishRates", punishRates.ToString()));
            lsReportParameter.Add(new ReportParameter("payType", payType));
            lsReportParameter.Add(new ReportParameter("loanType", loanType));
            lsReportParameter.Add(new ReportParameter("interestType", interestType));
            lsReportParameter.Add(new ReportParameter("abstractMemo", abstractMemo));
            lsReportParameter.Add(new ReportParameter("clearCode", clearCode));
            lsReportParameter.Add(new ReportParameter("loanTo", loanTo));
            Report.SetParameters(lsReportParameter.ToArray());
        }


        /// <summary>
        /// Fills a repayment form with the loan's combined subject label, plus a separate interest
        /// subject printed as the second subject's own name only, with no first-subject prefix.
        /// money is the headline amount given to capital. principal, interest, remain and
        /// lastRemain are each formatted separately and are not summed or cross-checked here.
        /// regularDays and outDays are printed as integers.
        /// </summary>
        public void SetNormalLoanReturnParam(int secondSubjectId, int interestSecond, string companyName, string companyNo, string date, String startDate, String endDate, string paperNo, string personalName, string personalId, string personalCode, string loanNo, string businessNo, string addr,
                                       decimal money, decimal principal, decimal remain, decimal interest, decimal yearRates, decimal punishRates, int regularDays, int outDays, string payType, string loanType, string interestType, string clearCode, decimal lastRemain)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("companyName", companyName));
            lsReportParameter.Add(new ReportParameter("companyNo", companyNo));
            lsReportParameter.Add(new ReportParameter("businessNo", "业务编号: " + businessNo));
            lsReportParameter.Add(new ReportParameter("loanNo", loanNo));
            lsReportParameter.Add(new ReportParameter("paperNo", paperNo));
            lsReportParameter.Add(new ReportParameter("second", FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<int>("first_subject_id")).Field<String>("name")
                                                                            + "-" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId).Field<String>("name")));
            // Only one lookup here: the name column of the second subject row for interestSecond.
            lsReportParameter.Add(new ReportParameter("interestSecond", SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(interestSecond).Field<String>("name")));
            lsReportParameter.Add(new ReportParameter("date", date));
            lsReportParameter.Add(new ReportParameter("startTime", System.Convert.ToDateTime(startDate).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("endTime", System.Convert.ToDateTime(endDate).ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("money", Convert.FormatNum(money, true, false)));
            lsReportParameter.Add(new ReportParameter("principal", Convert.FormatNum(principal, false, false)));
            lsReportParameter.Add(new ReportParameter("interest", Convert.FormatNum(interest, false, false)));
            lsReportParameter.Add(new ReportParameter("remain", Convert.FormatNum(remain, false, false)));
            lsReportParameter.Add(new ReportParameter("capital", Convert.ToCapital(money)));
            lsReportParameter.Add(new ReportParameter("personalName", personalName));
            lsReportParameter.Add(new ReportParameter("personalId", StringUtil.HidSubOfString(personalId)));
            lsReportParameter.Add(new ReportParameter("personalCode", personalCode));
            lsReportParameter.Add(new ReportParameter("addr", (addr)));
            lsReportParameter.Add(new ReportParameter("yearRates", Convert.FormatNum(yearRates, false, false)));
            lsReportParameter.Add(new ReportParameter("punishRates", punishRates.ToString()));
            lsReportParameter.Add(new ReportParameter("payType", payType));
            lsReportParameter.Add(new ReportParameter("loanType", loanType));
            lsReportParameter.Add(new ReportParameter("interestType", interestType));
            lsReportParameter.Add(new ReportParameter("clearCode", clearCode));
            lsReportParameter.Add(new ReportParameter("regularDays", regularDays.ToString()));
            lsReportParameter.Add(new ReportParameter("outDays", outDays.ToString()));
            lsReportParameter.Add(new ReportParameter("lastRemain", Convert.FormatNum(lastRemain, false, false)));
            Report.SetParameters(lsReportParameter.ToArray());
        }
  
        /// <summary>
        /// Fills an account page. IsInitAccount and isNew each map a bool to one of two fixed
        /// labels, and date is parsed and printed as a short date.
        /// </summary>
        public void SetNormalSharePageParam(string account, string name, string code, string companyName, bool isInitAccount, bool isUsePWD, bool isNew, string date)
        {
            isUsePWD = true;
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("account", account));
            lsReportParameter.Add(new ReportParameter("name", name));
            lsReportParameter.Add(new ReportParameter("code", code));
            lsReportParameter.Add(new ReportParameter("companyName", companyName));
            lsReportParameter.Add(new ReportParameter("IsInitAccount", isInitAccount ? "发起股" : "投资股"));
            lsReportParameter.Add(new ReportParameter("isUsePWd", isUsePWD ? "是" : "否"));
            lsReportParameter.Add(new ReportParameter("isNew", isNew ? "新开户" : "非新开户"));
            lsReportParameter.Add(new ReportParameter("date", System.Convert.ToDateTime(date).ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Same page fields as SetNormalSharePageParam without the IsInitAccount label; date is
        /// parsed and can throw.
        /// </summary>
        public void SetNormalDepositPageParam(string account, string name, string code, string companyName,bool isUsePWD, bool isNew,string date)
        {
            isUsePWD = true;
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("account", account));
            lsReportParameter.Add(new ReportParameter("name", name));
            lsReportParameter.Add(new ReportParameter("code", code));
            lsReportParameter.Add(new ReportParameter("companyName", companyName));
            lsReportParameter.Add(new ReportParameter("isUsePWd", isUsePWD ? "是" : "否"));
            lsReportParameter.Add(new ReportParameter("isNew", isNew ? "新开户" : "非新开户"));
            lsReportParameter.Add(new ReportParameter("date", System.Convert.ToDateTime(date).ToShortDateString()));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Fills a loss report. The account, name, operator code, card number and reason pass
        /// through unchanged, personalId goes through StringUtil.HidSubOfString, and operTime is
        /// the server date.
        /// </summary>
        public void SetNormalLoseTimeDepositParam(string account,string name,string operCode,string cardNo,string personalId,string reason)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("accountNo", account));
            lsReportParameter.Add(new ReportParameter("personalName", name));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("personalId", StringUtil.HidSubOfString(personalId)));
            lsReportParameter.Add(new ReportParameter("cardNo", cardNo));
            lsReportParameter.Add(new ReportParameter("operTime", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("reason", reason));
            Report.SetParameters(lsReportParameter.ToArray());
        }

        /// <summary>
        /// Builds exactly the same parameter names and values as SetNormalLoseTimeDepositParam.
        /// Which form appears depends on the definition loaded through Report.
        /// </summary>
        public void SetNormalLoseDepositParam(string account, string name, string operCode, string cardNo, string personalId, string reason)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("accountNo", account));
            lsReportParameter.Add(new ReportParameter("personalName", name));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("personalId", StringUtil.HidSubOfString(personalId)));
            lsReportParameter.Add(new ReportParameter("cardNo", cardNo));
            lsReportParameter.Add(new ReportParameter("operTime", Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("reason", reason));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Again the same parameter set as the other two loss methods, with the same reliance on
        /// the loaded definition.
        /// </summary>
        public void SetNormalLoseShareParam(string account, string name, string operCode, string cardNo, string personalId, string reason)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new ReportParameter("accountNo", account));
            lsReportParameter.Add(new ReportParameter("personalName",name));
            lsReportParameter.Add(new ReportParameter("operCode", operCode));
            lsReportParameter.Add(new ReportParameter("personalId", StringUtil.HidSubOfString(personalId)));
            lsReportParameter.Add(new ReportParameter("cardNo", cardNo));
            lsReportParameter.Add(new ReportParameter("operTime",Session.ServerTime.ToShortDateString()));
            lsReportParameter.Add(new ReportParameter("reason", reason));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        #endregion

        /// <summary>
        /// Runs after the viewer finishes a rendering, including the one started by RefreshReport.
        /// It renders the LocalReport a second time, to PDF with default device settings, and
        /// writes the bytes to a new file. TmpData is resolved against the process's current
        /// working directory.
        /// </summary>
        private void reportViewer1_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // The check only skips a redundant call; the folder is created the first time a
            // rendering completes.
            if(!Directory.Exists("TmpData")){
                Directory.CreateDirectory("TmpData");
            }
            Warning[] warnings;
            string[] streamIds;
            string mimeType, encoding, extension;
            // Null device info selects the PDF defaults. The mime type, encoding, extension,
            // stream ids and warnings are required out arguments of Render and are not read
            // afterwards.
            byte[] bytes = reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);
            // The name is the local time to the second, with literal characters between the
            // fields. Two renders in the same second therefore map to one name, and
            // FileMode.Create makes the later file replace the earlier.
            FileStream fs = new FileStream("TmpData\\" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".pdf", FileMode.Create);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
        }
        #region  报表打印
        /// <summary>
        /// Fills a multi-line entry from printLs, one numbered line per element. Each line gets
        /// both borrow{i} and lend{i}: the side given by IsBorrow holds the formatted amount and
        /// the other is an empty string. For example, a lending row of 50 gives an empty borrow{i}
        /// and FormatNum's text in lend{i}. businessNum{i} carries the row's BusinessNum, and
        /// printNum goes out unchanged as printNo.
        /// </summary>
        public void setPlanMovePara(List<Model.ManualForPrintMdl> printLs,String printNum, string date, string paperNo, string abstractMemo, decimal money)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operName", Session.OperName));
            lsReportParameter.Add(new ReportParameter("date", System.Convert.ToDateTime(date).ToShortDateString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("no", paperNo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("abstractMemo", abstractMemo));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("money", Convert.FormatNum(money, true, money < 0)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("bigCapital", Convert.ToCapital(money)));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("printNo", printNum));
            // The line count follows printLs, so the list cannot hold more rows than the loaded
            // layout declares names for.
            for (int i = 0; i < printLs.Count(); i++)
            {
                // Here the first-level name comes from GetFirstSubjectNameById instead of from a
                // row's name column. The second subject row still supplies first_subject_id.
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("first" + i.ToString(), FirstSubjectCtrl.GetFirstSubjectNameById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(printLs[i].SecondSubjectId).Field<int>("first_subject_id"))));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("second" + i.ToString(), SecondSubjectCtrl.GetSecondSubjectNameById(printLs[i].SecondSubjectId)));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrow" + i.ToString(), printLs[i].IsBorrow ? Convert.FormatNum(printLs[i].Moeny, false, printLs[i].Moeny < 0) : ""));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lend" + i.ToString(), printLs[i].IsBorrow ? "" : Convert.FormatNum(printLs[i].Moeny, false, printLs[i].Moeny < 0)));
                lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("businessNum" + i.ToString(), printLs[i].BusinessNum.ToString()));
            }
            Report.SetParameters(lsReportParameter.ToArray());
        }
        /// <summary>
        /// Fills a day-settlement sheet. The four counts and four sums are printed as given, and
        /// the borrow and lend totals are derived by adding the cash and move parts. For example,
        /// borrowCashNum 3 and borrowMoveNum 2 give borrowNum 5, and borrowCashSum 120.50 plus
        /// borrowMoveSum 30 give borrowSum 150.50. Sums use decimal.ToString, not FormatNum, so
        /// they appear as raw decimal text in the current culture.
        /// </summary>
        public void setDaySettlePara(string firstSubjectName,string operCode, string date,string pageNum, int borrowCashNum, decimal borrowCashSum, int borrowMoveNum, decimal borrowMoveSum, int lendCashNum, decimal lendCashSum, int lendMoveNum, decimal lendMoveSum)
        {
            List<ReportParameter> lsReportParameter = new List<ReportParameter>();
            // Written with a fixed year-month-day pattern rather than the culture's short date
            // used elsewhere; the date is still parsed first and can throw.
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("date", System.Convert.ToDateTime(date).ToString("yyyy-MM-dd")));
            // Company name and operator code are taken from Session at call time.
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("companyName", Session.CompanyName));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("operCode", Session.OperCode));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("firstSubjectName", firstSubjectName));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashNum", borrowCashNum.ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowCashSum", borrowCashSum.ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowMoveNum", borrowMoveNum.ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowMoveSum", borrowMoveSum.ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashNum", lendCashNum.ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendCashSum", lendCashSum.ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendMoveNum", lendMoveNum.ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendMoveSum", lendMoveSum.ToString()));
            // Counts are plain int additions; sums are decimal additions, so no rounding is
            // involved.
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowNum", (borrowCashNum + borrowMoveNum).ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("borrowSum", (borrowCashSum + borrowMoveSum).ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendNum", (lendCashNum + lendMoveNum).ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("lendSum", (lendCashSum + lendMoveSum).ToString()));
            lsReportParameter.Add(new Microsoft.Reporting.WinForms.ReportParameter("page", pageNum));
            Report.SetParameters(lsReportParameter.ToArray());
        }
        #endregion
     #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer, and only
            // if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowZoomControl = false;
            this.reportViewer1.Size = new System.Drawing.Size(812, 408);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 408);
            this.Controls.Add(this.reportViewer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintForm";
            this.Text = "打印预览";
            this.Load += new System.EventHandler(this.PrintForm_Load);
            this.ResumeLayout(false);

        }
     #endregion
    }
}
