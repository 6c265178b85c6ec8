namespace Deposit.Forms
{
    partial class DepositListForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCard = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnIn = new System.Windows.Forms.ToolStripButton();
            this.btnOut = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.mdlBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtPersonalId = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinessNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.account_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstract_memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.in_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.out_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introduction_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.create_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complete_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.howLongName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isComplete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.totalDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shouldInterest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isContinueAllowed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isContinue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHasOne = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EventId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsInterest = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdlBindingSource1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCard,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnIn,
            this.btnOut,
            this.btnPrint,
            this.toolStripSeparator2,
            this.btnQuery,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(888, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnCard
            // 
            this.btnCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCard.Name = "btnCard";
            this.btnCard.Size = new System.Drawing.Size(36, 22);
            this.btnCard.Text = "划卡";
            this.btnCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnIn
            // 
            this.btnIn.Enabled = false;
            this.btnIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(36, 22);
            this.btnIn.Text = "存入";
            this.btnIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIn.Visible = false;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnOut
            // 
            this.btnOut.Enabled = false;
            this.btnOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(36, 22);
            this.btnOut.Text = "支取";
            this.btnOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOut.Visible = false;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 22);
            this.btnPrint.Text = "补打";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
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
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "挂失";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(888, 564);
            this.panel1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.xDataGrid1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(888, 364);
            this.panel4.TabIndex = 2;
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.BusinessNo,
            this.businessIdDataGridViewTextBoxColumn,
            this.account_no,
            this.abstract_memo,
            this.in_money,
            this.out_money,
            this.introduction_id,
            this.create_time,
            this.createOperCode,
            this.start_time,
            this.complete_time,
            this.interest,
            this.howLongName,
            this.isComplete,
            this.totalDays,
            this.shouldInterest,
            this.isContinueAllowed,
            this.isContinue,
            this.isHasOne,
            this.isPrint,
            this.EventId,
            this.IsInterest});
            this.xDataGrid1.DataSource = this.mdlBindingSource1;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(888, 364);
            this.xDataGrid1.TabIndex = 0;
            // 
            // mdlBindingSource1
            // 
            this.mdlBindingSource1.DataSource = typeof(com.calvelia.deposit.model.Deposit42Model);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtPersonalId);
            this.panel3.Controls.Add(this.txtName);
            this.panel3.Controls.Add(this.txtCardNo);
            this.panel3.Controls.Add(this.xLabel3);
            this.panel3.Controls.Add(this.xLabel2);
            this.panel3.Controls.Add(this.xLabel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 464);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(888, 100);
            this.panel3.TabIndex = 1;
            this.panel3.Visible = false;
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.AutoSize = true;
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(389, 20);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(65, 20);
            this.txtPersonalId.TabIndex = 13;
            this.txtPersonalId.Text = "xLabel8";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(73, 63);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(65, 20);
            this.txtName.TabIndex = 12;
            this.txtName.Text = "xLabel7";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AutoSize = true;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(73, 20);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(65, 20);
            this.txtCardNo.TabIndex = 11;
            this.txtCardNo.Text = "xLabel5";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(314, 20);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 10;
            this.xLabel3.Text = "身份证号";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(28, 63);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "姓名";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(28, 20);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "卡号";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(888, 100);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // mdlBindingSource
            // 
            this.mdlBindingSource.DataSource = typeof(com.calvelia.deposit.model.Deposit42Model);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // BusinessNo
            // 
            this.BusinessNo.DataPropertyName = "BusinessNo";
            this.BusinessNo.HeaderText = "业务编号";
            this.BusinessNo.Name = "BusinessNo";
            this.BusinessNo.ReadOnly = true;
            // 
            // businessIdDataGridViewTextBoxColumn
            // 
            this.businessIdDataGridViewTextBoxColumn.DataPropertyName = "BusinessId";
            this.businessIdDataGridViewTextBoxColumn.HeaderText = "业务帐号";
            this.businessIdDataGridViewTextBoxColumn.Name = "businessIdDataGridViewTextBoxColumn";
            this.businessIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // account_no
            // 
            this.account_no.DataPropertyName = "AccountNo";
            this.account_no.HeaderText = "账户";
            this.account_no.Name = "account_no";
            this.account_no.ReadOnly = true;
            // 
            // abstract_memo
            // 
            this.abstract_memo.DataPropertyName = "AbstractMemo";
            this.abstract_memo.HeaderText = "摘要";
            this.abstract_memo.Name = "abstract_memo";
            this.abstract_memo.ReadOnly = true;
            // 
            // in_money
            // 
            this.in_money.DataPropertyName = "InMoney";
            this.in_money.HeaderText = "存入";
            this.in_money.Name = "in_money";
            this.in_money.ReadOnly = true;
            // 
            // out_money
            // 
            this.out_money.DataPropertyName = "OutMoney";
            this.out_money.HeaderText = "支取";
            this.out_money.Name = "out_money";
            this.out_money.ReadOnly = true;
            // 
            // introduction_id
            // 
            this.introduction_id.DataPropertyName = "IntroductionId";
            this.introduction_id.HeaderText = "介绍人";
            this.introduction_id.Name = "introduction_id";
            this.introduction_id.ReadOnly = true;
            // 
            // create_time
            // 
            this.create_time.DataPropertyName = "CreateTime";
            this.create_time.HeaderText = "创建日期";
            this.create_time.Name = "create_time";
            this.create_time.ReadOnly = true;
            this.create_time.Visible = false;
            // 
            // createOperCode
            // 
            this.createOperCode.DataPropertyName = "CreateOperCode";
            this.createOperCode.HeaderText = "创建人";
            this.createOperCode.Name = "createOperCode";
            this.createOperCode.ReadOnly = true;
            // 
            // start_time
            // 
            this.start_time.DataPropertyName = "StartTime";
            this.start_time.HeaderText = "开始日期";
            this.start_time.Name = "start_time";
            this.start_time.ReadOnly = true;
            // 
            // complete_time
            // 
            this.complete_time.DataPropertyName = "CompleteTime";
            this.complete_time.HeaderText = "结束日期";
            this.complete_time.Name = "complete_time";
            this.complete_time.ReadOnly = true;
            // 
            // interest
            // 
            this.interest.DataPropertyName = "Interest";
            this.interest.HeaderText = "利率";
            this.interest.Name = "interest";
            this.interest.ReadOnly = true;
            // 
            // howLongName
            // 
            this.howLongName.DataPropertyName = "HowLongName";
            this.howLongName.HeaderText = "时长";
            this.howLongName.Name = "howLongName";
            this.howLongName.ReadOnly = true;
            // 
            // isComplete
            // 
            this.isComplete.DataPropertyName = "IsComplete";
            this.isComplete.HeaderText = "结束";
            this.isComplete.Name = "isComplete";
            this.isComplete.ReadOnly = true;
            // 
            // totalDays
            // 
            this.totalDays.DataPropertyName = "TotalDays";
            this.totalDays.HeaderText = "TotalDays";
            this.totalDays.Name = "totalDays";
            this.totalDays.ReadOnly = true;
            this.totalDays.Visible = false;
            // 
            // shouldInterest
            // 
            this.shouldInterest.DataPropertyName = "ShouldInterest";
            this.shouldInterest.HeaderText = "ShouldInterest";
            this.shouldInterest.Name = "shouldInterest";
            this.shouldInterest.ReadOnly = true;
            this.shouldInterest.Visible = false;
            // 
            // isContinueAllowed
            // 
            this.isContinueAllowed.DataPropertyName = "IsContinueAllowed";
            this.isContinueAllowed.HeaderText = "IsContinueAllowed";
            this.isContinueAllowed.Name = "isContinueAllowed";
            this.isContinueAllowed.ReadOnly = true;
            this.isContinueAllowed.Visible = false;
            // 
            // isContinue
            // 
            this.isContinue.DataPropertyName = "IsContinue";
            this.isContinue.HeaderText = "IsContinue";
            this.isContinue.Name = "isContinue";
            this.isContinue.ReadOnly = true;
            this.isContinue.Visible = false;
            // 
            // isHasOne
            // 
            this.isHasOne.DataPropertyName = "IsHasOne";
            this.isHasOne.HeaderText = "IsHasOne";
            this.isHasOne.Name = "isHasOne";
            this.isHasOne.ReadOnly = true;
            this.isHasOne.Visible = false;
            // 
            // isPrint
            // 
            this.isPrint.DataPropertyName = "IsPrint";
            this.isPrint.HeaderText = "IsPrint";
            this.isPrint.Name = "isPrint";
            this.isPrint.ReadOnly = true;
            this.isPrint.Visible = false;
            // 
            // EventId
            // 
            this.EventId.DataPropertyName = "EventId";
            this.EventId.HeaderText = "EventId";
            this.EventId.Name = "EventId";
            this.EventId.ReadOnly = true;
            this.EventId.Visible = false;
            // 
            // IsInterest
            // 
            this.IsInterest.DataPropertyName = "IsInterest";
            this.IsInterest.HeaderText = "IsInterest";
            this.IsInterest.Name = "IsInterest";
            this.IsInterest.ReadOnly = true;
            this.IsInterest.Visible = false;
            // 
            // DepositListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 589);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "_042";
            this.Text = "_042";
            this.Load += new System.EventHandler(this.DepositListForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdlBindingSource1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCard;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Core.Controls.XLabel txtPersonalId;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XLabel txtCardNo;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnIn;
        private System.Windows.Forms.ToolStripButton btnOut;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.BindingSource mdlBindingSource;
        private System.Windows.Forms.BindingSource mdlBindingSource1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinessNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn account_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn abstract_memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn in_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn out_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn introduction_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn create_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn createOperCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn complete_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn howLongName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isComplete;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn shouldInterest;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isContinueAllowed;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isContinue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHasOne;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsInterest;
    }
}
