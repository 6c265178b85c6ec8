/*
 * Loads journal records for first subject id 122, fills in each record's first- and second-level
 * subject names, and binds the list to the grid. The toolbar can reload the data, open a print
 * form, or toggle a date panel whose two pickers build a create_time filter that is passed to the
 * base form's FilterSource. DataBind runs on load and again whenever the query panel is closed.
 */
#region 命名空间引用

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;

#endregion

namespace SomeBusiness.Forms {

    /// <summary>
    /// 营业外收入表单
    /// </summary>
    public partial class OutOfTableMaster : Core.Forms.MasterForm {
        public OutOfTableMaster() {
            InitializeComponent();
        }

        #region 数据绑定

        private void OutOfTableMaster_Load(object sender, EventArgs e) {
            this.DataBind();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind() {
            // The service is looked up again on every call, so each refresh reads current data for
            // the session's connection code.
            IJournalAccountServlet service = ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount");
            string connCode = Session.ConnCode;
            int[] ids = new int[] { 122};
            List<JournalAccountMdl> list = service.QueryByFirstSubjectIds(connCode, ids);
            // Each record gets two names. The second subject name comes straight from its id. The
            // first subject name takes two steps: the second subject's row gives first_subject_id,
            // and that id gives the name.
            if (list != null) {
                foreach (JournalAccountMdl journalAccountMdl in list) {
                    journalAccountMdl.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(journalAccountMdl.SecondSubjectId);
                    DataRow row = SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(journalAccountMdl.SecondSubjectId);
                    int firstSubjectId = row.Field<Int32>("first_subject_id");
                    DataRow firstSubjectDataRow = FirstSubjectCtrl.GetFirstSubjectsById(firstSubjectId);
                    journalAccountMdl.FirstSubjectName = firstSubjectDataRow.Field<string>("name");
                }
            }
            // This binds the list directly in place of the designer's BindingSource. The columns
            // still bind because each one names its DataPropertyName and AutoGenerateColumns is
            // false.
            this.xDataGrid1.DataSource = list;
        }

        #endregion

        #region 工具条事件

        /// <summary>
        /// 添加按钮按下事件
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e) {
            using (OutOfTableEditor widget = new OutOfTableEditor()) {
                widget.ShowDialog();
                if (widget.DialogResult == DialogResult.OK) {
                    this.DataBind();
                }

            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) {
            this.DataBind();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrintPreview_Click(object sender, EventArgs e) {
            using (PrintForm frm = new PrintForm()) {
                frm.InitForm();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 显示查询区域
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e) {
            // Clicking while the panel is open rebinds the full list through DataBind and hides
            // the panel. Clicking while it is closed only shows it.
            if (this.pnlQueryErea.Visible) {
                this.DataBind();
                this.pnlQueryErea.Visible = false;
            } else {
                this.pnlQueryErea.Visible = true;
            }
        }

        #endregion

        /// <summary>
        /// 联动查询
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e) {
            // Setting MinDate stops an end date earlier than the start date. If dtpEnd already
            // holds an earlier value, the picker raises it to the new minimum.
            this.dtpEnd.MinDate = this.dtpStart.Value;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSubmitQuery_Click(object sender, EventArgs e) {
            // The end bound is midnight after the end date, so the whole end day is kept. The
            // dates are formatted with the current culture's ToString.
            string exp = string.Format("create_time >= '{0}' and create_time < '{1}'", this.dtpStart.DateWithZeroTime.ToString(), this.dtpEnd.DateWithZeroTime.AddDays(1).ToString());
            // For an end date of day 5, the upper bound is midnight at the start of day 6.
            base.FilterSource(exp);
        }
    }
}
