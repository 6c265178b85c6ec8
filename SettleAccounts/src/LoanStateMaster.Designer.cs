namespace SettleAccounts.Forms
{
    partial class LoanStateMaster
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoanStateMaster));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.account_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personal_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permission_oper_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permission_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permission_oper_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permission_cancel_oper_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permission_cancel_oper_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest_year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.punish_interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.end_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.get_interest_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.how_long_month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_method = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_method_account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introduction_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.create_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.create_oper_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.five_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.other_personal_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.last_interest_day = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest_payed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest_out_remain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.charge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pre_charge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.charge_for_discharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.out_day = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.go_out_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_oper_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_oper_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.other_personal_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.five_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loan_state_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.get_interest_type_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnPrint,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1040, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 22);
            this.btnAdd.Text = "变更";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 22);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1040, 545);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.xLabel1);
            this.panel3.Controls.Add(this.xDataGrid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 100);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1040, 445);
            this.panel3.TabIndex = 1;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(378, 223);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(65, 20);
            this.xLabel1.TabIndex = 3;
            this.xLabel1.Text = "xLabel1";
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.account_no,
            this.loan_name,
            this.personal_id,
            this.permission_oper_code,
            this.permission_money,
            this.permission_oper_name,
            this.permission_cancel_oper_code,
            this.permission_cancel_oper_name,
            this.loan_type,
            this.interest_year,
            this.punish_interest,
            this.start_time,
            this.end_time,
            this.get_interest_type,
            this.how_long_month,
            this.loan_method,
            this.loan_method_account,
            this.introduction_id,
            this.create_time,
            this.create_oper_code,
            this.loan_state,
            this.isPrint,
            this.five_state,
            this.memo,
            this.other_personal_id,
            this.last_interest_day,
            this.discharge,
            this.interest_payed,
            this.interest_out_remain,
            this.charge,
            this.pre_charge,
            this.charge_for_discharge,
            this.out_day,
            this.go_out_num,
            this.Id,
            this.loan_oper_code,
            this.loan_oper_name,
            this.other_personal_name,
            this.five_name,
            this.loan_state_name,
            this.get_interest_type_name});
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(1040, 445);
            this.xDataGrid1.TabIndex = 2;
            // 
            // account_no
            // 
            this.account_no.DataPropertyName = "account_no";
            this.account_no.HeaderText = "账户";
            this.account_no.Name = "account_no";
            this.account_no.ReadOnly = true;
            // 
            // loan_name
            // 
            this.loan_name.DataPropertyName = "loan_name";
            this.loan_name.HeaderText = "投放金人";
            this.loan_name.Name = "loan_name";
            this.loan_name.ReadOnly = true;
            this.loan_name.Visible = false;
            // 
            // personal_id
            // 
            this.personal_id.DataPropertyName = "personal_id";
            this.personal_id.HeaderText = "身份证";
            this.personal_id.Name = "personal_id";
            this.personal_id.ReadOnly = true;
            this.personal_id.Visible = false;
            // 
            // permission_oper_code
            // 
            this.permission_oper_code.DataPropertyName = "permission_oper_code";
            this.permission_oper_code.HeaderText = "permission_oper_code";
            this.permission_oper_code.Name = "permission_oper_code";
            this.permission_oper_code.ReadOnly = true;
            this.permission_oper_code.Visible = false;
            // 
            // permission_money
            // 
            this.permission_money.DataPropertyName = "permission_money";
            this.permission_money.HeaderText = "permission_money";
            this.permission_money.Name = "permission_money";
            this.permission_money.ReadOnly = true;
            this.permission_money.Visible = false;
            // 
            // permission_oper_name
            // 
            this.permission_oper_name.DataPropertyName = "permission_oper_name";
            this.permission_oper_name.HeaderText = "permission_oper_name";
            this.permission_oper_name.Name = "permission_oper_name";
            this.permission_oper_name.ReadOnly = true;
            this.permission_oper_name.Visible = false;
            // 
            // permission_cancel_oper_code
            // 
            this.permission_cancel_oper_code.DataPropertyName = "permission_cancel_oper_code";
            this.permission_cancel_oper_code.HeaderText = "permission_cancel_oper_code";
            this.permission_cancel_oper_code.Name = "permission_cancel_oper_code";
            this.permission_cancel_oper_code.ReadOnly = true;
            this.permission_cancel_oper_code.Visible = false;
            // 
            // permission_cancel_oper_name
            // 
            this.permission_cancel_oper_name.DataPropertyName = "permission_cancel_oper_name";
            this.permission_cancel_oper_name.HeaderText = "permission_cancel_oper_name";
            this.permission_cancel_oper_name.Name = "permission_cancel_oper_name";
            this.permission_cancel_oper_name.ReadOnly = true;
            this.permission_cancel_oper_name.Visible = false;
            // 
            // loan_type
            // 
            this.loan_type.DataPropertyName = "loan_type";
            this.loan_type.HeaderText = "loan_type";
            this.loan_type.Name = "loan_type";
            this.loan_type.ReadOnly = true;
            this.loan_type.Visible = false;
            // 
            // interest_year
            // 
            this.interest_year.DataPropertyName = "interest_year";
            this.interest_year.HeaderText = "年利率%";
            this.interest_year.Name = "interest_year";
            this.interest_year.ReadOnly = true;
            this.interest_year.Visible = false;
            // 
            // punish_interest
            // 
            this.punish_interest.DataPropertyName = "punish_interest";
            this.punish_interest.HeaderText = "罚息日利率%";
            this.punish_interest.Name = "punish_interest";
            this.punish_interest.ReadOnly = true;
            this.punish_interest.Visible = false;
            // 
            // start_time
            // 
            this.start_time.DataPropertyName = "start_time";
            this.start_time.HeaderText = "开始日期";
            this.start_time.Name = "start_time";
            this.start_time.ReadOnly = true;
            // 
            // end_time
            // 
            this.end_time.DataPropertyName = "end_time";
            this.end_time.HeaderText = "结束日期";
            this.end_time.Name = "end_time";
            this.end_time.ReadOnly = true;
            // 
            // get_interest_type
            // 
            this.get_interest_type.DataPropertyName = "get_interest_type";
            this.get_interest_type.HeaderText = "get_interest_type";
            this.get_interest_type.Name = "get_interest_type";
            this.get_interest_type.ReadOnly = true;
            this.get_interest_type.Visible = false;
            // 
            // how_long_month
            // 
            this.how_long_month.DataPropertyName = "how_long_month";
            this.how_long_month.HeaderText = "投放金时长";
            this.how_long_month.Name = "how_long_month";
            this.how_long_month.ReadOnly = true;
            this.how_long_month.Visible = false;
            // 
            // loan_method
            // 
            this.loan_method.DataPropertyName = "loan_method";
            this.loan_method.HeaderText = "loan_method";
            this.loan_method.Name = "loan_method";
            this.loan_method.ReadOnly = true;
            this.loan_method.Visible = false;
            // 
            // loan_method_account
            // 
            this.loan_method_account.DataPropertyName = "loan_method_account";
            this.loan_method_account.HeaderText = "活期账户";
            this.loan_method_account.Name = "loan_method_account";
            this.loan_method_account.ReadOnly = true;
            this.loan_method_account.Visible = false;
            // 
            // introduction_id
            // 
            this.introduction_id.DataPropertyName = "introduction_id";
            this.introduction_id.HeaderText = "introduction_id";
            this.introduction_id.Name = "introduction_id";
            this.introduction_id.ReadOnly = true;
            this.introduction_id.Visible = false;
            // 
            // create_time
            // 
            this.create_time.DataPropertyName = "create_time";
            this.create_time.HeaderText = "create_time";
            this.create_time.Name = "create_time";
            this.create_time.ReadOnly = true;
            this.create_time.Visible = false;
            // 
            // create_oper_code
            // 
            this.create_oper_code.DataPropertyName = "create_oper_code";
            this.create_oper_code.HeaderText = "create_oper_code";
            this.create_oper_code.Name = "create_oper_code";
            this.create_oper_code.ReadOnly = true;
            this.create_oper_code.Visible = false;
            // 
            // loan_state
            // 
            this.loan_state.DataPropertyName = "loan_state";
            this.loan_state.HeaderText = "loan_state";
            this.loan_state.Name = "loan_state";
            this.loan_state.ReadOnly = true;
            this.loan_state.Visible = false;
            // 
            // isPrint
            // 
            this.isPrint.DataPropertyName = "isPrint";
            this.isPrint.HeaderText = "isPrint";
            this.isPrint.Name = "isPrint";
            this.isPrint.ReadOnly = true;
            this.isPrint.Visible = false;
            // 
            // five_state
            // 
            this.five_state.DataPropertyName = "five_state";
            this.five_state.HeaderText = "five_state";
            this.five_state.Name = "five_state";
            this.five_state.ReadOnly = true;
            this.five_state.Visible = false;
            // 
            // memo
            // 
            this.memo.DataPropertyName = "memo";
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            this.memo.Visible = false;
            // 
            // other_personal_id
            // 
            this.other_personal_id.DataPropertyName = "other_personal_id";
            this.other_personal_id.HeaderText = "担保人身份证号";
            this.other_personal_id.Name = "other_personal_id";
            this.other_personal_id.ReadOnly = true;
            this.other_personal_id.Visible = false;
            // 
            // last_interest_day
            // 
            this.last_interest_day.DataPropertyName = "last_interest_day";
            this.last_interest_day.HeaderText = "last_interest_day";
            this.last_interest_day.Name = "last_interest_day";
            this.last_interest_day.ReadOnly = true;
            this.last_interest_day.Visible = false;
            // 
            // discharge
            // 
            this.discharge.DataPropertyName = "discharge";
            this.discharge.HeaderText = "本金";
            this.discharge.Name = "discharge";
            this.discharge.ReadOnly = true;
            this.discharge.Visible = false;
            // 
            // interest_payed
            // 
            this.interest_payed.DataPropertyName = "interest_payed";
            this.interest_payed.HeaderText = "已付利息";
            this.interest_payed.Name = "interest_payed";
            this.interest_payed.ReadOnly = true;
            this.interest_payed.Visible = false;
            // 
            // interest_out_remain
            // 
            this.interest_out_remain.DataPropertyName = "interest_out_remain";
            this.interest_out_remain.HeaderText = "应付未付逾期利息";
            this.interest_out_remain.Name = "interest_out_remain";
            this.interest_out_remain.ReadOnly = true;
            this.interest_out_remain.Visible = false;
            // 
            // charge
            // 
            this.charge.DataPropertyName = "charge";
            this.charge.HeaderText = "收回总额";
            this.charge.Name = "charge";
            this.charge.ReadOnly = true;
            this.charge.Visible = false;
            // 
            // pre_charge
            // 
            this.pre_charge.DataPropertyName = "pre_charge";
            this.pre_charge.HeaderText = "pre_charge";
            this.pre_charge.Name = "pre_charge";
            this.pre_charge.ReadOnly = true;
            this.pre_charge.Visible = false;
            // 
            // charge_for_discharge
            // 
            this.charge_for_discharge.DataPropertyName = "charge_for_discharge";
            this.charge_for_discharge.HeaderText = "收回本金";
            this.charge_for_discharge.Name = "charge_for_discharge";
            this.charge_for_discharge.ReadOnly = true;
            this.charge_for_discharge.Visible = false;
            // 
            // out_day
            // 
            this.out_day.DataPropertyName = "out_day";
            this.out_day.HeaderText = "逾期日";
            this.out_day.Name = "out_day";
            this.out_day.ReadOnly = true;
            this.out_day.Visible = false;
            // 
            // go_out_num
            // 
            this.go_out_num.DataPropertyName = "go_out_num";
            this.go_out_num.HeaderText = "展期次数";
            this.go_out_num.Name = "go_out_num";
            this.go_out_num.ReadOnly = true;
            this.go_out_num.Visible = false;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // loan_oper_code
            // 
            this.loan_oper_code.DataPropertyName = "loan_oper_code";
            this.loan_oper_code.HeaderText = "催收人编码";
            this.loan_oper_code.Name = "loan_oper_code";
            this.loan_oper_code.ReadOnly = true;
            this.loan_oper_code.Visible = false;
            // 
            // loan_oper_name
            // 
            this.loan_oper_name.DataPropertyName = "loan_oper_name";
            this.loan_oper_name.HeaderText = "催收人";
            this.loan_oper_name.Name = "loan_oper_name";
            this.loan_oper_name.ReadOnly = true;
            this.loan_oper_name.Visible = false;
            // 
            // other_personal_name
            // 
            this.other_personal_name.DataPropertyName = "other_personal_name";
            this.other_personal_name.HeaderText = "other_personal_name";
            this.other_personal_name.Name = "other_personal_name";
            this.other_personal_name.ReadOnly = true;
            this.other_personal_name.Visible = false;
            // 
            // five_name
            // 
            this.five_name.DataPropertyName = "five_name";
            this.five_name.HeaderText = "投放金等级";
            this.five_name.Name = "five_name";
            this.five_name.ReadOnly = true;
            // 
            // loan_state_name
            // 
            this.loan_state_name.DataPropertyName = "loan_state_name";
            this.loan_state_name.HeaderText = "投放金状态";
            this.loan_state_name.Name = "loan_state_name";
            this.loan_state_name.ReadOnly = true;
            // 
            // get_interest_type_name
            // 
            this.get_interest_type_name.DataPropertyName = "get_interest_type_name";
            this.get_interest_type_name.HeaderText = "扣息方式";
            this.get_interest_type_name.Name = "get_interest_type_name";
            this.get_interest_type_name.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1040, 100);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // LoanStateMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 570);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "LoanStateMaster";
            this.Text = "LoanStateMaster";
            this.Load += new System.EventHandler(this.LoanStateMaster_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn account_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn personal_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn permission_oper_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn permission_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn permission_oper_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn permission_cancel_oper_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn permission_cancel_oper_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest_year;
        private System.Windows.Forms.DataGridViewTextBoxColumn punish_interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn start_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn end_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn get_interest_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn how_long_month;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_method;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_method_account;
        private System.Windows.Forms.DataGridViewTextBoxColumn introduction_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn create_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn create_oper_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_state;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn five_state;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn other_personal_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn last_interest_day;
        private System.Windows.Forms.DataGridViewTextBoxColumn discharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest_payed;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest_out_remain;
        private System.Windows.Forms.DataGridViewTextBoxColumn charge;
        private System.Windows.Forms.DataGridViewTextBoxColumn pre_charge;
        private System.Windows.Forms.DataGridViewTextBoxColumn charge_for_discharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn out_day;
        private System.Windows.Forms.DataGridViewTextBoxColumn go_out_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_oper_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_oper_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn other_personal_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn five_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn loan_state_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn get_interest_type_name;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Core.Controls.XLabel xLabel1;
    }
}
