/*
 * Shows one month's per-subject debit and credit rows in a grid, fetched from the MonthAccount
 * service for the year and month in the date picker, and turns them into reports. Loading the form
 * or changing the picker rebinds the grid. The query button has two handlers, xButton2_Click and
 * then xButton2_Click_1, which run in the order the designer subscribes them. The first creates
 * the month's records only when the grid is empty. The second builds the report grouped by
 * first-level subject and embeds it in panel1. Both report builders read this month's borrow and
 * lend figures back out of the grid, so they depend on the grid being bound to the same month as
 * the picker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using BaseBussiness.Ctrl;
using BaseBussiness.Mdl;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class MonthAccount : Form
    {
        public MonthAccount()
        {
            InitializeComponent();
        }

        //加载数据并显示
        private void DataBind()
        {
            // Only the picker's Year and Month are passed, so the day part is ignored. This
            // replaces the binding source the designer set as DataSource with the service result.
            this.xDataGrid1.DataSource = ServiceUtil.GetService<IMonthAccountServlet>("MonthAccount").Query(Session.ConnCode, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month);
        }

        //统计本月
        private void xButton2_Click(object sender, EventArgs e)
        {
            // Records are generated only while the grid is empty. If the selected month already
            // has rows, the click does nothing here, although the grouped-report handler still
            // runs after it.
            if (this.xDataGrid1.Rows.Count > 0)
            {
                return;
            }
            // A positive result means records were created, so the grid is rebound to show them. A
            // zero or negative result leaves the grid unchanged.
            int result = SettleCtrl.MakeMonthAccount(this.xDateTimePicker1.Value);
            if (result > 0)
            {
                DataBind();
            }
        }

        //初次加载
        private void MonthAccount_Load(object sender, EventArgs e)
        {
            DataBind();
            // This stops the user from picking the server's current day or a later one. If the
            // picker's value is already past the new MaxDate, the DateTimePicker clamps it. That
            // raises ValueChanged and triggers a second DataBind.
            this.xDateTimePicker1.MaxDate = Session.ServerTime.AddDays(-1);
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            // The notice is shown every time, before any data is fetched.
            MessageBox.Show("已于2014年7月21日后使用新报表格式，如果新报表结果有问题再使用旧报表");
            using (PrintForm form = new PrintForm())
            {
                List<Month> datas = new List<Month>();
                // This returns one entry per second-level subject for the same year and month. The
                // entries are matched against grid rows by SecondSubjectCode.
                List<MonthAccountsMdl> monthAccountsList = ServiceUtil.GetService<IMonthAccountServlet>("MonthAccount").QueryMonths(Session.ConnCode, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month);
                foreach (MonthAccountsMdl item in monthAccountsList)
                {
                    decimal borrow = 0, lend = 0;
                    
                    // This is a linear scan of the grid for each entry. When no row has a matching
                    // code, borrow and lend stay 0 for that subject.
                    foreach (DataGridViewRow row in this.xDataGrid1.Rows)
                    {
                        if (row.Cells["SecondSubjectCode"].Value.ToString().Equals(item.SecondSubjectCode.ToString()))
                        {
                            borrow = Convert.ToDecimal(row.Cells["Borrow"].Value);
                            lend = Convert.ToDecimal(row.Cells["Lend"].Value);
                            break;
                        }
                    }

                    datas.Add(new Month(item.FirstSubjectCode.ToString(),item.FirstSubjectName.ToString(),item.SecondSubjectCode.ToString(),item.SecondSubjectName.ToString(),borrow,lend,Convert.ToDecimal(item.Borrow),Convert.ToDecimal(item.Lend)));
                }

                // The data source name "Months" must match the dataset name inside the .rdlc file,
                // or the report shows no data.
                form.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Months", datas));
                form.Report.ReportPath = "Rdlc\\Month.rdlc";
                Microsoft.Reporting.WinForms.ReportParameter[] parameters = new Microsoft.Reporting.WinForms.ReportParameter[1];
                // For example, year 2014 and month 7 produce "2014年7月".
                parameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("time", this.xDateTimePicker1.Value.Year + "年" + this.xDateTimePicker1.Value.Month + "月");
                form.Report.SetParameters(parameters);
                form.RefreshReport();
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Every change of the picker rebinds the grid.
        /// </summary>
        private void xDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            DataBind();
        }

        //根据一级科目分组
        private void xButton2_Click_1(object sender, EventArgs e)
        {

            // The form is not wrapped in using because it stays alive as a child control of panel1
            // after this method returns.
            PrintForm form = new PrintForm();
            List<Month> datas = new List<Month>();
            List<MonthAccountsMdl> monthAccountsList = ServiceUtil.GetService<IMonthAccountServlet>("MonthAccount").QueryMonths(Session.ConnCode, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month);
            //下面这个foreach把一级科目里面的数据都查完
            foreach (MonthAccountsMdl item in monthAccountsList)
            {
                decimal borrow = 0, lend = 0;

                foreach (DataGridViewRow row in this.xDataGrid1.Rows)
                {
                    if (row.Cells["SecondSubjectCode"].Value.ToString().Equals(item.SecondSubjectCode.ToString()))
                    {
                        borrow = Convert.ToDecimal(row.Cells["Borrow"].Value);
                        lend = Convert.ToDecimal(row.Cells["Lend"].Value);
                        break;
                    }
                }

                // The first-level subject id comes from the "first_subject_id" field of the second
                // subject's row, not from the service entry. It is only used to look up a rename.
                int firstSubjectId = SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<int>("first_subject_id");
                string firstSubjectName;
                // A name stored in Session under that id replaces the name returned by the
                // service.
                if (Session.IsFirstSubjectRename(Convert.ToInt32(firstSubjectId)))
                {
                    firstSubjectName = Session.GetNameOfFirstSubjectRename(Convert.ToInt32(firstSubjectId));

                }else
                {
                    firstSubjectName = item.FirstSubjectName;
                }

                string secondSubjectName;
                if (Session.IsSecondSubjectRename(Convert.ToInt32(item.SecondSubjectId)))
                {
                    secondSubjectName = Session.GetNameOfSecondSubjectRename(Convert.ToInt32(item.SecondSubjectId));

                }else{
                secondSubjectName = item.SecondSubjectName;}
                

                // The trailing true marks this as a detail row. Summary rows created below pass
                // false.
                datas.Add(new Month(item.FirstSubjectCode.ToString(), firstSubjectName, item.SecondSubjectCode.ToString(), secondSubjectName, borrow, lend, Convert.ToDecimal(item.Borrow), Convert.ToDecimal(item.Lend),true));
                
                Month curAddedMonthRow = datas.Last();
                // A subject is left out of the report when all six of these figures are zero.
                if (curAddedMonthRow.LastBorrowRemain == 0 && curAddedMonthRow.LastLendRemain == 0 && curAddedMonthRow.Borrow ==0 && curAddedMonthRow.Lend == 0 && curAddedMonthRow.AllBorrowRemain == 0 && curAddedMonthRow.AllLendRemain == 0)
                {
                    datas.Remove(curAddedMonthRow);
                }
            }
            //下面的foreach把一级科目中的数据中的一级科目的代码和名称给取了出来并根据相同的一级科目统计结转金额，然后先添加统计结果在添加该条结果数据
            //只有报表要求的顺序
            List<Month> datasOfAddStatisticResult = new List<Month>();
            decimal sumLastBorrowRemain = 0;
            decimal sumLastLendRemain = 0;
            decimal sumBorrowOfMonth = 0;
            decimal sumLendOfMonth = 0;

            decimal sumAllBorrowRemain = 0;
            decimal sumAllLendRemain = 0;



            // This loop copies the detail rows into a new list. Before the first row of each
            // first-level code, it inserts one summary row for that code. For example, details A1,
            // B1, A2 (codes A, B, A) become sumA, A1, sumB, B1, A2. A2 is not moved under A's
            // summary; each summary appears only once, at the first occurrence of its code.
            foreach (Month curMonthDataResult in datas)
            {
                Month curMonthData = curMonthDataResult;
                bool isNeedAddStatisticResult =false;
                

                //根据一级科目代码判断该Month对象是否需要添加统计结果
                
                foreach(Month monthData in datasOfAddStatisticResult)
                     {
                      if (monthData.FirstSubjectCode.Equals(curMonthData.FirstSubjectCode))
                      {
                          isNeedAddStatisticResult = true;
                          break;
                      }
                     }
                
                
                //统计并生成统计结果对象
                     if (!isNeedAddStatisticResult)
                     {
                         decimal sumBorrowForCurFirstSubject = 0;
                         decimal sumLendForCurFirstSubject = 0;

                         decimal sumAllBorrowRemainForCurFirstSubject = 0;
                         decimal sumAllLendRemainForCurFirstSubject = 0;
                         // The sums scan the whole of datas, so a summary row covers every detail
                         // row with that code, including rows that come later in the list.
                         foreach (Month itemMonthData in datas)
                         {
                             if (itemMonthData.FirstSubjectCode.Equals(curMonthData.FirstSubjectCode))
                             {
                                 sumBorrowForCurFirstSubject += itemMonthData.Borrow;
                                 sumLendForCurFirstSubject += itemMonthData.Lend;
                                 sumAllBorrowRemainForCurFirstSubject += itemMonthData.AllBorrow;

                                 sumAllLendRemainForCurFirstSubject += itemMonthData.AllLend;
                             }
                         }
                          // Summary rows have empty second-level code and name. They also receive
                          // the summed figures in the positions where detail rows receive the
                          // grid's borrow and lend values.
                          Month monthData2=new Month(curMonthData.FirstSubjectCode, curMonthData.FirstSubjectName, string.Empty, string.Empty, sumBorrowForCurFirstSubject, sumLendForCurFirstSubject, sumAllBorrowRemainForCurFirstSubject, sumAllLendRemainForCurFirstSubject, false);
                         datasOfAddStatisticResult.Add(monthData2);
                     }
                     
                datasOfAddStatisticResult.Add(curMonthData);
                
                // Grand totals add up detail rows only. Summary rows are never in datas, so they
                // are not counted twice.
                sumLastBorrowRemain +=curMonthData.LastBorrowRemain;
                sumLastLendRemain +=curMonthData.LastLendRemain;
                sumBorrowOfMonth +=curMonthData.Borrow;
                sumLendOfMonth +=curMonthData.Lend;
                sumAllBorrowRemain +=curMonthData.AllBorrowRemain;
                sumAllLendRemain +=curMonthData.AllLendRemain;
            }

            form.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Months", datasOfAddStatisticResult));
            form.Report.ReportPath = "Rdlc\\Month2.rdlc";
            // The eight parameter names must match the parameters declared in Month2.rdlc.
            Microsoft.Reporting.WinForms.ReportParameter[] parameters = new Microsoft.Reporting.WinForms.ReportParameter[8];
            parameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("time", this.xDateTimePicker1.Value.Year + "年" + this.xDateTimePicker1.Value.Month + "月");
            parameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName",Session.CompanyName);
            parameters[2] = new Microsoft.Reporting.WinForms.ReportParameter("lastBorrowRemain",sumLastBorrowRemain.ToString());
            parameters[3] = new Microsoft.Reporting.WinForms.ReportParameter("lastLendRemain",sumLastLendRemain.ToString());
            parameters[4] = new Microsoft.Reporting.WinForms.ReportParameter("borrow",sumBorrowOfMonth.ToString());
            parameters[5] = new Microsoft.Reporting.WinForms.ReportParameter("lend",sumLendOfMonth.ToString());
            parameters[6] = new Microsoft.Reporting.WinForms.ReportParameter("allBorrowRemain",sumAllBorrowRemain.ToString());
            parameters[7] = new Microsoft.Reporting.WinForms.ReportParameter("allLendRemain",sumAllLendRemain.ToString());   
            form.Report.SetParameters(parameters);
            form.RefreshReport();
            // TopLevel must be false before the form can be added to a control collection. Without
            // a border and filled to the panel, the form appears as an inline view. Clearing the
            // panel first removes the previous report, and the panel occupies the same bounds as
            // the grid.
            form.FormBorderStyle=FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(form);
            form.Show();
        }
    }

}
