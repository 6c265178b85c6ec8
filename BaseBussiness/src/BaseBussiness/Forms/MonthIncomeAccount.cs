/*
 * Loads one month's income account rows from the "MonthAccount" service, shows them in a grid and,
 * on print, renders them into an rdlc report hosted inside this form. The form's load handler and
 * the date picker's change handler both call the virtual Query and store its rows in source. The
 * print handler reads source to build the report parameters, so it depends on one of those
 * handlers having run first. The report form is placed in a panel that has the grid's bounds.
 */
using BaseBussiness.Mdl;
using com.calvelia.basebusiness.contract;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public class MonthIncomeAccount : Form
    {
        /// <summary>
        /// Rows for the month now picked, replaced on each load or date change. Each row's Id,
        /// Current and End become report parameters.
        /// </summary>
        List<MonthIncomeAccountMdl> source;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private Core.Controls.XDataGrid xDataGrid1;
        private Panel panel1;
        private IContainer components = null;

        public MonthIncomeAccount()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            // The report viewer on this form is set up here, then embedded in panel1 instead of
            // opening as a separate window.
            PrintForm form = new PrintForm();

            // The figures reach the report only as parameters. This empty list just fills the
            // report's "DataSet0" source.
            List<Borrow> lists = new List<Borrow>();

            form.Report.ReportPath = "Rdlc\\MonthIncomeAccount.rdlc";
            form.Report.DataSources.Add(new ReportDataSource()
            {
                Name = "DataSet0",
                Value = lists,
            });

            // These parameters are named to match those declared in the rdlc file.
            List<ReportParameter> parameters = new List<ReportParameter>();

            //插入参数
            foreach (var item in source)
            {
                // Parameter names are "c" or "a" plus the line's Id, so each Id must match a
                // parameter declared in the rdlc. Current goes to "c" and End to "a".
                parameters.Add(new ReportParameter("c" + item.Id, item.Current.ToString()));
                parameters.Add(new ReportParameter("a" + item.Id, item.End.ToString()));
            }

            // The month is not zero-padded, so month 7 gives "7月".
            parameters.Add(new ReportParameter
            {
                Name = "time",
                Values = { xDateTimePicker1.Value.Year + "年" + xDateTimePicker1.Value.Month + "月" }
            });

            parameters.Add(new ReportParameter
            {
                Name = "address",
                Values = { Session.CompanyName }
            });

            parameters.Add(new ReportParameter
            {
                Name = "oper",
                Values = { Session.OperCode }
            });

            // Every parameter is set in one call before RefreshReport renders the report.
            form.Report.SetParameters(parameters.ToArray());
            form.RefreshReport();

            form.FormBorderStyle = FormBorderStyle.None;
            // A Form must stop being top-level before it can be added to the panel.
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;

            // This drops the report from any earlier print, so only one is embedded at a time.
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(form);
            form.Show();
        }

        private void MonthIncomeAccount_Load(object sender, EventArgs e)
        {
            // The service is looked up by name on every load and date change rather than kept in a
            // field.
            IMonthAccountServlet monthAccountServlet = ServiceUtil.GetService<IMonthAccountServlet>("MonthAccount");
            source = Query(monthAccountServlet, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month);
            this.xDataGrid1.DataSource = source;
        }

        /// <summary>
        /// 所选月份的损益数据；快照窗体取快照
        /// </summary>
        protected virtual List<MonthIncomeAccountMdl> Query(IMonthAccountServlet monthAccountServlet, int year, int month)
        {
            return monthAccountServlet.QueryMonthIncomeAccount(Session.ConnCode, year, month);
        }

        /// <summary>
        /// The picker shows only year and month ("yyyy-MM"), and only Year and Month of its value
        /// reach Query.
        /// </summary>
        private void xDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            IMonthAccountServlet monthAccountServlet = ServiceUtil.GetService<IMonthAccountServlet>("MonthAccount");
            // The grid and the print parameters are refreshed from each newly picked month.
            source = Query(monthAccountServlet, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month);
            this.xDataGrid1.DataSource = source;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel and the grid share location 12,45, size 828x499 and anchoring on all four
        /// sides. An embedded report therefore fills the same area as the grid while the form
        /// resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.xButton1 = new Core.Controls.XButton();
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // xButton1
            // 
            this.xButton1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new Point(161, 9);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new Size(75, 30);
            this.xButton1.TabIndex = 11;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new EventHandler(this.xButton1_Click);
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.CustomFormat = "yyyy-MM";
            this.xDateTimePicker1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.xDateTimePicker1.Location = new Point(12, 12);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new Size(143, 27);
            this.xDateTimePicker1.TabIndex = 10;
            this.xDateTimePicker1.ValueChanged += new EventHandler(this.xDateTimePicker1_ValueChanged);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.xDataGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new Point(12, 45);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new Size(828, 499);
            this.xDataGrid1.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.panel1.Location = new Point(12, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(828, 499);
            this.panel1.TabIndex = 13;
            // 
            // MonthIncomeAccount
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(852, 556);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "MonthIncomeAccount";
            this.Text = "MonthIncomeAccount";
            this.Load += new EventHandler(this.MonthIncomeAccount_Load);
            ((ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
