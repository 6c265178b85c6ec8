using BaseBussiness.Ctrl;
using BaseBussiness.Model;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseBussiness.Mdl;
using Convert = System.Convert;
namespace BaseBussiness.Forms
{
    /// <summary>
    /// Lists planned entries by EventId. Printing or skipping takes out every entry of the selected
    /// event, and the day settle button prints one page per ledger account.
    /// </summary>
    public class PlanBusinessForm : Form
    {
        public PlanBusinessForm()
        {
            InitializeComponent();         
            
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            //查询
            
        }
        private bool GetIsCash(int eventId,int firstSubjectId,List<PlanBusinessMdl> list)
        {
            return true;
        }
        List<PlanBusinessMdl> source;//常用事务类
        List<DaySettleMdl> daySettleSource = new List<DaySettleMdl>();//日结数据模型
        private void PlanBusinessForm_Load(object sender, EventArgs e)
        {
          
        }
        private void xButton2_Click(object sender, EventArgs e)
        {//打印
            if (xDataGrid1.SelectedRows.Count > 0)
            {
                // "EventId" is the column's Name, not its DataPropertyName. MultiSelect is off, so
                // only the one selected row decides the event.
                int EventId = Convert.ToInt32(xDataGrid1.SelectedRows[0].Cells["EventId"].Value);
                List<PlanBusinessMdl> xx = new List<PlanBusinessMdl>();

                // Matches are gathered into a separate list first, because removing from source
                // inside this foreach would throw.
                foreach (var it in source)
                {
                    if (it.EventId == EventId)
                    {
                        xx.Add(it);
                    }
                }
                // When no entry of that event is left, return without rebinding the grid.
                if (xx.Count==0)
                {
                    return;
                }
              
                try
                {
                }
                catch 
                {
                }
               
                //删除已开过的凭证
                foreach (var it in xx)
                {
                    source.Remove(it);
                }

                // Rebinding through null forces the grid to reread source. Assigning the same list
                // again would not show the removals, since List<T> raises no change events.
                xDataGrid1.DataSource = null;
                xDataGrid1.DataSource = source;
            }
        }
        //跳过
        private void xButton3_Click(object sender, EventArgs e)
        {
            if (xDataGrid1.SelectedRows.Count > 0)
            {
                // Same removal as printing but without the empty check, so an event with no
                // entries just rebinds the grid unchanged.
                int EventId = Convert.ToInt32(xDataGrid1.SelectedRows[0].Cells["EventId"].Value);
                List<PlanBusinessMdl> xx = new List<PlanBusinessMdl>();
                foreach (var it in source)
                {
                    if (it.EventId == EventId)
                    {
                        xx.Add(it);
                    }
                }
                //删除已开过的凭证
                foreach (var it in xx)
                {
                    source.Remove(it);
                }

                xDataGrid1.DataSource = null;
                xDataGrid1.DataSource = source;
            }
        }

        /// <summary>
        /// Shows one modal report per daySettleSource entry. Each ShowDialog blocks until closed,
        /// and using disposes the form before the next page opens.
        /// </summary>
        private void DaySettle_Click(object sender, EventArgs e)
        {
            int page = 1;
            foreach (var it in daySettleSource)
            {
                //组合一级科目名称 eg:"[5104]监狱管理费用
                string firstSubjectName = "[" + BaseBussiness.Ctrl.FirstSubjectCtrl.GetFirstSubjectsById(it.FirstSubjectId).Field<string>("code") + "]" + it.FirstSubjectName;
                // Taken before the increment, so with 3 entries the pages read "1/3", "2/3",
                // "3/3".
                string pages = page + "/" + daySettleSource.Count;
                page++;
                using (PrintForm f = new PrintForm())
                {
                    f.Report.ReportPath = "Rdlc\\DaySettlePage.rdlc";
                    List<ReportParameter> list = new List<ReportParameter>();
                    // The date comes from Session.ServerTime, not the local clock, in the current
                    // culture's short date pattern.
                    list.Add(new ReportParameter("date", Session.ServerTime.ToShortDateString()));
                    list.Add(new ReportParameter("companyName", Session.CompanyName));
                    list.Add(new ReportParameter("operCode", Session.OperCode));
                    list.Add(new ReportParameter("firstSubjectName", firstSubjectName));
                    list.Add(new ReportParameter("borrowCashNum", it.BorrowCashNum.ToString()));
                    list.Add(new ReportParameter("borrowCashSum", it.BorrowCashSum.ToString()));
                    list.Add(new ReportParameter("borrowMoveNum", it.BorrowMoveNum.ToString()));
                    list.Add(new ReportParameter("borrowMoveSum", it.BorrowMoveSum.ToString()));
                    list.Add(new ReportParameter("lendCashNum", it.LendCashNum.ToString()));
                    list.Add(new ReportParameter("lendCashSum", it.LendCashSum.ToString()));
                    list.Add(new ReportParameter("lendMoveNum", it.LendMoveNum.ToString()));
                    list.Add(new ReportParameter("lendMoveSum", it.LendMoveSum.ToString()));
                    list.Add(new ReportParameter("borrowNum", it.BorrowNum.ToString()));
                    list.Add(new ReportParameter("borrowSum", it.BorrowSum.ToString()));
                    list.Add(new ReportParameter("lendNum", it.LendNum.ToString()));
                    list.Add(new ReportParameter("lendSum", it.LendSum.ToString()));
                    list.Add(new ReportParameter("page", pages));
                    f.Report.SetParameters(list.ToArray());
                    f.RefreshReport();
                    f.ShowDialog();
                }
            }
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
            this.components = new System.ComponentModel.Container();
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xButton1 = new Core.Controls.XButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.xButton2 = new Core.Controls.XButton();
            this.xButton3 = new Core.Controls.XButton();
            this.DaySettle = new Core.Controls.XButton();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.planBusinessMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planBusinessMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(12, 10);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(145, 27);
            this.xDateTimePicker1.TabIndex = 0;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(163, 8);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 1;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.abstractMemoDataGridViewTextBoxColumn,
            this.borrowDataGridViewTextBoxColumn,
            this.lendDataGridViewTextBoxColumn,
            this.secondSubjectIdDataGridViewTextBoxColumn,
            this.firstSubjectIdDataGridViewTextBoxColumn,
            this.firstSubjectNameDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.EventId});
            this.xDataGrid1.DataSource = this.planBusinessMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(12, 44);
            this.xDataGrid1.MultiSelect = false;
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(749, 432);
            this.xDataGrid1.TabIndex = 2;
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(244, 8);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 3;
            this.xButton2.Text = "打印";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // xButton3
            // 
            this.xButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton3.Location = new System.Drawing.Point(325, 8);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new System.Drawing.Size(75, 30);
            this.xButton3.TabIndex = 4;
            this.xButton3.Text = "跳过";
            this.xButton3.UseVisualStyleBackColor = true;
            this.xButton3.Click += new System.EventHandler(this.xButton3_Click);
            // 
            // DaySettle
            // 
            this.DaySettle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DaySettle.Location = new System.Drawing.Point(406, 8);
            this.DaySettle.Name = "DaySettle";
            this.DaySettle.Size = new System.Drawing.Size(75, 30);
            this.DaySettle.TabIndex = 5;
            this.DaySettle.Text = "日结单";
            this.DaySettle.UseVisualStyleBackColor = true;
            this.DaySettle.Visible = false;
            this.DaySettle.Click += new System.EventHandler(this.DaySettle_Click);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "名称";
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
            // secondSubjectIdDataGridViewTextBoxColumn
            // 
            this.secondSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.HeaderText = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.Name = "secondSubjectIdDataGridViewTextBoxColumn";
            this.secondSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // firstSubjectIdDataGridViewTextBoxColumn
            // 
            this.firstSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.HeaderText = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.Name = "firstSubjectIdDataGridViewTextBoxColumn";
            this.firstSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.firstSubjectIdDataGridViewTextBoxColumn.Visible = false;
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
            // EventId
            // 
            this.EventId.DataPropertyName = "EventId";
            this.EventId.HeaderText = "事件编号";
            this.EventId.Name = "EventId";
            this.EventId.ReadOnly = true;
            // 
            // planBusinessMdlBindingSource
            // 
            this.planBusinessMdlBindingSource.DataSource = typeof(BaseBussiness.Mdl.PlanBusinessMdl);
            // 
            // PlanBusinessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 488);
            this.Controls.Add(this.DaySettle);
            this.Controls.Add(this.xButton3);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "PlanBusinessForm";
            this.Text = "PlanBusinessForm";
            this.Load += new System.EventHandler(this.PlanBusinessForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planBusinessMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XButton xButton2;
        private Core.Controls.XButton xButton3;
        private System.Windows.Forms.BindingSource planBusinessMdlBindingSource;
        private Core.Controls.XButton DaySettle;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventId;
        private System.ComponentModel.IContainer components = null;
    }
}
