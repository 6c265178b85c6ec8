/*
 * Shows one month's balance-sheet rows from the "MonthAccount" service in a grid, and prints them
 * as an RDLC report embedded in a panel. The load handler and the date picker's change handler
 * both query the service for the picked year and month and bind the result to the grid. The print
 * handler reads that same list, so the report reflects the month last queried.
 */
using Core.Framework;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BaseBussiness.Ctrl;
using System.Drawing;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public class MonthBalanceSheet : Form
    {
        public MonthBalanceSheet()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            List<BaseBussiness.Mdl.Borrow> tempBorrows = new List<BaseBussiness.Mdl.Borrow>();

            PrintForm f = new PrintForm();
            f.Report.ReportPath = "Rdlc\\MonthBalanceSheet.rdlc";
            // The report's data set gets an empty list; the row values reach the report only
            // through the parameters below.
            f.Report.DataSources.Add(new ReportDataSource("DataSet0", tempBorrows));

            List<ReportParameter> list = new List<ReportParameter>();

            // Each row yields two parameters keyed by its Id: for Id 3, "s3" holds Start and "a3"
            // holds End.
            foreach (var it in source)
            {
                list.Add(new ReportParameter("s" + it.Id, it.Start.ToString()));
                list.Add(new ReportParameter("a" + it.Id, it.End.ToString()));
            }

            // The month is not zero-padded, so May gives "5月" rather than "05月".
            list.Add(new ReportParameter("time", xDateTimePicker1.Value.Year.ToString() + "年" + xDateTimePicker1.Value.Month.ToString() + "月"));
            list.Add(new ReportParameter("address", Core.Framework.Session.CompanyName));
            list.Add(new ReportParameter("oper", Core.Framework.Session.OperCode));

            f.Report.SetParameters(list.ToArray());
            f.RefreshReport();

            // A Form can be hosted inside another control only after TopLevel is set to false.
            f.FormBorderStyle = FormBorderStyle.None;
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            // Clearing the panel first means each print replaces the previous report view.
            panel1.Controls.Clear();
            panel1.Controls.Add(f);
            f.Show();
        }

        private void xDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            source = Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IMonthAccountServlet>("MonthAccount").QueryMonthBalanceSheet(Core.Framework.Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month);
            xDataGrid1.DataSource = source;
        }
        /// <summary>
        /// Replaced as a whole on every query and read by the print handler.
        /// </summary>
        List<BaseBussiness.Mdl.MonthBalanceSheetMdl> source;
        private void MonthBalanceSheet_Load(object sender, EventArgs e)
        {
            source = Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IMonthAccountServlet>("MonthAccount").QueryMonthBalanceSheet(Core.Framework.Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month);
            xDataGrid1.DataSource = source;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.xButton1 = new Core.Controls.XButton();
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(12, 45);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(828, 499);
            this.xDataGrid1.TabIndex = 15;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(161, 9);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 14;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.CustomFormat = "yyyy-MM";
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xDateTimePicker1.Location = new System.Drawing.Point(12, 12);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(143, 27);
            this.xDateTimePicker1.TabIndex = 13;
            this.xDateTimePicker1.ValueChanged += new System.EventHandler(this.xDateTimePicker1_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(12, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(829, 499);
            this.panel1.TabIndex = 16;
            // 
            // MonthBalanceSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 554);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "MonthBalanceSheet";
            this.Text = "MonthBalanceSheet";
            this.Load += new System.EventHandler(this.MonthBalanceSheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;
    }
}
