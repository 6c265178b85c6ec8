/*
 * Shows a read-only list of inner-bank lending-out records in a grid. InitializeComponent builds a
 * toolbar and a panel holding the grid, declares fourteen fixed columns bound by property name,
 * and wires the Load event. On load, the grid's data source is swapped from a typed BindingSource
 * to whatever the lending-out service returns for the current session's connection code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Forms;
using Core.Controls;
using SomeBusiness.contract;
using Core.Framework;

namespace SomeBusiness.Forms
{
    public class InnerBankLendingOutMaster : MasterForm
    {
       private ToolStrip toolStrip1;
       private Panel panel1;
       private XDataGrid xDataGrid1;
       /// <summary>
       /// Typed to InnerBankLendingOutMdl so the designer can bind columns; at runtime the Load
       /// handler bypasses it.
       /// </summary>
       private BindingSource innerBankLendingOutMdlBindingSource;
       private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn loanToCodeDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn loanToNameDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn interestDayDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn punishInterestDayDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn endTimeDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn totalDaysDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn loanStateDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn loanStateNameDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn dischargeDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn chargeDataGridViewTextBoxColumn;
       private DataGridViewTextBoxColumn chargeForDischargeDataGridViewTextBoxColumn;
       private System.ComponentModel.IContainer components = null;

       public InnerBankLendingOutMaster()
       {
           this.InitializeComponent();
         
       }
       private void InnerBankLendingOutMaster_Load(object sender, EventArgs e)
       {
           // Replaces the designer's BindingSource. AutoGenerateColumns is false, so cells fill
           // only where the returned objects expose the columns' DataPropertyName properties.
           this.xDataGrid1.DataSource = ServiceUtil.GetService<IInnerBankLendingOutServlet>("InnerBankLendingOut").QueryInnerBankLendingOuts(Session.ConnCode);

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
           this.toolStrip1 = new System.Windows.Forms.ToolStrip();
           this.panel1 = new System.Windows.Forms.Panel();
           this.xDataGrid1 = new Core.Controls.XDataGrid();
           this.innerBankLendingOutMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
           this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.loanToCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.loanToNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.interestDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.punishInterestDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.endTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.totalDaysDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.loanStateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.loanStateNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.dischargeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.chargeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.chargeForDischargeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.panel1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.innerBankLendingOutMdlBindingSource)).BeginInit();
           this.SuspendLayout();
           // 
           // toolStrip1
           // 
           this.toolStrip1.Location = new System.Drawing.Point(0, 0);
           this.toolStrip1.Name = "toolStrip1";
           this.toolStrip1.Size = new System.Drawing.Size(613, 25);
           this.toolStrip1.TabIndex = 0;
           this.toolStrip1.Text = "toolStrip1";
           // 
           // panel1
           // 
           this.panel1.Controls.Add(this.xDataGrid1);
           this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
           this.panel1.Location = new System.Drawing.Point(0, 25);
           this.panel1.Name = "panel1";
           this.panel1.Size = new System.Drawing.Size(613, 382);
           this.panel1.TabIndex = 1;
           // 
           // xDataGrid1
           // 
           this.xDataGrid1.AllowUserToAddRows = false;
           this.xDataGrid1.AllowUserToDeleteRows = false;
           this.xDataGrid1.AutoGenerateColumns = false;
           this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
           this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
           this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.accountNoDataGridViewTextBoxColumn,
            this.loanToCodeDataGridViewTextBoxColumn,
            this.loanToNameDataGridViewTextBoxColumn,
            this.interestDayDataGridViewTextBoxColumn,
            this.punishInterestDayDataGridViewTextBoxColumn,
            this.startTimeDataGridViewTextBoxColumn,
            this.endTimeDataGridViewTextBoxColumn,
            this.totalDaysDataGridViewTextBoxColumn,
            this.loanStateDataGridViewTextBoxColumn,
            this.loanStateNameDataGridViewTextBoxColumn,
            this.dischargeDataGridViewTextBoxColumn,
            this.chargeDataGridViewTextBoxColumn,
            this.chargeForDischargeDataGridViewTextBoxColumn});
           this.xDataGrid1.DataSource = this.innerBankLendingOutMdlBindingSource;
           this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
           this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
           this.xDataGrid1.Name = "xDataGrid1";
           this.xDataGrid1.ReadOnly = true;
           this.xDataGrid1.RowTemplate.Height = 23;
           this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.xDataGrid1.Size = new System.Drawing.Size(613, 382);
           this.xDataGrid1.TabIndex = 0;
           // 
           // innerBankLendingOutMdlBindingSource
           // 
           this.innerBankLendingOutMdlBindingSource.DataSource = typeof(SomeBusiness.Model.InnerBankLendingOutMdl);
           // 
           // idDataGridViewTextBoxColumn
           // 
           this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
           this.idDataGridViewTextBoxColumn.HeaderText = "Id";
           this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
           this.idDataGridViewTextBoxColumn.ReadOnly = true;
           this.idDataGridViewTextBoxColumn.Visible = false;
           // 
           // accountNoDataGridViewTextBoxColumn
           // 
           this.accountNoDataGridViewTextBoxColumn.DataPropertyName = "AccountNo";
           this.accountNoDataGridViewTextBoxColumn.HeaderText = "编号";
           this.accountNoDataGridViewTextBoxColumn.Name = "accountNoDataGridViewTextBoxColumn";
           this.accountNoDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // loanToCodeDataGridViewTextBoxColumn
           // 
           this.loanToCodeDataGridViewTextBoxColumn.DataPropertyName = "LoanToCode";
           this.loanToCodeDataGridViewTextBoxColumn.HeaderText = "LoanToCode";
           this.loanToCodeDataGridViewTextBoxColumn.Name = "loanToCodeDataGridViewTextBoxColumn";
           this.loanToCodeDataGridViewTextBoxColumn.ReadOnly = true;
           this.loanToCodeDataGridViewTextBoxColumn.Visible = false;
           // 
           // loanToNameDataGridViewTextBoxColumn
           // 
           this.loanToNameDataGridViewTextBoxColumn.DataPropertyName = "LoanToName";
           this.loanToNameDataGridViewTextBoxColumn.HeaderText = "拆借户";
           this.loanToNameDataGridViewTextBoxColumn.Name = "loanToNameDataGridViewTextBoxColumn";
           this.loanToNameDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // interestDayDataGridViewTextBoxColumn
           // 
           this.interestDayDataGridViewTextBoxColumn.DataPropertyName = "InterestDay";
           this.interestDayDataGridViewTextBoxColumn.HeaderText = "日利率‱";
           this.interestDayDataGridViewTextBoxColumn.Name = "interestDayDataGridViewTextBoxColumn";
           this.interestDayDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // punishInterestDayDataGridViewTextBoxColumn
           // 
           this.punishInterestDayDataGridViewTextBoxColumn.DataPropertyName = "PunishInterestDay";
           this.punishInterestDayDataGridViewTextBoxColumn.HeaderText = "日加罚利率‱";
           this.punishInterestDayDataGridViewTextBoxColumn.Name = "punishInterestDayDataGridViewTextBoxColumn";
           this.punishInterestDayDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // startTimeDataGridViewTextBoxColumn
           // 
           this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
           this.startTimeDataGridViewTextBoxColumn.HeaderText = "开始时间";
           this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
           this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // endTimeDataGridViewTextBoxColumn
           // 
           this.endTimeDataGridViewTextBoxColumn.DataPropertyName = "EndTime";
           this.endTimeDataGridViewTextBoxColumn.HeaderText = "结束时间";
           this.endTimeDataGridViewTextBoxColumn.Name = "endTimeDataGridViewTextBoxColumn";
           this.endTimeDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // totalDaysDataGridViewTextBoxColumn
           // 
           this.totalDaysDataGridViewTextBoxColumn.DataPropertyName = "TotalDays";
           this.totalDaysDataGridViewTextBoxColumn.HeaderText = "总天数";
           this.totalDaysDataGridViewTextBoxColumn.Name = "totalDaysDataGridViewTextBoxColumn";
           this.totalDaysDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // loanStateDataGridViewTextBoxColumn
           // 
           this.loanStateDataGridViewTextBoxColumn.DataPropertyName = "LoanState";
           this.loanStateDataGridViewTextBoxColumn.HeaderText = "LoanState";
           this.loanStateDataGridViewTextBoxColumn.Name = "loanStateDataGridViewTextBoxColumn";
           this.loanStateDataGridViewTextBoxColumn.ReadOnly = true;
           this.loanStateDataGridViewTextBoxColumn.Visible = false;
           // 
           // loanStateNameDataGridViewTextBoxColumn
           // 
           this.loanStateNameDataGridViewTextBoxColumn.DataPropertyName = "LoanStateName";
           this.loanStateNameDataGridViewTextBoxColumn.HeaderText = "状态";
           this.loanStateNameDataGridViewTextBoxColumn.Name = "loanStateNameDataGridViewTextBoxColumn";
           this.loanStateNameDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // dischargeDataGridViewTextBoxColumn
           // 
           this.dischargeDataGridViewTextBoxColumn.DataPropertyName = "Discharge";
           this.dischargeDataGridViewTextBoxColumn.HeaderText = "本金";
           this.dischargeDataGridViewTextBoxColumn.Name = "dischargeDataGridViewTextBoxColumn";
           this.dischargeDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // chargeDataGridViewTextBoxColumn
           // 
           this.chargeDataGridViewTextBoxColumn.DataPropertyName = "Charge";
           this.chargeDataGridViewTextBoxColumn.HeaderText = "归还总额";
           this.chargeDataGridViewTextBoxColumn.Name = "chargeDataGridViewTextBoxColumn";
           this.chargeDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // chargeForDischargeDataGridViewTextBoxColumn
           // 
           this.chargeForDischargeDataGridViewTextBoxColumn.DataPropertyName = "ChargeForDischarge";
           this.chargeForDischargeDataGridViewTextBoxColumn.HeaderText = "归还本金";
           this.chargeForDischargeDataGridViewTextBoxColumn.Name = "chargeForDischargeDataGridViewTextBoxColumn";
           this.chargeForDischargeDataGridViewTextBoxColumn.ReadOnly = true;
           // 
           // InnerBankLendingOutMaster
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(613, 407);
           this.Controls.Add(this.panel1);
           this.Controls.Add(this.toolStrip1);
           this.Name = "InnerBankLendingOutMaster";
           this.Text = "InnerBankLendingOutMaster";
           this.Load += new System.EventHandler(this.InnerBankLendingOutMaster_Load);
           this.panel1.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.innerBankLendingOutMdlBindingSource)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();

       }
    }
}
