using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using System.ComponentModel;
using Common;
using Core;
using System.Collections.Generic;

using Core.Attributes;

namespace BaseBussiness.Forms
{
    public class Form1 : System.Windows.Forms.Form
    {
        private Core.Controls.XDataGrid xDataGrid1;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn abstractMemo;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn second;
        private DataGridViewTextBoxColumn borrow;
        private DataGridViewTextBoxColumn lend;
        private DataGridViewTextBoxColumn create_time;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// initialize control
        /// 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.second = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.create_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.abstractMemo,
            this.Column11,
            this.second,
            this.borrow,
            this.lend,
            this.create_time,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(944, 558);
            this.xDataGrid1.TabIndex = 3;
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "业务名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // abstractMemo
            // 
            this.abstractMemo.DataPropertyName = "abstract";
            this.abstractMemo.HeaderText = "摘要";
            this.abstractMemo.Name = "abstractMemo";
            this.abstractMemo.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "first_subject_name";
            this.Column11.HeaderText = "一级科目";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // second
            // 
            this.second.DataPropertyName = "second_subject_name";
            this.second.HeaderText = "二级科目";
            this.second.Name = "second";
            this.second.ReadOnly = true;
            // 
            // borrow
            // 
            this.borrow.DataPropertyName = "borrow";
            this.borrow.HeaderText = "借";
            this.borrow.Name = "borrow";
            this.borrow.ReadOnly = true;
            // 
            // lend
            // 
            this.lend.DataPropertyName = "lend";
            this.lend.HeaderText = "贷";
            this.lend.Name = "lend";
            this.lend.ReadOnly = true;
            // 
            // create_time
            // 
            this.create_time.DataPropertyName = "create_time";
            this.create_time.HeaderText = "创建日期";
            this.create_time.Name = "create_time";
            this.create_time.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "create_oper_code";
            this.Column7.HeaderText = "创建人";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "is_printed";
            this.Column8.HeaderText = "打印标示";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "memo";
            this.Column9.HeaderText = "备注";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "extend";
            this.Column10.HeaderText = "扩展";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 558);
            this.Controls.Add(this.xDataGrid1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
