namespace Account.Forms
{
    partial class TimeDepositItemForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.xLabel1 = new Core.Controls.XLabel();
            this.submit = new Core.Controls.XButton();
            this.personalId = new Core.Controls.XTextBox();
            this.query = new Core.Controls.XLabel();
            this.CardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introductionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCompleteDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.interestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.howLongNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDaysDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shouldInterestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isContinueAllowedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isContinueDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHasOneDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isPrintDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.eventIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isInterestDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.forLostMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forLostMdlBindingSource)).BeginInit();
            this.SuspendLayout();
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
            this.businessIdDataGridViewTextBoxColumn,
            this.accountNoDataGridViewTextBoxColumn,
            this.CardNo,
            this.abstractMemoDataGridViewTextBoxColumn,
            this.inMoneyDataGridViewTextBoxColumn,
            this.outMoneyDataGridViewTextBoxColumn,
            this.introductionIdDataGridViewTextBoxColumn,
            this.createTimeDataGridViewTextBoxColumn,
            this.createOperCodeDataGridViewTextBoxColumn,
            this.startTimeDataGridViewTextBoxColumn,
            this.completeTimeDataGridViewTextBoxColumn,
            this.isCompleteDataGridViewCheckBoxColumn,
            this.interestDataGridViewTextBoxColumn,
            this.howLongNameDataGridViewTextBoxColumn,
            this.totalDaysDataGridViewTextBoxColumn,
            this.shouldInterestDataGridViewTextBoxColumn,
            this.isContinueAllowedDataGridViewCheckBoxColumn,
            this.isContinueDataGridViewCheckBoxColumn,
            this.isHasOneDataGridViewCheckBoxColumn,
            this.isPrintDataGridViewCheckBoxColumn,
            this.eventIdDataGridViewTextBoxColumn,
            this.businessNoDataGridViewTextBoxColumn,
            this.isInterestDataGridViewCheckBoxColumn});
            this.xDataGrid1.DataSource = this.forLostMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 51);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(836, 313);
            this.xDataGrid1.TabIndex = 0;
            this.xDataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGrid1_CellContentClick);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 19);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 35;
            this.xLabel1.Text = "身份证";
            // 
            // submit
            // 
            this.submit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.submit.Location = new System.Drawing.Point(725, 375);
            this.submit.Name = "submit";
            this.submit.Size = new System.Drawing.Size(75, 30);
            this.submit.TabIndex = 37;
            this.submit.Text = "确定";
            this.submit.UseVisualStyleBackColor = true;
            this.submit.Click += new System.EventHandler(this.submit_Click);
            // 
            // personalId
            // 
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(88, 16);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(178, 27);
            this.personalId.TabIndex = 38;
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.query.Location = new System.Drawing.Point(290, 19);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(39, 20);
            this.query.TabIndex = 39;
            this.query.Text = "查询";
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // CardNo
            // 
            this.CardNo.DataPropertyName = "CardNo";
            this.CardNo.HeaderText = "存单号";
            this.CardNo.Name = "CardNo";
            this.CardNo.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // businessIdDataGridViewTextBoxColumn
            // 
            this.businessIdDataGridViewTextBoxColumn.DataPropertyName = "BusinessId";
            this.businessIdDataGridViewTextBoxColumn.HeaderText = "BusinessId";
            this.businessIdDataGridViewTextBoxColumn.Name = "businessIdDataGridViewTextBoxColumn";
            this.businessIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // accountNoDataGridViewTextBoxColumn
            // 
            this.accountNoDataGridViewTextBoxColumn.DataPropertyName = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.HeaderText = "账号";
            this.accountNoDataGridViewTextBoxColumn.Name = "accountNoDataGridViewTextBoxColumn";
            this.accountNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abstractMemoDataGridViewTextBoxColumn
            // 
            this.abstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.HeaderText = "备注";
            this.abstractMemoDataGridViewTextBoxColumn.Name = "abstractMemoDataGridViewTextBoxColumn";
            this.abstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inMoneyDataGridViewTextBoxColumn
            // 
            this.inMoneyDataGridViewTextBoxColumn.DataPropertyName = "InMoney";
            this.inMoneyDataGridViewTextBoxColumn.HeaderText = "借";
            this.inMoneyDataGridViewTextBoxColumn.Name = "inMoneyDataGridViewTextBoxColumn";
            this.inMoneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // outMoneyDataGridViewTextBoxColumn
            // 
            this.outMoneyDataGridViewTextBoxColumn.DataPropertyName = "OutMoney";
            this.outMoneyDataGridViewTextBoxColumn.HeaderText = "贷";
            this.outMoneyDataGridViewTextBoxColumn.Name = "outMoneyDataGridViewTextBoxColumn";
            this.outMoneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // introductionIdDataGridViewTextBoxColumn
            // 
            this.introductionIdDataGridViewTextBoxColumn.DataPropertyName = "IntroductionId";
            this.introductionIdDataGridViewTextBoxColumn.HeaderText = "介绍人";
            this.introductionIdDataGridViewTextBoxColumn.Name = "introductionIdDataGridViewTextBoxColumn";
            this.introductionIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createTimeDataGridViewTextBoxColumn
            // 
            this.createTimeDataGridViewTextBoxColumn.DataPropertyName = "CreateTime";
            this.createTimeDataGridViewTextBoxColumn.HeaderText = "创建时间";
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
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "开始时间";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // completeTimeDataGridViewTextBoxColumn
            // 
            this.completeTimeDataGridViewTextBoxColumn.DataPropertyName = "CompleteTime";
            this.completeTimeDataGridViewTextBoxColumn.HeaderText = "结束时间";
            this.completeTimeDataGridViewTextBoxColumn.Name = "completeTimeDataGridViewTextBoxColumn";
            this.completeTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isCompleteDataGridViewCheckBoxColumn
            // 
            this.isCompleteDataGridViewCheckBoxColumn.DataPropertyName = "IsComplete";
            this.isCompleteDataGridViewCheckBoxColumn.HeaderText = "IsComplete";
            this.isCompleteDataGridViewCheckBoxColumn.Name = "isCompleteDataGridViewCheckBoxColumn";
            this.isCompleteDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isCompleteDataGridViewCheckBoxColumn.Visible = false;
            // 
            // interestDataGridViewTextBoxColumn
            // 
            this.interestDataGridViewTextBoxColumn.DataPropertyName = "Interest";
            this.interestDataGridViewTextBoxColumn.HeaderText = "预计利率";
            this.interestDataGridViewTextBoxColumn.Name = "interestDataGridViewTextBoxColumn";
            this.interestDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // howLongNameDataGridViewTextBoxColumn
            // 
            this.howLongNameDataGridViewTextBoxColumn.DataPropertyName = "HowLongName";
            this.howLongNameDataGridViewTextBoxColumn.HeaderText = "存期";
            this.howLongNameDataGridViewTextBoxColumn.Name = "howLongNameDataGridViewTextBoxColumn";
            this.howLongNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalDaysDataGridViewTextBoxColumn
            // 
            this.totalDaysDataGridViewTextBoxColumn.DataPropertyName = "TotalDays";
            this.totalDaysDataGridViewTextBoxColumn.HeaderText = "TotalDays";
            this.totalDaysDataGridViewTextBoxColumn.Name = "totalDaysDataGridViewTextBoxColumn";
            this.totalDaysDataGridViewTextBoxColumn.ReadOnly = true;
            this.totalDaysDataGridViewTextBoxColumn.Visible = false;
            // 
            // shouldInterestDataGridViewTextBoxColumn
            // 
            this.shouldInterestDataGridViewTextBoxColumn.DataPropertyName = "ShouldInterest";
            this.shouldInterestDataGridViewTextBoxColumn.HeaderText = "ShouldInterest";
            this.shouldInterestDataGridViewTextBoxColumn.Name = "shouldInterestDataGridViewTextBoxColumn";
            this.shouldInterestDataGridViewTextBoxColumn.ReadOnly = true;
            this.shouldInterestDataGridViewTextBoxColumn.Visible = false;
            // 
            // isContinueAllowedDataGridViewCheckBoxColumn
            // 
            this.isContinueAllowedDataGridViewCheckBoxColumn.DataPropertyName = "IsContinueAllowed";
            this.isContinueAllowedDataGridViewCheckBoxColumn.HeaderText = "自动转存";
            this.isContinueAllowedDataGridViewCheckBoxColumn.Name = "isContinueAllowedDataGridViewCheckBoxColumn";
            this.isContinueAllowedDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // isContinueDataGridViewCheckBoxColumn
            // 
            this.isContinueDataGridViewCheckBoxColumn.DataPropertyName = "IsContinue";
            this.isContinueDataGridViewCheckBoxColumn.HeaderText = "IsContinue";
            this.isContinueDataGridViewCheckBoxColumn.Name = "isContinueDataGridViewCheckBoxColumn";
            this.isContinueDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isContinueDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isHasOneDataGridViewCheckBoxColumn
            // 
            this.isHasOneDataGridViewCheckBoxColumn.DataPropertyName = "IsHasOne";
            this.isHasOneDataGridViewCheckBoxColumn.HeaderText = "IsHasOne";
            this.isHasOneDataGridViewCheckBoxColumn.Name = "isHasOneDataGridViewCheckBoxColumn";
            this.isHasOneDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHasOneDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isPrintDataGridViewCheckBoxColumn
            // 
            this.isPrintDataGridViewCheckBoxColumn.DataPropertyName = "IsPrint";
            this.isPrintDataGridViewCheckBoxColumn.HeaderText = "IsPrint";
            this.isPrintDataGridViewCheckBoxColumn.Name = "isPrintDataGridViewCheckBoxColumn";
            this.isPrintDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrintDataGridViewCheckBoxColumn.Visible = false;
            // 
            // eventIdDataGridViewTextBoxColumn
            // 
            this.eventIdDataGridViewTextBoxColumn.DataPropertyName = "EventId";
            this.eventIdDataGridViewTextBoxColumn.HeaderText = "EventId";
            this.eventIdDataGridViewTextBoxColumn.Name = "eventIdDataGridViewTextBoxColumn";
            this.eventIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.eventIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // businessNoDataGridViewTextBoxColumn
            // 
            this.businessNoDataGridViewTextBoxColumn.DataPropertyName = "BusinessNo";
            this.businessNoDataGridViewTextBoxColumn.HeaderText = "BusinessNo";
            this.businessNoDataGridViewTextBoxColumn.Name = "businessNoDataGridViewTextBoxColumn";
            this.businessNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isInterestDataGridViewCheckBoxColumn
            // 
            this.isInterestDataGridViewCheckBoxColumn.DataPropertyName = "IsInterest";
            this.isInterestDataGridViewCheckBoxColumn.HeaderText = "IsInterest";
            this.isInterestDataGridViewCheckBoxColumn.Name = "isInterestDataGridViewCheckBoxColumn";
            this.isInterestDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isInterestDataGridViewCheckBoxColumn.Visible = false;
            // 
            // forLostMdlBindingSource
            // 
            this.forLostMdlBindingSource.DataSource = typeof(com.calvelia.deposit.model._42ForLostMdl);
            // 
            // TimeDepositItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 417);
            this.Controls.Add(this.query);
            this.Controls.Add(this.personalId);
            this.Controls.Add(this.submit);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xDataGrid1);
            this.Name = "TimeDepositItemForm";
            this.Text = "TimeDepositItemForm";
            this.Load += new System.EventHandler(this.TimeDepositItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forLostMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XLabel xLabel1;
        private System.Windows.Forms.BindingSource forLostMdlBindingSource;
        private Core.Controls.XButton submit;
        private Core.Controls.XTextBox personalId;
        private Core.Controls.XLabel query;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inMoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outMoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn introductionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCompleteDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn interestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn howLongNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDaysDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shouldInterestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isContinueAllowedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isContinueDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHasOneDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrintDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isInterestDataGridViewCheckBoxColumn;
    }
}
