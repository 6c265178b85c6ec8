/*
 * Lists event records for a date range. Each query-button click builds start and end strings from
 * the two pickers, asks the "Event" service for matching EventMdl records, and binds them to the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using com.calvelia.common.contract;
using Core.Forms;

namespace SomeBusiness.Forms
{
    public partial class EventMaster : MasterForm
    {
        public EventMaster()
        {
            InitializeComponent();
        }

        private void DataBind()
        {
            //获取起始和结束时间
            int startDay = dtpStart.Value.Day;
            int startMonth = dtpStart.Value.Month;
            int startYear = dtpStart.Value.Year;
            int endDay = dtpEnd.Value.Day;
            int endMonth = dtpEnd.Value.Month;
            int endYear = dtpEnd.Value.Year;
            // Month and day are not zero-padded. Start is midnight and end is 23:59:59, so both
            // whole days fall inside the range.
            string start = startYear + "-" + startMonth + "-" + startDay + " 00:00:00";
            string end = endYear + "-" + endMonth + "-" + endDay + " 23:59:59";

            //查询
            List<com.calvelia.common.model.EventMdl> list = Core.Framework.ServiceUtil.GetService<IEventServlet>("Event").QueryForDisplay(Core.Framework.Session.ConnCode,
                start, end);

            // Replaces the designer's BindingSource; AutoGenerateColumns is false, so the existing
            // columns bind by DataPropertyName.
            xDataGrid1.DataSource = list;
        }

        #region button响应函数

        /// <summary>
        /// Every click runs a fresh query.
        /// </summary>
        private void btnSubmitQuery_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        #endregion
    }
}
