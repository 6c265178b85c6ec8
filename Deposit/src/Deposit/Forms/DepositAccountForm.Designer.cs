#pragma warning disable 1591

namespace Deposit.Forms {
    partial class DepositAccountForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows 窗体设计器生成的代码
        
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCard = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnIn = new System.Windows.Forms.ToolStripButton();
            this.btnOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.mdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.txtMoney = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.iId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.business_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.business_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.account_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstract_Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.in_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.out_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introductionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oper_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdlBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCard,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnIn,
            this.btnOut,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.btnQuery,
            this.toolStripSeparator3,
            this.btnClear});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(864, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnCard
            // 
            this.btnCard.ForeColor = System.Drawing.SystemColors.HotTrack;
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "补打";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClear
            // 
            this.btnClear.DoubleClickEnabled = true;
            this.btnClear.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 22);
            this.btnClear.Text = "结清利息";
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 464);
            this.panel1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.xDataGrid1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(864, 256);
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
            this.iId,
            this.business_no,
            this.OperName,
            this.business_Id,
            this.account_no,
            this.abstract_Memo,
            this.in_money,
            this.out_money,
            this.introductionIdDataGridViewTextBoxColumn,
            this.oper_date,
            this.createOperCodeDataGridViewTextBoxColumn,
            this.isPrint});
            this.xDataGrid1.DataSource = this.mdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(864, 256);
            this.xDataGrid1.TabIndex = 0;
            this.xDataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGrid1_CellContentClick);
            // 
            // mdlBindingSource
            // 
            this.mdlBindingSource.DataSource = typeof(com.calvelia.deposit.model.Deposit41Model);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.xLabel5);
            this.panel3.Controls.Add(this.txtPersonalId);
            this.panel3.Controls.Add(this.txtName);
            this.panel3.Controls.Add(this.txtMoney);
            this.panel3.Controls.Add(this.txtCardNo);
            this.panel3.Controls.Add(this.xLabel4);
            this.panel3.Controls.Add(this.xLabel3);
            this.panel3.Controls.Add(this.xLabel2);
            this.panel3.Controls.Add(this.xLabel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 356);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(864, 108);
            this.panel3.TabIndex = 1;
            this.panel3.Visible = false;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(550, 21);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(24, 20);
            this.xLabel5.TabIndex = 8;
            this.xLabel5.Text = "元";
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.AutoSize = true;
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(403, 67);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(65, 20);
            this.txtPersonalId.TabIndex = 7;
            this.txtPersonalId.Text = "xLabel8";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(73, 67);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(65, 20);
            this.txtName.TabIndex = 6;
            this.txtName.Text = "xLabel7";
            // 
            // txtMoney
            // 
            this.txtMoney.AutoSize = true;
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Location = new System.Drawing.Point(401, 21);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(65, 20);
            this.txtMoney.TabIndex = 5;
            this.txtMoney.Text = "xLabel6";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AutoSize = true;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(73, 21);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(65, 20);
            this.txtCardNo.TabIndex = 4;
            this.txtCardNo.Text = "xLabel5";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(328, 21);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "余额";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(328, 67);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "身份证号";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(28, 67);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "姓名";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(28, 21);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "卡号";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(864, 100);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // iId
            // 
            this.iId.DataPropertyName = "iId";
            this.iId.HeaderText = "iId";
            this.iId.Name = "iId";
            this.iId.ReadOnly = true;
            this.iId.Visible = false;
            // 
            // business_no
            // 
            this.business_no.DataPropertyName = "BusinessNo";
            this.business_no.HeaderText = "业务编号";
            this.business_no.Name = "business_no";
            this.business_no.ReadOnly = true;
            // 
            // OperName
            // 
            this.OperName.DataPropertyName = "OperName";
            this.OperName.HeaderText = "OperName";
            this.OperName.Name = "OperName";
            this.OperName.ReadOnly = true;
            this.OperName.Visible = false;
            // 
            // business_Id
            // 
            this.business_Id.DataPropertyName = "BusinessId";
            this.business_Id.HeaderText = "业务号";
            this.business_Id.Name = "business_Id";
            this.business_Id.ReadOnly = true;
            this.business_Id.Visible = false;
            // 
            // account_no
            // 
            this.account_no.DataPropertyName = "AccountNo";
            this.account_no.HeaderText = "账号";
            this.account_no.Name = "account_no";
            this.account_no.ReadOnly = true;
            // 
            // abstract_Memo
            // 
            this.abstract_Memo.DataPropertyName = "AbstractMemo";
            this.abstract_Memo.HeaderText = "摘要";
            this.abstract_Memo.Name = "abstract_Memo";
            this.abstract_Memo.ReadOnly = true;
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
            // introductionIdDataGridViewTextBoxColumn
            // 
            this.introductionIdDataGridViewTextBoxColumn.DataPropertyName = "IntroductionId";
            this.introductionIdDataGridViewTextBoxColumn.HeaderText = "介绍人";
            this.introductionIdDataGridViewTextBoxColumn.Name = "introductionIdDataGridViewTextBoxColumn";
            this.introductionIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // oper_date
            // 
            this.oper_date.DataPropertyName = "CreateTime";
            this.oper_date.HeaderText = "创建时间";
            this.oper_date.Name = "oper_date";
            this.oper_date.ReadOnly = true;
            // 
            // createOperCodeDataGridViewTextBoxColumn
            // 
            this.createOperCodeDataGridViewTextBoxColumn.DataPropertyName = "CreateOperCode";
            this.createOperCodeDataGridViewTextBoxColumn.HeaderText = "创建人";
            this.createOperCodeDataGridViewTextBoxColumn.Name = "createOperCodeDataGridViewTextBoxColumn";
            this.createOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isPrint
            // 
            this.isPrint.DataPropertyName = "IsPrint";
            this.isPrint.HeaderText = "IsPrint";
            this.isPrint.Name = "isPrint";
            this.isPrint.ReadOnly = true;
            this.isPrint.Visible = false;
            // 
            // DepositAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 489);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DepositAccountForm";
            this.Text = "DepositAccountForm";
            this.Load += new System.EventHandler(this.DepositAccountForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdlBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton btnIn;
        private System.Windows.Forms.ToolStripButton btnOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.ToolStripButton btnCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel txtPersonalId;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XLabel txtMoney;
        private Core.Controls.XLabel txtCardNo;
        private Core.Controls.XLabel xLabel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.BindingSource mdlBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn iId;
        private System.Windows.Forms.DataGridViewTextBoxColumn business_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperName;
        private System.Windows.Forms.DataGridViewTextBoxColumn business_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn account_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn abstract_Memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn in_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn out_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn introductionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oper_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn createOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrint;
    }
}
