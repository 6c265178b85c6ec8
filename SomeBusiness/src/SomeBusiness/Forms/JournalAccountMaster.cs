/*
 * Shows journal account records from a chosen date range in a read-only grid. Clicking the query
 * button runs DataBind, which builds whole-day bounds from the two pickers, asks the
 * "JournalAccount" service for records on the session connection, fills in each record's subject
 * names, and binds the list to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using BaseBussiness.Ctrl;

namespace SomeBusiness.Forms
{
    public partial class JournalAccountMaster : MasterForm
    {

        public JournalAccountMaster()
        {
            InitializeComponent();
        }

        private void JournalAccountMaster_Load(object sender, EventArgs e)
        {
            
        }

        private void DataBind()
        {
            int startDay = this.dtpStart.Value.Day;
            int startMonth = this.dtpStart.Value.Month;
            int startYear = this.dtpStart.Value.Year;
            int endDay = this.dtpEnd.Value.Day;
            int endMonth = this.dtpEnd.Value.Month;
            int endYear = this.dtpEnd.Value.Year;

            // Only the picked dates are used, and months and days are not zero-padded, so March 5
            // gives "-3-5". The range runs from 00:00:00 on the start day through 23:59:59 on the
            // end day.
            string startTime = startYear+"-"+startMonth+"-"+startDay+" 00:00:00";
            string endTime = endYear + "-" + endMonth + "-" + endDay + " 23:59:59";

            List<com.calvelia.basebusiness.model.JournalAccountMdl> organizeMdls;
            organizeMdls = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IJournalAccountServlet>("JournalAccount").QueryForAllBettewn(Session.ConnCode,startTime, endTime);

            //填充二级科目和一级科目名称
            if (organizeMdls != null)
            {
                foreach (var item in organizeMdls)
                {
                    item.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(item.SecondSubjectId);
                    // The first subject is found through the second subject's row: its
                    // first_subject_id picks the first subject, whose name is read.
                    item.FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<int>("first_subject_id"))
                        .Field<string>("name");
                }

             
                
            }
      
            // Assigning the list directly replaces the designer's binding source.
            this.xDataGrid1.DataSource = organizeMdls;
            
        }

        private void btnSubmitQuery_Click(object sender, EventArgs e)
        {
            this.DataBind();
        }
    }
}
