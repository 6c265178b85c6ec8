/*
 * Shows each employee code with a business count in a grid. It loads the service's full list when
 * the form opens and a single day's counts on query, and prints them four to a page through an
 * RDLC report. Both loading paths store the list in the field ls, subtract one from every count
 * and bind it to the grid. Printing then reads the same ls, so the printed numbers and total are
 * the decremented ones. The other buttons open further forms modally, created by reflection from
 * assembly files named by string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Forms;
using com.calvelia.common.contract;
using com.calvelia.common.model;
using Core.Framework;
using Core.Controls;
using System.Reflection;
using Microsoft.Reporting.WinForms;


namespace BaseBussiness.Forms
{
    public partial class BusinessNumMaster : MasterForm
    {
        /// <summary>
        /// Holds the last loaded records. DataBind and xButton1_Click set it and the print handlers
        /// read it, so one of those two must have run before printing.
        /// </summary>
        private List<OperBusinessNumMdl> ls;
        public BusinessNumMaster()
        {
            InitializeComponent();
        }

        private void DataBind()
        {
            ls = ServiceUtil.GetService<IOperBusinessNumServlet>("OperBusinessNum").
                 QueryOperBusinessNums(Session.ConnCode);
            foreach (OperBusinessNumMdl mdl in ls)
            {
                // A service count of 5 is shown and printed as 4. The change is made on the model
                // objects in ls themselves.
                mdl.BusinessNum -= 1;
            } 
            // The grid has AutoGenerateColumns turned off, so only the OperCode and BusinessNum
            // columns declared in the designer appear.
            xDataGrid1.DataSource = ls;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {           
            int i = 0;
            int j = 0;
            int totalNum = 0;


            foreach (OperBusinessNumMdl mdl in ls)
            {
                totalNum += mdl.BusinessNum;
            }

            while (i < ls.Count)
            {
                if (MessageBox.Show("放入新打印单后打印", "打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    j = PrintNum(ls, i, totalNum);
                    i += j;

                }                       
                else break;      
           
            }           

        }

        private int PrintNum(List<OperBusinessNumMdl> ls, int start, int total)
        {
            // j is the number of records left from start, capped at 4 below. It is both how many
            // records go on this page and how far the caller advances.
            int j = ls.Count - start;
            try
            {
                if (ls.Count - start >= 4) { j = 4; }
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\businessNumPage.rdlc";
                    List<ReportParameter> paras = new List<ReportParameter>();

                    // i names the report parameter slot and k indexes from start. They advance
                    // together, so slots code0/num0 upward are filled only for the records on this
                    // page, and the remaining slots are not set.
                    for (int i = 0, k = 0; i < 4 && k < j; i++, k++)
                    {
                        paras.Add(new ReportParameter("code" + i, ls[start + k].OperCode.ToString()));
                        paras.Add(new ReportParameter("num" + i, ls[start + k].BusinessNum.ToString()));
                    }
                    // sum is the total over the whole list, so every page carries the same figure
                    // rather than a subtotal for that page.
                    paras.Add(new ReportParameter("sum", total.ToString()));
                    paras.Add(new ReportParameter("operCode", Session.OperCode));
                    // The printed date is the picker's current value in the current culture's
                    // short date format, whichever range ls was loaded for.
                    paras.Add(new ReportParameter("date", xDateTimePicker1.Value.ToShortDateString()));                  
                    form.Report.SetParameters(paras.ToArray());                    
                    form.RefreshReport();                
                    form.ShowDialog();

                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the rest of the list is reported as used so the print loop ends.
                return ls.Count - start;
            }
            return j;
        }

        private void BusinessNumMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {

            // The day, month and year of the picked date and of DateUtil.DayAfter's result are
            // taken separately and joined without zero padding. A single-digit month or day
            // therefore appears as one digit in the query strings.
            int day = xDateTimePicker1.Value.Day;
            int month = xDateTimePicker1.Value.Month;
            int year = xDateTimePicker1.Value.Year;
            int day1 = DateUtil.DayAfter(xDateTimePicker1.Value).Day;
            int month1 = DateUtil.DayAfter(xDateTimePicker1.Value).Month;
            int year1 = DateUtil.DayAfter(xDateTimePicker1.Value).Year;


            // The range runs from midnight of the picked day to midnight of the DayAfter date, so
            // the time of day on the picker is ignored.
            string beginTime = year + "-" + month + "-" + day + " 00:00:00";
            string endTime = year1 + "-" + month1 + "-" + day1 + " 00:00:00";

            ls = ServiceUtil.GetService<IOperBusinessNumServlet>("OperBusinessNum").
                 QueryOperBusinessNumsByTime(Session.ConnCode,beginTime,endTime);
            foreach (OperBusinessNumMdl mdl in ls)
            {
                mdl.BusinessNum -= 1;
            }
            xDataGrid1.DataSource = ls;
        }

        private void xButton2_Click(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;
            int totalNum = 0;


            foreach (OperBusinessNumMdl mdl in ls)
            {
                totalNum += mdl.BusinessNum;
            }

            // For 10 records the loop prints pages of 4, 4 and 2, asking before each page for
            // fresh paper to be loaded. Cancel stops with the rest unprinted. An empty list prints
            // nothing and asks nothing.
            while (i < ls.Count)
            {
                if (MessageBox.Show("放入新打印单后打印", "打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    j = PrintNum(ls, i, totalNum);
                    i += j;

                }
                else break;

            }
        }

        private void xButton4_Click(object sender, EventArgs e)
        {

            // The designer hides this button. When it is shown, it opens DaySettleEditor141125
            // modally and disposes it on close.
            using (DaySettleEditor141125 editor = new DaySettleEditor141125())
            {
                editor.ShowDialog();
            }
        }

        private void xButton5_Click(object sender, EventArgs e)
        {
            string assemblyName = "BaseBussiness.dll";
            string className = "BaseBussiness.Forms.ManualRunEditor";

            // LoadFrom resolves the relative file name against the current directory. If the class
            // name isn't found, GetType returns null and CreateInstance throws, while the as-cast
            // only screens out a type that isn't a Form.
            Assembly assembly = Assembly.LoadFrom(assemblyName);
            Type type = assembly.GetType(className);

            Form form = Activator.CreateInstance(type) as Form;

            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            } 
        }

        private void xButton3_Click(object sender, EventArgs e)
        {
            string assemblyName = "BaseBussiness.dll";
            string className = "BaseBussiness.Forms.DaySettleCancelEditor";

            // Follows the same reflection pattern as xButton5_Click, here for
            // DaySettleCancelEditor. This button is also hidden in the designer.
            Assembly assembly = Assembly.LoadFrom(assemblyName);
            Type type = assembly.GetType(className);

            Form form = Activator.CreateInstance(type) as Form;

            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }    
        }

        private void xButton6_Click(object sender, EventArgs e)
        {
            string assemblyName = "BaseBussiness.dll";
            string className = "BaseBussiness.Forms.AutoRunMaster";

            Assembly assembly = Assembly.LoadFrom(assemblyName);
            Type type = assembly.GetType(className);

            Form form = Activator.CreateInstance(type) as Form;

            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }    
        }

        private void xButton7_Click(object sender, EventArgs e)
        {
            string assemblyName = "Report.dll";
            string className = "Report.Forms.IncomePhoto";

            // Loads from Report.dll rather than BaseBussiness.dll. Activator needs a public
            // parameterless constructor on the class.
            Assembly assembly = Assembly.LoadFrom(assemblyName);
            Type type = assembly.GetType(className);

            Form form = Activator.CreateInstance(type) as Form;

            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }   
        }

        private void xButton8_Click(object sender, EventArgs e)
        {
            string assemblyName = "BaseBussiness.dll";
            string className = "BaseBussiness.Forms.MonthIncomeAccountBak";

            Assembly assembly = Assembly.LoadFrom(assemblyName);
            Type type = assembly.GetType(className);

            Form form = Activator.CreateInstance(type) as Form;

            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }   
        }

        private void xButton9_Click(object sender, EventArgs e)
        {
            string assemblyName = "BaseBussiness.dll";
            string className = "BaseBussiness.Forms.YearIncomeAccountBak";

            Assembly assembly = Assembly.LoadFrom(assemblyName);
            Type type = assembly.GetType(className);

            Form form = Activator.CreateInstance(type) as Form;

            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }   
        }

        private void xButton10_Click(object sender, EventArgs e)
        {
            string assemblyName = "ShareCapital.dll";
            string className = "ShareCapital.Forms.DispatchIncomeBackEditor";

            // Opens a form from ShareCapital.dll the same way. As with the other reflection
            // buttons, the form appears centred on its parent and blocks until it is closed.
            Assembly assembly = Assembly.LoadFrom(assemblyName);
            Type type = assembly.GetType(className);

            Form form = Activator.CreateInstance(type) as Form;

            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }   
        }
    }
}
