namespace SettleAccounts.Forms
{
    partial class LoanPlanEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xDateTimePicker2 = new Core.Controls.XDateTimePicker();
            this.xLabel2 = new Core.Controls.XLabel();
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
            this.isPrint = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(831, 681);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(912, 681);
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(99, 14);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(138, 27);
            this.xDateTimePicker1.TabIndex = 12;
            // 
            // xDateTimePicker2
            // 
            this.xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker2.Location = new System.Drawing.Point(367, 16);
            this.xDateTimePicker2.Name = "xDateTimePicker2";
            this.xDateTimePicker2.Size = new System.Drawing.Size(139, 27);
            this.xDateTimePicker2.TabIndex = 10;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(278, 21);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "结束日期";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(24, 21);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "开始日期";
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
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(23, 61);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(959, 605);
            this.xDataGrid1.TabIndex = 13;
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
            this.loan_name.HeaderText = "loan_name";
            this.loan_name.Name = "loan_name";
            this.loan_name.ReadOnly = true;
            this.loan_name.Visible = false;
            // 
            // personal_id
            // 
            this.personal_id.DataPropertyName = "personal_id";
            this.personal_id.HeaderText = "personal_id";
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
            this.interest_year.HeaderText = "interest_year";
            this.interest_year.Name = "interest_year";
            this.interest_year.ReadOnly = true;
            this.interest_year.Visible = false;
            // 
            // punish_interest
            // 
            this.punish_interest.DataPropertyName = "punish_interest";
            this.punish_interest.HeaderText = "punish_interest";
            this.punish_interest.Name = "punish_interest";
            this.punish_interest.ReadOnly = true;
            this.punish_interest.Visible = false;
            // 
            // start_time
            // 
            this.start_time.DataPropertyName = "start_time";
            this.start_time.HeaderText = "合同生效时间";
            this.start_time.Name = "start_time";
            this.start_time.ReadOnly = true;
            // 
            // end_time
            // 
            this.end_time.DataPropertyName = "end_time";
            this.end_time.HeaderText = "合同到期日";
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
            this.how_long_month.HeaderText = "how_long_month";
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
            this.loan_method_account.HeaderText = "扣款账户";
            this.loan_method_account.Name = "loan_method_account";
            this.loan_method_account.ReadOnly = true;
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
            this.memo.HeaderText = "memo";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            this.memo.Visible = false;
            // 
            // other_personal_id
            // 
            this.other_personal_id.DataPropertyName = "other_personal_id";
            this.other_personal_id.HeaderText = "other_personal_id";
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
            this.discharge.HeaderText = "discharge";
            this.discharge.Name = "discharge";
            this.discharge.ReadOnly = true;
            this.discharge.Visible = false;
            // 
            // interest_payed
            // 
            this.interest_payed.DataPropertyName = "interest_payed";
            this.interest_payed.HeaderText = "interest_payed";
            this.interest_payed.Name = "interest_payed";
            this.interest_payed.ReadOnly = true;
            this.interest_payed.Visible = false;
            // 
            // interest_out_remain
            // 
            this.interest_out_remain.DataPropertyName = "interest_out_remain";
            this.interest_out_remain.HeaderText = "interest_out_remain";
            this.interest_out_remain.Name = "interest_out_remain";
            this.interest_out_remain.ReadOnly = true;
            this.interest_out_remain.Visible = false;
            // 
            // charge
            // 
            this.charge.DataPropertyName = "charge";
            this.charge.HeaderText = "charge";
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
            this.charge_for_discharge.HeaderText = "charge_for_discharge";
            this.charge_for_discharge.Name = "charge_for_discharge";
            this.charge_for_discharge.ReadOnly = true;
            this.charge_for_discharge.Visible = false;
            // 
            // out_day
            // 
            this.out_day.DataPropertyName = "out_day";
            this.out_day.HeaderText = "out_day";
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
            this.loan_oper_code.HeaderText = "loan_oper_code";
            this.loan_oper_code.Name = "loan_oper_code";
            this.loan_oper_code.ReadOnly = true;
            this.loan_oper_code.Visible = false;
            // 
            // loan_oper_name
            // 
            this.loan_oper_name.DataPropertyName = "loan_oper_name";
            this.loan_oper_name.HeaderText = "loan_oper_name";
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
            this.five_name.HeaderText = "five_name";
            this.five_name.Name = "five_name";
            this.five_name.ReadOnly = true;
            this.five_name.Visible = false;
            // 
            // loan_state_name
            // 
            this.loan_state_name.DataPropertyName = "loan_state_name";
            this.loan_state_name.HeaderText = "loan_state_name";
            this.loan_state_name.Name = "loan_state_name";
            this.loan_state_name.ReadOnly = true;
            this.loan_state_name.Visible = false;
            // 
            // get_interest_type_name
            // 
            this.get_interest_type_name.DataPropertyName = "get_interest_type_name";
            this.get_interest_type_name.HeaderText = "get_interest_type_name";
            this.get_interest_type_name.Name = "get_interest_type_name";
            this.get_interest_type_name.ReadOnly = true;
            this.get_interest_type_name.Visible = false;
            // 
            // LoanPlanEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 726);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Controls.Add(this.xDateTimePicker2);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "LoanPlanEditor";
            this.Text = "LoanPlanEditor";
            this.Load += new System.EventHandler(this.LoanPlanEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xDateTimePicker2, 0);
            this.Controls.SetChildIndex(this.xDateTimePicker1, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private Core.Controls.XDateTimePicker xDateTimePicker2;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn isPrint;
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
    }
}
