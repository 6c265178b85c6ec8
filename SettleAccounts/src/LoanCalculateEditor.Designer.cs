using Core.Controls;
using Core.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace SettleAccounts.Forms
{
    public partial class LoanCalculateEditor : EditForm
    {
        private IContainer components = null;
        private XDateTimePicker xDateTimePicker1;
        private XDataGrid xDataGrid1;
        private XDateTimePicker xDateTimePicker2;
        private XLabel xLabel2;
        private XLabel xLabel1;
        private DataGridViewTextBoxColumn account_no;
        private DataGridViewTextBoxColumn loan_name;
        private DataGridViewTextBoxColumn personal_id;
        private DataGridViewTextBoxColumn permission_oper_code;
        private DataGridViewTextBoxColumn permission_money;
        private DataGridViewTextBoxColumn permission_oper_name;
        private DataGridViewTextBoxColumn permission_cancel_oper_code;
        private DataGridViewTextBoxColumn permission_cancel_oper_name;
        private DataGridViewTextBoxColumn loan_type;
        private DataGridViewTextBoxColumn interest_year;
        private DataGridViewTextBoxColumn punish_interest;
        private DataGridViewTextBoxColumn start_time;
        private DataGridViewTextBoxColumn end_time;
        private DataGridViewTextBoxColumn get_interest_type;
        private DataGridViewTextBoxColumn how_long_month;
        private DataGridViewTextBoxColumn loan_method;
        private DataGridViewTextBoxColumn loan_method_account;
        private DataGridViewTextBoxColumn introduction_id;
        private DataGridViewTextBoxColumn create_time;
        private DataGridViewTextBoxColumn create_oper_code;
        private DataGridViewTextBoxColumn loan_state;
        private DataGridViewTextBoxColumn isPrint;
        private DataGridViewTextBoxColumn five_state;
        private DataGridViewTextBoxColumn memo;
        private DataGridViewTextBoxColumn other_personal_id;
        private DataGridViewTextBoxColumn last_interest_day;
        private DataGridViewTextBoxColumn discharge;
        private DataGridViewTextBoxColumn interest_payed;
        private DataGridViewTextBoxColumn interest_out_remain;
        private DataGridViewTextBoxColumn charge;
        private DataGridViewTextBoxColumn pre_charge;
        private DataGridViewTextBoxColumn charge_for_discharge;
        private DataGridViewTextBoxColumn out_day;
        private DataGridViewTextBoxColumn go_out_num;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn loan_oper_code;
        private DataGridViewTextBoxColumn loan_oper_name;
        private DataGridViewTextBoxColumn other_personal_name;

        /// <summary>
        /// Standard designer disposal. Only the container is released here, and the grid and
        /// pickers are released along with the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match the cell names that SubmitForAdd reads through
        /// row.Cells["..."]. The hidden columns carry the amounts, rates, dates and codes that the
        /// interest calculation needs, so they cannot be dropped from the grid.
        /// </summary>
        private void InitializeComponent()
        {
            xDateTimePicker1 = new XDateTimePicker();
            xDataGrid1 = new XDataGrid();
            xDateTimePicker2 = new XDateTimePicker();
            xLabel2 = new XLabel();
            xLabel1 = new XLabel();
            account_no = new DataGridViewTextBoxColumn();
            loan_name = new DataGridViewTextBoxColumn();
            personal_id = new DataGridViewTextBoxColumn();
            permission_oper_code = new DataGridViewTextBoxColumn();
            permission_money = new DataGridViewTextBoxColumn();
            permission_oper_name = new DataGridViewTextBoxColumn();
            permission_cancel_oper_code = new DataGridViewTextBoxColumn();
            permission_cancel_oper_name = new DataGridViewTextBoxColumn();
            loan_type = new DataGridViewTextBoxColumn();
            interest_year = new DataGridViewTextBoxColumn();
            punish_interest = new DataGridViewTextBoxColumn();
            start_time = new DataGridViewTextBoxColumn();
            end_time = new DataGridViewTextBoxColumn();
            get_interest_type = new DataGridViewTextBoxColumn();
            how_long_month = new DataGridViewTextBoxColumn();
            loan_method = new DataGridViewTextBoxColumn();
            loan_method_account = new DataGridViewTextBoxColumn();
            introduction_id = new DataGridViewTextBoxColumn();
            create_time = new DataGridViewTextBoxColumn();
            create_oper_code = new DataGridViewTextBoxColumn();
            loan_state = new DataGridViewTextBoxColumn();
            isPrint = new DataGridViewTextBoxColumn();
            five_state = new DataGridViewTextBoxColumn();
            memo = new DataGridViewTextBoxColumn();
            other_personal_id = new DataGridViewTextBoxColumn();
            last_interest_day = new DataGridViewTextBoxColumn();
            discharge = new DataGridViewTextBoxColumn();
            interest_payed = new DataGridViewTextBoxColumn();
            interest_out_remain = new DataGridViewTextBoxColumn();
            charge = new DataGridViewTextBoxColumn();
            pre_charge = new DataGridViewTextBoxColumn();
            charge_for_discharge = new DataGridViewTextBoxColumn();
            out_day = new DataGridViewTextBoxColumn();
            go_out_num = new DataGridViewTextBoxColumn();
            Id = new DataGridViewTextBoxColumn();
            loan_oper_code = new DataGridViewTextBoxColumn();
            loan_oper_name = new DataGridViewTextBoxColumn();
            other_personal_name = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(xDataGrid1)).BeginInit();
            SuspendLayout();
            // 
            // btnSubmit
            // 
            btnSubmit.Location = new System.Drawing.Point(828, 681);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(909, 681);
            // 
            // xDateTimePicker1
            // 
            xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xDateTimePicker1.Location = new System.Drawing.Point(96, 18);
            xDateTimePicker1.Name = "xDateTimePicker1";
            xDateTimePicker1.Size = new System.Drawing.Size(138, 27);
            xDateTimePicker1.TabIndex = 12;
            // 
            // xDataGrid1
            // 
            xDataGrid1.AllowUserToAddRows = false;
            xDataGrid1.AllowUserToDeleteRows = false;
            xDataGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xDataGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            xDataGrid1.Columns.AddRange(new DataGridViewColumn[] { account_no, loan_name, personal_id, permission_oper_code, permission_money, permission_oper_name, permission_cancel_oper_code, permission_cancel_oper_name, loan_type, interest_year, punish_interest, start_time, end_time, get_interest_type, how_long_month, loan_method, loan_method_account, introduction_id, create_time, create_oper_code, loan_state, isPrint, five_state, memo, other_personal_id, last_interest_day, discharge, interest_payed, interest_out_remain, charge, pre_charge, charge_for_discharge, out_day, go_out_num, Id, loan_oper_code, loan_oper_name, other_personal_name });
            xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xDataGrid1.Location = new System.Drawing.Point(25, 62);
            xDataGrid1.Name = "xDataGrid1";
            xDataGrid1.ReadOnly = true;
            xDataGrid1.RowTemplate.Height = 23;
            xDataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            xDataGrid1.Size = new System.Drawing.Size(959, 605);
            xDataGrid1.TabIndex = 11;
            // 
            // xDateTimePicker2
            // 
            xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xDateTimePicker2.Location = new System.Drawing.Point(341, 18);
            xDateTimePicker2.Name = "xDateTimePicker2";
            xDateTimePicker2.Size = new System.Drawing.Size(139, 27);
            xDateTimePicker2.TabIndex = 10;
            // 
            // xLabel2
            // 
            xLabel2.AutoSize = true;
            xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel2.Location = new System.Drawing.Point(266, 21);
            xLabel2.Name = "xLabel2";
            xLabel2.Size = new System.Drawing.Size(69, 20);
            xLabel2.TabIndex = 9;
            xLabel2.Text = "结束日期";
            // 
            // xLabel1
            // 
            xLabel1.AutoSize = true;
            xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel1.Location = new System.Drawing.Point(21, 21);
            xLabel1.Name = "xLabel1";
            xLabel1.Size = new System.Drawing.Size(69, 20);
            xLabel1.TabIndex = 8;
            xLabel1.Text = "开始日期";
            // 
            // account_no
            // 
            account_no.DataPropertyName = "account_no";
            account_no.HeaderText = "账户";
            account_no.Name = "account_no";
            account_no.ReadOnly = true;
            // 
            // loan_name
            // 
            loan_name.DataPropertyName = "loan_name";
            loan_name.HeaderText = "loan_name";
            loan_name.Name = "loan_name";
            loan_name.ReadOnly = true;
            loan_name.Visible = false;
            // 
            // personal_id
            // 
            personal_id.DataPropertyName = "personal_id";
            personal_id.HeaderText = "personal_id";
            personal_id.Name = "personal_id";
            personal_id.ReadOnly = true;
            personal_id.Visible = false;
            // 
            // permission_oper_code
            // 
            permission_oper_code.DataPropertyName = "permission_oper_code";
            permission_oper_code.HeaderText = "permission_oper_code";
            permission_oper_code.Name = "permission_oper_code";
            permission_oper_code.ReadOnly = true;
            permission_oper_code.Visible = false;
            // 
            // permission_money
            // 
            permission_money.DataPropertyName = "permission_money";
            permission_money.HeaderText = "permission_money";
            permission_money.Name = "permission_money";
            permission_money.ReadOnly = true;
            permission_money.Visible = false;
            // 
            // permission_oper_name
            // 
            permission_oper_name.DataPropertyName = "permission_oper_name";
            permission_oper_name.HeaderText = "permission_oper_name";
            permission_oper_name.Name = "permission_oper_name";
            permission_oper_name.ReadOnly = true;
            permission_oper_name.Visible = false;
            // 
            // permission_cancel_oper_code
            // 
            permission_cancel_oper_code.DataPropertyName = "permission_cancel_oper_code";
            permission_cancel_oper_code.HeaderText = "permission_cancel_oper_code";
            permission_cancel_oper_code.Name = "permission_cancel_oper_code";
            permission_cancel_oper_code.ReadOnly = true;
            permission_cancel_oper_code.Visible = false;
            // 
            // permission_cancel_oper_name
            // 
            permission_cancel_oper_name.DataPropertyName = "permission_cancel_oper_name";
            permission_cancel_oper_name.HeaderText = "permission_cancel_oper_name";
            permission_cancel_oper_name.Name = "permission_cancel_oper_name";
            permission_cancel_oper_name.ReadOnly = true;
            permission_cancel_oper_name.Visible = false;
            // 
            // loan_type
            // 
            loan_type.DataPropertyName = "loan_type";
            loan_type.HeaderText = "loan_type";
            loan_type.Name = "loan_type";
            loan_type.ReadOnly = true;
            loan_type.Visible = false;
            // 
            // interest_year
            // 
            interest_year.DataPropertyName = "interest_year";
            interest_year.HeaderText = "interest_year";
            interest_year.Name = "interest_year";
            interest_year.ReadOnly = true;
            interest_year.Visible = false;
            // 
            // punish_interest
            // 
            punish_interest.DataPropertyName = "punish_interest";
            punish_interest.HeaderText = "punish_interest";
            punish_interest.Name = "punish_interest";
            punish_interest.ReadOnly = true;
            punish_interest.Visible = false;
            // 
            // start_time
            // 
            start_time.DataPropertyName = "start_time";
            start_time.HeaderText = "合同生效时间";
            start_time.Name = "start_time";
            start_time.ReadOnly = true;
            // 
            // end_time
            // 
            end_time.DataPropertyName = "end_time";
            end_time.HeaderText = "合同到期日";
            end_time.Name = "end_time";
            end_time.ReadOnly = true;
            // 
            // get_interest_type
            // 
            get_interest_type.DataPropertyName = "get_interest_type";
            get_interest_type.HeaderText = "get_interest_type";
            get_interest_type.Name = "get_interest_type";
            get_interest_type.ReadOnly = true;
            get_interest_type.Visible = false;
            // 
            // how_long_month
            // 
            how_long_month.DataPropertyName = "how_long_month";
            how_long_month.HeaderText = "how_long_month";
            how_long_month.Name = "how_long_month";
            how_long_month.ReadOnly = true;
            how_long_month.Visible = false;
            // 
            // loan_method
            // 
            loan_method.DataPropertyName = "loan_method";
            loan_method.HeaderText = "loan_method";
            loan_method.Name = "loan_method";
            loan_method.ReadOnly = true;
            loan_method.Visible = false;
            // 
            // loan_method_account
            // 
            loan_method_account.DataPropertyName = "loan_method_account";
            loan_method_account.HeaderText = "扣款账户";
            loan_method_account.Name = "loan_method_account";
            loan_method_account.ReadOnly = true;
            // 
            // introduction_id
            // 
            introduction_id.DataPropertyName = "introduction_id";
            introduction_id.HeaderText = "introduction_id";
            introduction_id.Name = "introduction_id";
            introduction_id.ReadOnly = true;
            introduction_id.Visible = false;
            // 
            // create_time
            // 
            create_time.DataPropertyName = "create_time";
            create_time.HeaderText = "create_time";
            create_time.Name = "create_time";
            create_time.ReadOnly = true;
            create_time.Visible = false;
            // 
            // create_oper_code
            // 
            create_oper_code.DataPropertyName = "create_oper_code";
            create_oper_code.HeaderText = "create_oper_code";
            create_oper_code.Name = "create_oper_code";
            create_oper_code.ReadOnly = true;
            create_oper_code.Visible = false;
            // 
            // loan_state
            // 
            loan_state.DataPropertyName = "loan_state";
            loan_state.HeaderText = "loan_state";
            loan_state.Name = "loan_state";
            loan_state.ReadOnly = true;
            loan_state.Visible = false;
            // 
            // isPrint
            // 
            isPrint.DataPropertyName = "isPrint";
            isPrint.HeaderText = "isPrint";
            isPrint.Name = "isPrint";
            isPrint.ReadOnly = true;
            isPrint.Visible = false;
            // 
            // five_state
            // 
            five_state.DataPropertyName = "five_state";
            five_state.HeaderText = "five_state";
            five_state.Name = "five_state";
            five_state.ReadOnly = true;
            five_state.Visible = false;
            // 
            // memo
            // 
            memo.DataPropertyName = "memo";
            memo.HeaderText = "memo";
            memo.Name = "memo";
            memo.ReadOnly = true;
            memo.Visible = false;
            // 
            // other_personal_id
            // 
            other_personal_id.DataPropertyName = "other_personal_id";
            other_personal_id.HeaderText = "other_personal_id";
            other_personal_id.Name = "other_personal_id";
            other_personal_id.ReadOnly = true;
            other_personal_id.Visible = false;
            // 
            // last_interest_day
            // 
            last_interest_day.DataPropertyName = "last_interest_day";
            last_interest_day.HeaderText = "last_interest_day";
            last_interest_day.Name = "last_interest_day";
            last_interest_day.ReadOnly = true;
            last_interest_day.Visible = false;
            // 
            // discharge
            // 
            discharge.DataPropertyName = "discharge";
            discharge.HeaderText = "discharge";
            discharge.Name = "discharge";
            discharge.ReadOnly = true;
            discharge.Visible = false;
            // 
            // interest_payed
            // 
            interest_payed.DataPropertyName = "interest_payed";
            interest_payed.HeaderText = "interest_payed";
            interest_payed.Name = "interest_payed";
            interest_payed.ReadOnly = true;
            interest_payed.Visible = false;
            // 
            // interest_out_remain
            // 
            interest_out_remain.DataPropertyName = "interest_out_remain";
            interest_out_remain.HeaderText = "interest_out_remain";
            interest_out_remain.Name = "interest_out_remain";
            interest_out_remain.ReadOnly = true;
            interest_out_remain.Visible = false;
            // 
            // charge
            // 
            charge.DataPropertyName = "charge";
            charge.HeaderText = "charge";
            charge.Name = "charge";
            charge.ReadOnly = true;
            charge.Visible = false;
            // 
            // pre_charge
            // 
            pre_charge.DataPropertyName = "pre_charge";
            pre_charge.HeaderText = "pre_charge";
            pre_charge.Name = "pre_charge";
            pre_charge.ReadOnly = true;
            pre_charge.Visible = false;
            // 
            // charge_for_discharge
            // 
            charge_for_discharge.DataPropertyName = "charge_for_discharge";
            charge_for_discharge.HeaderText = "charge_for_discharge";
            charge_for_discharge.Name = "charge_for_discharge";
            charge_for_discharge.ReadOnly = true;
            charge_for_discharge.Visible = false;
            // 
            // out_day
            // 
            out_day.DataPropertyName = "out_day";
            out_day.HeaderText = "out_day";
            out_day.Name = "out_day";
            out_day.ReadOnly = true;
            out_day.Visible = false;
            // 
            // go_out_num
            // 
            go_out_num.DataPropertyName = "go_out_num";
            go_out_num.HeaderText = "展期次数";
            go_out_num.Name = "go_out_num";
            go_out_num.ReadOnly = true;
            // 
            // Id
            // 
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Visible = false;
            // 
            // loan_oper_code
            // 
            loan_oper_code.DataPropertyName = "loan_oper_code";
            loan_oper_code.HeaderText = "loan_oper_code";
            loan_oper_code.Name = "loan_oper_code";
            loan_oper_code.ReadOnly = true;
            loan_oper_code.Visible = false;
            // 
            // loan_oper_name
            // 
            loan_oper_name.DataPropertyName = "loan_oper_name";
            loan_oper_name.HeaderText = "loan_oper_name";
            loan_oper_name.Name = "loan_oper_name";
            loan_oper_name.ReadOnly = true;
            loan_oper_name.Visible = false;
            // 
            // other_personal_name
            // 
            other_personal_name.DataPropertyName = "other_personal_name";
            other_personal_name.HeaderText = "other_personal_name";
            other_personal_name.Name = "other_personal_name";
            other_personal_name.ReadOnly = true;
            other_personal_name.Visible = false;
            // 
            // LoanCalculateEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1007, 721);
            Controls.Add(xDateTimePicker1);
            Controls.Add(xDataGrid1);
            Controls.Add(xDateTimePicker2);
            Controls.Add(xLabel2);
            Controls.Add(xLabel1);
            Name = "LoanCalculateEditor";
            Text = "投放金扣息";
            Load += LoanCalculateEditor_Load;
            Controls.SetChildIndex(btnSubmit, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(xLabel1, 0);
            Controls.SetChildIndex(xLabel2, 0);
            Controls.SetChildIndex(xDateTimePicker2, 0);
            Controls.SetChildIndex(xDataGrid1, 0);
            Controls.SetChildIndex(xDateTimePicker1, 0);
            ((System.ComponentModel.ISupportInitialize)(xDataGrid1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
