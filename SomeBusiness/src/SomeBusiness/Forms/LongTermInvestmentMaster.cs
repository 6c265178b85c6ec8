/*
 * Lists long-term investment journal entries in a read-only grid and refreshes that list after any
 * of three toolbar actions. Load and each action handler call DataBind, which queries the
 * investment service and fills in subject names before binding. The Recive, Retire and Insert
 * buttons each open their own modal editor, and the grid is rebound once that editor closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using Core.Forms;
using BaseBussiness.Ctrl;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// 长期投资
    /// </summary>
    public class LongTermInvestmentMaster : MasterForm
    {
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnQuery;
        private ToolStripButton btnPrintPreview;
        private ToolStrip toolStrip1;
        private BindingSource journalAccountMdlBindingSource;
        private DataGridViewTextBoxColumn extendDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isPrintedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn createOperCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn createTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private XDataGrid xDataGrid1;
        private ToolStripButton Recive;
        private ToolStripButton Retire;
        private ToolStripButton Insert;
        private System.ComponentModel.IContainer components = null;

        public LongTermInvestmentMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowDialog's result is ignored, so the grid is re-queried even when the editor is
        /// cancelled; the using block disposes the editor before rebinding.
        /// </summary>
        private void Recive_Click(object sender, EventArgs e)
        {
            using (LongTermInvestmentReciveEditor editor = new LongTermInvestmentReciveEditor())
            {
                editor.ShowDialog();
            }
            DataBind();
        }

        private void Retire_Click(object sender, EventArgs e)
        {
            using (LongTermInvestmentRetireEditor editor=new LongTermInvestmentRetireEditor())
            {
                editor.ShowDialog();
            }
            DataBind();
        }

        private void Insert_Click(object sender, EventArgs e)
        {
            using (LongTermInvestmentBuyEditor editor = new LongTermInvestmentBuyEditor())
            {
                editor.ShowDialog();
            }
            DataBind();
        }

        /// <summary>
        /// Per returned row, three lookups run: the second-level subject name, that subject's
        /// record to get first_subject_id, and the first-level record for its name. So N rows cost
        /// 3N lookups after the one service query.
        /// </summary>
        private void DataBind()
        {
            List<JournalAccountMdl> dataSource = ServiceUtil.GetService<ILongTermInvestmentServlet>("LongTermInvestment").Query(Session.ConnCode);
          if (dataSource != null)
            {
                foreach (JournalAccountMdl model in dataSource)
                {
                    // 填充二级科目名称
                    model.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(model.SecondSubjectId);
                    // The first-level name is reached only through the second-level record's
                    // first_subject_id column, so both subject tables must hold matching rows.
                    int first_subject_id = SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(model.SecondSubjectId).Field<int>("first_subject_id");
                    model.FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectsById(first_subject_id).Field<string>("name");
                }
            }
            // Assigning the list replaces the designer's binding source; a null result leaves the
            // grid with no data source, so it shows no rows.
            this.xDataGrid1.DataSource = dataSource;
        }

        private void LongTermInvestmentMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the listed columns appear, each bound through
        /// DataPropertyName; the refresh, query and print buttons are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Recive = new System.Windows.Forms.ToolStripButton();
            this.Retire = new System.Windows.Forms.ToolStripButton();
            this.Insert = new System.Windows.Forms.ToolStripButton();
            this.journalAccountMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.extendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrintedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.createOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountMdlBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnQuery
            // 
            this.btnQuery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(36, 22);
            this.btnQuery.Text = "查询";
            this.btnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQuery.Visible = false;
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(36, 22);
            this.btnPrintPreview.Text = "打印";
            this.btnPrintPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintPreview.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Recive,
            this.Retire,
            this.Insert,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnQuery,
            this.btnPrintPreview});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(670, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Recive
            // 
            this.Recive.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Recive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Recive.Name = "Recive";
            this.Recive.Size = new System.Drawing.Size(36, 22);
            this.Recive.Text = "分红";
            this.Recive.Click += new System.EventHandler(this.Recive_Click);
            // 
            // Retire
            // 
            this.Retire.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Retire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Retire.Name = "Retire";
            this.Retire.Size = new System.Drawing.Size(36, 22);
            this.Retire.Text = "退股";
            this.Retire.Click += new System.EventHandler(this.Retire_Click);
            // 
            // Insert
            // 
            this.Insert.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Insert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Insert.Name = "Insert";
            this.Insert.Size = new System.Drawing.Size(36, 22);
            this.Insert.Text = "购入";
            this.Insert.Click += new System.EventHandler(this.Insert_Click);
            // 
            // journalAccountMdlBindingSource
            // 
            this.journalAccountMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.JournalAccountMdl);
            // 
            // extendDataGridViewTextBoxColumn
            // 
            this.extendDataGridViewTextBoxColumn.DataPropertyName = "Extend";
            this.extendDataGridViewTextBoxColumn.HeaderText = "扩展";
            this.extendDataGridViewTextBoxColumn.Name = "extendDataGridViewTextBoxColumn";
            this.extendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // memoDataGridViewTextBoxColumn
            // 
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "备注";
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            this.memoDataGridViewTextBoxColumn.ReadOnly = true;
            this.memoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isPrintedDataGridViewCheckBoxColumn
            // 
            this.isPrintedDataGridViewCheckBoxColumn.DataPropertyName = "IsPrinted";
            this.isPrintedDataGridViewCheckBoxColumn.HeaderText = "打印标识";
            this.isPrintedDataGridViewCheckBoxColumn.Name = "isPrintedDataGridViewCheckBoxColumn";
            this.isPrintedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrintedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // createOperCodeDataGridViewTextBoxColumn
            // 
            this.createOperCodeDataGridViewTextBoxColumn.DataPropertyName = "CreateOperCode";
            this.createOperCodeDataGridViewTextBoxColumn.HeaderText = "创建人";
            this.createOperCodeDataGridViewTextBoxColumn.Name = "createOperCodeDataGridViewTextBoxColumn";
            this.createOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createTimeDataGridViewTextBoxColumn
            // 
            this.createTimeDataGridViewTextBoxColumn.DataPropertyName = "CreateTime";
            this.createTimeDataGridViewTextBoxColumn.HeaderText = "创建日期";
            this.createTimeDataGridViewTextBoxColumn.Name = "createTimeDataGridViewTextBoxColumn";
            this.createTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lendDataGridViewTextBoxColumn
            // 
            this.lendDataGridViewTextBoxColumn.DataPropertyName = "Lend";
            this.lendDataGridViewTextBoxColumn.HeaderText = "贷";
            this.lendDataGridViewTextBoxColumn.Name = "lendDataGridViewTextBoxColumn";
            this.lendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // borrowDataGridViewTextBoxColumn
            // 
            this.borrowDataGridViewTextBoxColumn.DataPropertyName = "Borrow";
            this.borrowDataGridViewTextBoxColumn.HeaderText = "借";
            this.borrowDataGridViewTextBoxColumn.Name = "borrowDataGridViewTextBoxColumn";
            this.borrowDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "二级科目";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // firstSubjectNameDataGridViewTextBoxColumn
            // 
            this.firstSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectName";
            this.firstSubjectNameDataGridViewTextBoxColumn.HeaderText = "一级科目";
            this.firstSubjectNameDataGridViewTextBoxColumn.Name = "firstSubjectNameDataGridViewTextBoxColumn";
            this.firstSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abstractMemoDataGridViewTextBoxColumn
            // 
            this.abstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.abstractMemoDataGridViewTextBoxColumn.Name = "abstractMemoDataGridViewTextBoxColumn";
            this.abstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "业务名称";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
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
            this.xDataGrid1.Location = new System.Drawing.Point(0, 25);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(670, 476);
            this.xDataGrid1.TabIndex = 9;
            // 
            // LongTermInvestmentMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 501);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "LongTermInvestmentMaster";
            this.Text = "LongTermInvestmentMaster";
            this.Load += new System.EventHandler(this.LongTermInvestmentMaster_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountMdlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
