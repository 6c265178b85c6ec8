/*
 * Shows journal account records for one fixed first-level subject in a read-only grid and lets the
 * user open related editor dialogs. The Load event calls DataBind, which asks the "CostManager"
 * service for the records, fills in each row's first- and second-level subject names through two
 * lookups, and binds the list to the grid. DataBind runs again after the add dialog closes with
 * OK. The query panel and every toolbar item start hidden.
 */
namespace SomeBusiness.Forms
{
    using BaseBussiness.Ctrl;
    using com.calvelia.basebusiness.contract;
    using com.calvelia.basebusiness.model;
    using Core.Controls;
    using Core.Forms;
    using Core.Framework;
    using com.calvelia.core.contract;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class ManageCostMaster : MasterForm
    {
        private Panel pnlQueryErea;
        private XButton btnSubmitQuery;
        private XDateTimePicker dtpEnd;
        private XLabel xLabel2;
        private XDateTimePicker dtpStart;
        private XLabel xLabel1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnQuery;
        private ToolStripButton btnPrintPreview;
        private XDataGrid xDataGrid1;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn createTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn createOperCodeDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isPrintedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn extendDataGridViewTextBoxColumn;
        /// <summary>
        /// Typed to JournalAccountMdl at design time so the grid columns can bind by
        /// DataPropertyName; DataBind later replaces the grid's DataSource with a plain list.
        /// </summary>
        private BindingSource journalAccountMdlBindingSource;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;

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
            this.components = new System.ComponentModel.Container();
            this.pnlQueryErea = new System.Windows.Forms.Panel();
            this.btnSubmitQuery = new Core.Controls.XButton();
            this.dtpEnd = new Core.Controls.XDateTimePicker();
            this.xLabel2 = new Core.Controls.XLabel();
            this.dtpStart = new Core.Controls.XDateTimePicker();
            this.xLabel1 = new Core.Controls.XLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrintedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.journalAccountMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlQueryErea.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlQueryErea
            // 
            this.pnlQueryErea.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlQueryErea.Controls.Add(this.btnSubmitQuery);
            this.pnlQueryErea.Controls.Add(this.dtpEnd);
            this.pnlQueryErea.Controls.Add(this.xLabel2);
            this.pnlQueryErea.Controls.Add(this.dtpStart);
            this.pnlQueryErea.Controls.Add(this.xLabel1);
            this.pnlQueryErea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQueryErea.Location = new System.Drawing.Point(0, 25);
            this.pnlQueryErea.Name = "pnlQueryErea";
            this.pnlQueryErea.Size = new System.Drawing.Size(866, 62);
            this.pnlQueryErea.TabIndex = 5;
            this.pnlQueryErea.Visible = false;
            // 
            // btnSubmitQuery
            // 
            this.btnSubmitQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmitQuery.Location = new System.Drawing.Point(567, 16);
            this.btnSubmitQuery.Name = "btnSubmitQuery";
            this.btnSubmitQuery.Size = new System.Drawing.Size(75, 30);
            this.btnSubmitQuery.TabIndex = 4;
            this.btnSubmitQuery.Text = "确定";
            this.btnSubmitQuery.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "";
            this.dtpEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEnd.Location = new System.Drawing.Point(372, 16);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(157, 27);
            this.dtpEnd.TabIndex = 3;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(297, 21);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "结束时间";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "";
            this.dtpStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStart.Location = new System.Drawing.Point(88, 16);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(157, 27);
            this.dtpStart.TabIndex = 1;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(13, 21);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "开始时间";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnQuery,
            this.btnPrintPreview,
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(866, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::SomeBusiness.Properties.Resources.refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 53);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 56);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::SomeBusiness.Properties.Resources.search_lense;
            this.btnQuery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(36, 53);
            this.btnQuery.Text = "查询";
            this.btnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQuery.Visible = false;
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::SomeBusiness.Properties.Resources.printer;
            this.btnPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(36, 53);
            this.btnPrintPreview.Text = "打印";
            this.btnPrintPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintPreview.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.SystemColors.HotTrack;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton1.Text = "writeoff";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton2.Text = "longterm";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.abstractMemoDataGridViewTextBoxColumn,
            this.firstSubjectNameDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.borrowDataGridViewTextBoxColumn,
            this.lendDataGridViewTextBoxColumn,
            this.createTimeDataGridViewTextBoxColumn,
            this.createOperCodeDataGridViewTextBoxColumn,
            this.isPrintedDataGridViewCheckBoxColumn,
            this.memoDataGridViewTextBoxColumn,
            this.extendDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.journalAccountMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 87);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(866, 474);
            this.xDataGrid1.TabIndex = 6;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "业务名称";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abstractMemoDataGridViewTextBoxColumn
            // 
            this.abstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.abstractMemoDataGridViewTextBoxColumn.Name = "abstractMemoDataGridViewTextBoxColumn";
            this.abstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // firstSubjectNameDataGridViewTextBoxColumn
            // 
            this.firstSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectName";
            this.firstSubjectNameDataGridViewTextBoxColumn.HeaderText = "一级科目";
            this.firstSubjectNameDataGridViewTextBoxColumn.Name = "firstSubjectNameDataGridViewTextBoxColumn";
            this.firstSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "二级科目";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // borrowDataGridViewTextBoxColumn
            // 
            this.borrowDataGridViewTextBoxColumn.DataPropertyName = "Borrow";
            this.borrowDataGridViewTextBoxColumn.HeaderText = "借";
            this.borrowDataGridViewTextBoxColumn.Name = "borrowDataGridViewTextBoxColumn";
            this.borrowDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lendDataGridViewTextBoxColumn
            // 
            this.lendDataGridViewTextBoxColumn.DataPropertyName = "Lend";
            this.lendDataGridViewTextBoxColumn.HeaderText = "贷";
            this.lendDataGridViewTextBoxColumn.Name = "lendDataGridViewTextBoxColumn";
            this.lendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createTimeDataGridViewTextBoxColumn
            // 
            this.createTimeDataGridViewTextBoxColumn.DataPropertyName = "CreateTime";
            this.createTimeDataGridViewTextBoxColumn.HeaderText = "创建日期";
            this.createTimeDataGridViewTextBoxColumn.Name = "createTimeDataGridViewTextBoxColumn";
            this.createTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createOperCodeDataGridViewTextBoxColumn
            // 
            this.createOperCodeDataGridViewTextBoxColumn.DataPropertyName = "CreateOperCode";
            this.createOperCodeDataGridViewTextBoxColumn.HeaderText = "创建人";
            this.createOperCodeDataGridViewTextBoxColumn.Name = "createOperCodeDataGridViewTextBoxColumn";
            this.createOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isPrintedDataGridViewCheckBoxColumn
            // 
            this.isPrintedDataGridViewCheckBoxColumn.DataPropertyName = "IsPrinted";
            this.isPrintedDataGridViewCheckBoxColumn.HeaderText = "打印标识";
            this.isPrintedDataGridViewCheckBoxColumn.Name = "isPrintedDataGridViewCheckBoxColumn";
            this.isPrintedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrintedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // memoDataGridViewTextBoxColumn
            // 
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "备注";
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            this.memoDataGridViewTextBoxColumn.ReadOnly = true;
            this.memoDataGridViewTextBoxColumn.Visible = false;
            // 
            // extendDataGridViewTextBoxColumn
            // 
            this.extendDataGridViewTextBoxColumn.DataPropertyName = "Extend";
            this.extendDataGridViewTextBoxColumn.HeaderText = "扩展";
            this.extendDataGridViewTextBoxColumn.Name = "extendDataGridViewTextBoxColumn";
            this.extendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // journalAccountMdlBindingSource
            // 
            this.journalAccountMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.JournalAccountMdl);
            // 
            // ManageCostMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 561);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.pnlQueryErea);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ManageCostMaster";
            this.Text = "ManageCostMaster";
            this.Load += new System.EventHandler(this.ManageCostMaster_Load);
            this.pnlQueryErea.ResumeLayout(false);
            this.pnlQueryErea.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Owns the binding source created in InitializeComponent, so Dispose releases it along
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ManageCostMaster()
        {
            this.InitializeComponent();
        }

        private void ManageCostMaster_Load(object aSender, EventArgs aE)
        {
            this.DataBind();
        }

        private void DataBind()
        {
            ICostManagerServlet service = ServiceUtil.GetService<ICostManagerServlet>("CostManager");
            string visitorid = Session.ConnCode;
            // Only the single subject id 0x81 is queried, so the grid never shows records of other
            // first-level subjects.
            int[] firstSubjectIds = new int[] { 0x81 };
            // Session.ConnCode is passed as the visitor id, so results depend on the current
            // session's connection.
            List<JournalAccountMdl> list = service.QueryByFirstSubjectIds(visitorid, firstSubjectIds);

            // A null result skips name resolution and binds null, which empties the grid rows but
            // keeps the designer columns.
            if (list != null)
            {
                foreach (JournalAccountMdl item in list)
                {
                    item.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(item.SecondSubjectId);
                    // The first-level name is not looked up directly: the second subject record
                    // gives its "first_subject_id" field, and that id then fetches the first
                    // subject record whose "name" field is used.
                    item.FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectsById(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<int>("first_subject_id")).Field<string>("name");
                }
            }
            this.xDataGrid1.DataSource = list;
        }


        private void btnAddNew_Click(object sender, EventArgs e)
        {
            using (ManageCostEditor editor = new ManageCostEditor())
            {
                editor.ShowDialog();
                // Refreshes only when the editor reports OK, so a cancelled dialog leaves the grid
                // as it was.
                if (editor.DialogResult == DialogResult.OK)
                {
                    this.DataBind();
                }
            }
        }

        /// <summary>
        /// Opens the write-off editor modally and, unlike the add handler, does not reload the grid
        /// afterwards.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            using (ManageCostWriteOffEditor editor = new ManageCostWriteOffEditor())
            {
                editor.ShowDialog();
            }
        }

        /// <summary>
        /// Shows EventMaster as a modal dialog and disposes it on close, with no grid refresh.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            using (EventMaster editor = new EventMaster())
            {
                editor.ShowDialog();
            }
        }
    }
}
