/*
 * Shows one year's income account rows in a grid and renders them into a report embedded in the
 * form. On load, and whenever the year box text changes, the rows are fetched from the
 * "YearAccount" service for the session's connection code and the chosen year. They are stored in
 * source and bound to the grid. The print button builds its report parameters from that same
 * source list, so the printout reflects the most recent query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using BaseBussiness.Mdl;
using com.calvelia.basebusiness.contract;
using Core.Controls;
using Microsoft.Reporting.WinForms;

namespace BaseBussiness.Forms
{
    public partial class YearIncomeAccountBak : Form
    {
        public YearIncomeAccountBak()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the result set for the displayed year; it is shared by both query handlers and the
        /// print handler.
        /// </summary>
        private List<YearIncomeAccountMdl> source;
        private void xNumberBox1_TextChanged(object sender, EventArgs e)
        {
            IYearAccountServlet asi = ServiceUtil.GetService<IYearAccountServlet>("YearAccount");
            source= asi.QueryYearIncomeAccountBak(Session.ConnCode, xNumberBox1.Value);
            xDataGrid1.DataSource = source;
         
        }

        private void YearIncomeAccount_Load(object sender, EventArgs e)
        {
            // The default year comes from the server's clock rather than the local machine's.
            xNumberBox1.Value = Core.Framework.Session.ServerTime.Year;
            IYearAccountServlet asi = ServiceUtil.GetService<IYearAccountServlet>("YearAccount");
            source = asi.QueryYearIncomeAccountBak(Session.ConnCode, xNumberBox1.Value);
            xDataGrid1.DataSource = source;
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            PrintForm printForm = new PrintForm();
            var dt=new List< Borrow >();
            printForm.Report.ReportPath = "Rdlc\\MonthIncomeAccount.rdlc";
            // The report is given an empty data set, so every value it shows comes only through
            // parameters.
            printForm.Report.DataSources.Add(new ReportDataSource("DataSet0", dt));
            List<ReportParameter> prl = new List<ReportParameter>();
            foreach (var m in source)
            {
                // Each row yields two parameters keyed by its Id: a row with Id 3, Current 120.5
                // and End 300 gives "c3"="120.5" and "a3"="300".
                prl.Add(new ReportParameter("c" + m.Id, m.Current.ToString()));
                prl.Add(new ReportParameter("a" + m.Id, m.End.ToString()));
            }
            prl.Add(new ReportParameter("time", xNumberBox1.Value + "年"));//日期
            prl.Add(new ReportParameter("address", Session.CompanyName));//单位
            prl.Add(new ReportParameter("oper", Session.OperCode));//制表
            printForm.Report.SetParameters(prl.ToArray());
            printForm.RefreshReport();
            printForm.FormBorderStyle = FormBorderStyle.None;//隐藏窗体上的关闭、工具栏按钮
            // WinForms allows a Form inside another control's Controls collection only after it
            // stops being top-level.
            printForm.TopLevel = false;
            printForm.Dock = DockStyle.Fill;
            // Clearing the panel first leaves only the newest report inside it.
            panel1.Controls.Clear();
            panel1.Controls.Add(printForm);
            printForm.Show();
        }
    }
}
