/*
 * Shows one year's balance sheet rows from the "YearAccount" service in a grid and can render them
 * as an RDLC report inside a panel. On load the year box is set to the server's current year and
 * queried. Each text change in the year box queries again and replaces the shared source list.
 * Printing reads that list, turns each row into report parameters keyed by its Id, and hosts the
 * report form in panel1, which has the same bounds as the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using BaseBussiness.Mdl;
using com.calvelia.basebusiness.contract;

namespace BaseBussiness.Forms
{
    public partial class YearBalanceSheet : Form
    {
        /// <summary>
        /// Filled only by the two query handlers; it stays null until one of them has run, and the
        /// print handler iterates it.
        /// </summary>
        List<YearBalanceSheetMdl> source;

        public YearBalanceSheet()
        {
            InitializeComponent();
        }

        private void xNumberBox1_TextChanged(object sender, EventArgs e)
        {
            source = ServiceUtil.GetService<IYearAccountServlet>("YearAccount").QueryYearBalanceSheet(Session.ConnCode, this.xNumberBox1.Value);
            xDataGrid1.DataSource = source;
        }

        private void YearBalanceSheet_Load(object sender, EventArgs e)
        {
            this.xNumberBox1.Value = Session.ServerTime.Year;
            source = ServiceUtil.GetService<IYearAccountServlet>("YearAccount").QueryYearBalanceSheet(Session.ConnCode, this.xNumberBox1.Value);
            xDataGrid1.DataSource = source;
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            PrintForm p = new PrintForm();

            // Stays empty, so DataSet0 gets no rows and the printed figures come only from the
            // parameters below.
            List<Borrow> list = new List<Borrow>();
            p.Report.ReportPath = "Rdlc\\YearBalanceSheet.rdlc";

            p.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet0", list));
            List<Microsoft.Reporting.WinForms.ReportParameter> ps = new List<Microsoft.Reporting.WinForms.ReportParameter>();
            foreach (YearBalanceSheetMdl d in source)
            {
                // A row with Id 3 yields parameters "s3" (Start) and "a3" (End), so the report
                // must declare a matching pair for every Id the service returns.
                ps.Add(new Microsoft.Reporting.WinForms.ReportParameter("s" + d.Id, d.Start.ToString()));
                ps.Add(new Microsoft.Reporting.WinForms.ReportParameter("a" + d.Id, d.End.ToString()));

            }
            // A year value N is sent as the text "N年".
            ps.Add(new Microsoft.Reporting.WinForms.ReportParameter("time", xNumberBox1.Value + "年"));
            ps.Add(new Microsoft.Reporting.WinForms.ReportParameter("address", Session.CompanyName));
            ps.Add(new Microsoft.Reporting.WinForms.ReportParameter("oper", Session.OperCode));
            p.Report.SetParameters(ps.ToArray());
            p.RefreshReport();
            p.FormBorderStyle = FormBorderStyle.None;
            // A Form can only be placed inside another control once TopLevel is false.
            p.TopLevel = false;
            p.Dock = DockStyle.Fill;
            // Clearing first removes the previous report, so repeated prints do not stack forms in
            // the panel.
            panel1.Controls.Clear();
            panel1.Controls.Add(p);
            p.Show();
        }
    }
}
