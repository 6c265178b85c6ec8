namespace Loan.Forms
{
    partial class LoanPermissionNewEditor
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
            this.xLabel13 = new Core.Controls.XLabel();
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.personalId = new Core.Controls.XLabel();
            this.shareCapital = new Core.Controls.XLabel();
            this.name = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel12 = new Core.Controls.XLabel();
            this.xLabel22 = new Core.Controls.XLabel();
            this.loanTo = new Core.Controls.XComboBox();
            this.howLongMonth = new Core.Controls.XNumberBox();
            this.endTime = new Core.Controls.XLabel();
            this.cbLoanMen = new Core.Controls.XComboBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.startTime = new Core.Controls.XDateTimePicker();
            this.xLabel24 = new Core.Controls.XLabel();
            this.getInterestType = new Core.Controls.XComboBox();
            this.introductionId = new Core.Controls.XComboBox();
            this.interest = new Core.Controls.XDecimalBox();
            this.loanUse = new Core.Controls.XTextBox();
            this.xLabel23 = new Core.Controls.XLabel();
            this.depositAccount = new Core.Controls.XComboBox();
            this.loanMethod = new Core.Controls.XComboBox();
            this.txtDepositAccount = new Core.Controls.XLabel();
            this.xGroupBox3 = new Core.Controls.XGroupBox();
            this.del = new Core.Controls.XButton();
            this.AddRecognizor = new Core.Controls.XButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.rename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repersonalId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.get = new Core.Controls.XLabel();
            this.txtEnsure = new Core.Controls.XTextBox();
            this.lbEnsure = new Core.Controls.XLabel();
            this.txtOtherName = new Core.Controls.XTextBox();
            this.ttOtherName = new Core.Controls.XLabel();
            this.txtOtherPersonalId = new Core.Controls.XTextBox();
            this.ttOtherPersonalId = new Core.Controls.XLabel();
            this.xLabel19 = new Core.Controls.XLabel();
            this.pubishInterest = new Core.Controls.XDecimalBox();
            this.xLabel15 = new Core.Controls.XLabel();
            this.xLabel16 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.outOfControlDays = new Core.Controls.XLabel();
            this.xLabel20 = new Core.Controls.XLabel();
            this.xLabel21 = new Core.Controls.XLabel();
            this.xGroupBox2 = new Core.Controls.XGroupBox();
            this.outOfControl = new Core.Controls.XLabel();
            this.allLoan = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel10 = new Core.Controls.XLabel();
            this.xGroupBox4 = new Core.Controls.XGroupBox();
            this.allowMoney = new Core.Controls.XDecimalBox();
            this.xLabel18 = new Core.Controls.XLabel();
            this.loanType = new Core.Controls.XComboBox();
            this.xLabel17 = new Core.Controls.XLabel();
            this.xLabel11 = new Core.Controls.XLabel();
            this.xLabel14 = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.xGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.xGroupBox2.SuspendLayout();
            this.xGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(690, 696);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(771, 696);
            // 
            // xLabel13
            // 
            this.xLabel13.AutoSize = true;
            this.xLabel13.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel13.Location = new System.Drawing.Point(30, 124);
            this.xLabel13.Name = "xLabel13";
            this.xLabel13.Size = new System.Drawing.Size(69, 20);
            this.xLabel13.TabIndex = 40;
            this.xLabel13.Text = "贷款用途";
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.personalId);
            this.xGroupBox1.Controls.Add(this.shareCapital);
            this.xGroupBox1.Controls.Add(this.name);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Controls.Add(this.xLabel12);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(16, 15);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(834, 78);
            this.xGroupBox1.TabIndex = 35;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "申请人";
            // 
            // personalId
            // 
            this.personalId.AutoSize = true;
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(620, 35);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(0, 20);
            this.personalId.TabIndex = 32;
            // 
            // shareCapital
            // 
            this.shareCapital.AutoSize = true;
            this.shareCapital.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shareCapital.Location = new System.Drawing.Point(357, 35);
            this.shareCapital.Name = "shareCapital";
            this.shareCapital.Size = new System.Drawing.Size(0, 20);
            this.shareCapital.TabIndex = 31;
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name.Location = new System.Drawing.Point(101, 35);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(0, 20);
            this.name.TabIndex = 30;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(286, 35);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 29;
            this.xLabel4.Text = "股金";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(550, 35);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 28;
            this.xLabel2.Text = "身份证号";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(30, 35);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 27;
            this.xLabel1.Text = "姓名";
            // 
            // xLabel12
            // 
            this.xLabel12.AutoSize = true;
            this.xLabel12.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel12.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.xLabel12.Location = new System.Drawing.Point(774, 35);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(54, 20);
            this.xLabel12.TabIndex = 26;
            this.xLabel12.Text = "股金证";
            this.xLabel12.TabIndexChanged += new System.EventHandler(this.xLabel12_Click);
            this.xLabel12.Click += new System.EventHandler(this.xLabel12_Click);
            // 
            // xLabel22
            // 
            this.xLabel22.AutoSize = true;
            this.xLabel22.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel22.Location = new System.Drawing.Point(256, 79);
            this.xLabel22.Name = "xLabel22";
            this.xLabel22.Size = new System.Drawing.Size(24, 20);
            this.xLabel22.TabIndex = 21;
            this.xLabel22.Text = "月";
            // 
            // loanTo
            // 
            this.loanTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loanTo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanTo.FormattingEnabled = true;
            this.loanTo.Location = new System.Drawing.Point(105, 121);
            this.loanTo.Name = "loanTo";
            this.loanTo.Size = new System.Drawing.Size(175, 28);
            this.loanTo.TabIndex = 39;
            // 
            // howLongMonth
            // 
            this.howLongMonth.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.howLongMonth.Location = new System.Drawing.Point(105, 76);
            this.howLongMonth.Name = "howLongMonth";
            this.howLongMonth.Size = new System.Drawing.Size(136, 27);
            this.howLongMonth.TabIndex = 20;
            this.howLongMonth.Text = "0";
            this.howLongMonth.Value = 0;
            this.howLongMonth.TextChanged += new System.EventHandler(this.howLongMonth_TextChanged);
            // 
            // endTime
            // 
            this.endTime.AutoSize = true;
            this.endTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.endTime.Location = new System.Drawing.Point(620, 79);
            this.endTime.Name = "endTime";
            this.endTime.Size = new System.Drawing.Size(16, 20);
            this.endTime.TabIndex = 19;
            this.endTime.Text = "?";
            // 
            // cbLoanMen
            // 
            this.cbLoanMen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoanMen.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbLoanMen.FormattingEnabled = true;
            this.cbLoanMen.Location = new System.Drawing.Point(105, 165);
            this.cbLoanMen.Name = "cbLoanMen";
            this.cbLoanMen.Size = new System.Drawing.Size(175, 28);
            this.cbLoanMen.TabIndex = 21;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(30, 79);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 17;
            this.xLabel5.Text = "贷款期限";
            // 
            // startTime
            // 
            this.startTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.startTime.Location = new System.Drawing.Point(367, 74);
            this.startTime.Name = "startTime";
            this.startTime.Size = new System.Drawing.Size(175, 27);
            this.startTime.TabIndex = 16;
            this.startTime.ValueChanged += new System.EventHandler(this.startTime_ValueChanged);
            // 
            // xLabel24
            // 
            this.xLabel24.AutoSize = true;
            this.xLabel24.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel24.Location = new System.Drawing.Point(30, 168);
            this.xLabel24.Name = "xLabel24";
            this.xLabel24.Size = new System.Drawing.Size(54, 20);
            this.xLabel24.TabIndex = 20;
            this.xLabel24.Text = "催收人";
            // 
            // getInterestType
            // 
            this.getInterestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.getInterestType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.getInterestType.FormattingEnabled = true;
            this.getInterestType.Location = new System.Drawing.Point(624, 31);
            this.getInterestType.Name = "getInterestType";
            this.getInterestType.Size = new System.Drawing.Size(175, 28);
            this.getInterestType.TabIndex = 15;
            // 
            // introductionId
            // 
            this.introductionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.introductionId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.introductionId.FormattingEnabled = true;
            this.introductionId.Location = new System.Drawing.Point(624, 121);
            this.introductionId.Name = "introductionId";
            this.introductionId.Size = new System.Drawing.Size(175, 28);
            this.introductionId.TabIndex = 10;
            // 
            // interest
            // 
            this.interest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interest.Location = new System.Drawing.Point(367, 31);
            this.interest.Name = "interest";
            this.interest.Size = new System.Drawing.Size(175, 27);
            this.interest.TabIndex = 14;
            this.interest.Text = "0";
            this.interest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.interest.TextChanged += new System.EventHandler(this.interest_TextChanged);
            // 
            // loanUse
            // 
            this.loanUse.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanUse.Location = new System.Drawing.Point(105, 77);
            this.loanUse.Multiline = true;
            this.loanUse.Name = "loanUse";
            this.loanUse.Size = new System.Drawing.Size(694, 63);
            this.loanUse.TabIndex = 19;
            // 
            // xLabel23
            // 
            this.xLabel23.AutoSize = true;
            this.xLabel23.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel23.Location = new System.Drawing.Point(32, 72);
            this.xLabel23.Name = "xLabel23";
            this.xLabel23.Size = new System.Drawing.Size(39, 20);
            this.xLabel23.TabIndex = 18;
            this.xLabel23.Text = "备注";
            // 
            // depositAccount
            // 
            this.depositAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.depositAccount.Enabled = false;
            this.depositAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.depositAccount.FormattingEnabled = true;
            this.depositAccount.Location = new System.Drawing.Point(624, 29);
            this.depositAccount.Name = "depositAccount";
            this.depositAccount.Size = new System.Drawing.Size(175, 28);
            this.depositAccount.TabIndex = 17;
            // 
            // loanMethod
            // 
            this.loanMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loanMethod.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanMethod.FormattingEnabled = true;
            this.loanMethod.Location = new System.Drawing.Point(364, 29);
            this.loanMethod.Name = "loanMethod";
            this.loanMethod.Size = new System.Drawing.Size(175, 28);
            this.loanMethod.TabIndex = 15;
            this.loanMethod.SelectedIndexChanged += new System.EventHandler(this.loanMethod_SelectedIndexChanged);
            // 
            // txtDepositAccount
            // 
            this.txtDepositAccount.AutoSize = true;
            this.txtDepositAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDepositAccount.Location = new System.Drawing.Point(551, 32);
            this.txtDepositAccount.Name = "txtDepositAccount";
            this.txtDepositAccount.Size = new System.Drawing.Size(69, 20);
            this.txtDepositAccount.TabIndex = 16;
            this.txtDepositAccount.Text = "绑定账户";
            // 
            // xGroupBox3
            // 
            this.xGroupBox3.Controls.Add(this.del);
            this.xGroupBox3.Controls.Add(this.AddRecognizor);
            this.xGroupBox3.Controls.Add(this.xDataGrid1);
            this.xGroupBox3.Controls.Add(this.get);
            this.xGroupBox3.Controls.Add(this.txtEnsure);
            this.xGroupBox3.Controls.Add(this.lbEnsure);
            this.xGroupBox3.Controls.Add(this.txtOtherName);
            this.xGroupBox3.Controls.Add(this.ttOtherName);
            this.xGroupBox3.Controls.Add(this.txtOtherPersonalId);
            this.xGroupBox3.Controls.Add(this.ttOtherPersonalId);
            this.xGroupBox3.Controls.Add(this.loanUse);
            this.xGroupBox3.Controls.Add(this.xLabel23);
            this.xGroupBox3.Controls.Add(this.depositAccount);
            this.xGroupBox3.Controls.Add(this.txtDepositAccount);
            this.xGroupBox3.Controls.Add(this.loanMethod);
            this.xGroupBox3.Controls.Add(this.xLabel19);
            this.xGroupBox3.Controls.Add(this.pubishInterest);
            this.xGroupBox3.Controls.Add(this.xLabel15);
            this.xGroupBox3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox3.Location = new System.Drawing.Point(16, 400);
            this.xGroupBox3.Name = "xGroupBox3";
            this.xGroupBox3.Size = new System.Drawing.Size(834, 282);
            this.xGroupBox3.TabIndex = 38;
            this.xGroupBox3.TabStop = false;
            this.xGroupBox3.Text = "附加条款";
            this.xGroupBox3.Visible = false;
            // 
            // del
            // 
            this.del.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.del.Location = new System.Drawing.Point(298, 235);
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(75, 30);
            this.del.TabIndex = 31;
            this.del.Text = "删除";
            this.del.UseVisualStyleBackColor = true;
            this.del.Visible = false;
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // AddRecognizor
            // 
            this.AddRecognizor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AddRecognizor.Location = new System.Drawing.Point(298, 195);
            this.AddRecognizor.Name = "AddRecognizor";
            this.AddRecognizor.Size = new System.Drawing.Size(75, 30);
            this.AddRecognizor.TabIndex = 29;
            this.AddRecognizor.Text = "添加";
            this.AddRecognizor.UseVisualStyleBackColor = true;
            this.AddRecognizor.Visible = false;
            this.AddRecognizor.Click += new System.EventHandler(this.AddRecognizor_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rename,
            this.repersonalId});
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(398, 160);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(401, 107);
            this.xDataGrid1.TabIndex = 32;
            this.xDataGrid1.Visible = false;
            // 
            // rename
            // 
            this.rename.HeaderText = "姓名";
            this.rename.Name = "rename";
            this.rename.ReadOnly = true;
            // 
            // repersonalId
            // 
            this.repersonalId.HeaderText = "身份证";
            this.repersonalId.Name = "repersonalId";
            this.repersonalId.ReadOnly = true;
            // 
            // get
            // 
            this.get.AutoSize = true;
            this.get.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.get.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.get.Location = new System.Drawing.Point(316, 160);
            this.get.Name = "get";
            this.get.Size = new System.Drawing.Size(39, 20);
            this.get.TabIndex = 28;
            this.get.Text = "查询";
            this.get.Visible = false;
            this.get.Click += new System.EventHandler(this.get_Click);
            // 
            // txtEnsure
            // 
            this.txtEnsure.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnsure.Location = new System.Drawing.Point(105, 240);
            this.txtEnsure.Name = "txtEnsure";
            this.txtEnsure.Size = new System.Drawing.Size(175, 27);
            this.txtEnsure.TabIndex = 27;
            this.txtEnsure.Visible = false;
            // 
            // lbEnsure
            // 
            this.lbEnsure.AutoSize = true;
            this.lbEnsure.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbEnsure.Location = new System.Drawing.Point(30, 240);
            this.lbEnsure.Name = "lbEnsure";
            this.lbEnsure.Size = new System.Drawing.Size(39, 20);
            this.lbEnsure.TabIndex = 31;
            this.lbEnsure.Text = "确认";
            this.lbEnsure.Visible = false;
            // 
            // txtOtherName
            // 
            this.txtOtherName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOtherName.Location = new System.Drawing.Point(105, 157);
            this.txtOtherName.Name = "txtOtherName";
            this.txtOtherName.Size = new System.Drawing.Size(175, 27);
            this.txtOtherName.TabIndex = 24;
            this.txtOtherName.Visible = false;
            // 
            // ttOtherName
            // 
            this.ttOtherName.AutoSize = true;
            this.ttOtherName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ttOtherName.Location = new System.Drawing.Point(32, 160);
            this.ttOtherName.Name = "ttOtherName";
            this.ttOtherName.Size = new System.Drawing.Size(54, 20);
            this.ttOtherName.TabIndex = 27;
            this.ttOtherName.Text = "担保人";
            this.ttOtherName.Visible = false;
            // 
            // txtOtherPersonalId
            // 
            this.txtOtherPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOtherPersonalId.Location = new System.Drawing.Point(105, 202);
            this.txtOtherPersonalId.Name = "txtOtherPersonalId";
            this.txtOtherPersonalId.Size = new System.Drawing.Size(175, 27);
            this.txtOtherPersonalId.TabIndex = 25;
            this.txtOtherPersonalId.Visible = false;
            // 
            // ttOtherPersonalId
            // 
            this.ttOtherPersonalId.AutoSize = true;
            this.ttOtherPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ttOtherPersonalId.Location = new System.Drawing.Point(32, 205);
            this.ttOtherPersonalId.Name = "ttOtherPersonalId";
            this.ttOtherPersonalId.Size = new System.Drawing.Size(54, 20);
            this.ttOtherPersonalId.TabIndex = 25;
            this.ttOtherPersonalId.Text = "身份证";
            this.ttOtherPersonalId.Visible = false;
            // 
            // xLabel19
            // 
            this.xLabel19.AutoSize = true;
            this.xLabel19.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel19.Location = new System.Drawing.Point(289, 32);
            this.xLabel19.Name = "xLabel19";
            this.xLabel19.Size = new System.Drawing.Size(69, 20);
            this.xLabel19.TabIndex = 14;
            this.xLabel19.Text = "还款途径";
            // 
            // pubishInterest
            // 
            this.pubishInterest.Enabled = false;
            this.pubishInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pubishInterest.Location = new System.Drawing.Point(105, 29);
            this.pubishInterest.Name = "pubishInterest";
            this.pubishInterest.Size = new System.Drawing.Size(175, 27);
            this.pubishInterest.TabIndex = 13;
            this.pubishInterest.Text = "0";
            this.pubishInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel15
            // 
            this.xLabel15.AutoSize = true;
            this.xLabel15.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel15.Location = new System.Drawing.Point(30, 32);
            this.xLabel15.Name = "xLabel15";
            this.xLabel15.Size = new System.Drawing.Size(73, 20);
            this.xLabel15.TabIndex = 5;
            this.xLabel15.Text = "逾期/日%";
            // 
            // xLabel16
            // 
            this.xLabel16.AutoSize = true;
            this.xLabel16.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel16.Location = new System.Drawing.Point(294, 79);
            this.xLabel16.Name = "xLabel16";
            this.xLabel16.Size = new System.Drawing.Size(69, 20);
            this.xLabel16.TabIndex = 6;
            this.xLabel16.Text = "开始时间";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(746, 34);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(66, 20);
            this.xLabel6.TabIndex = 9;
            this.xLabel6.Text = "notImpl";
            // 
            // outOfControlDays
            // 
            this.outOfControlDays.AutoSize = true;
            this.outOfControlDays.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outOfControlDays.Location = new System.Drawing.Point(624, 34);
            this.outOfControlDays.Name = "outOfControlDays";
            this.outOfControlDays.Size = new System.Drawing.Size(18, 20);
            this.outOfControlDays.TabIndex = 8;
            this.outOfControlDays.Text = "0";
            // 
            // xLabel20
            // 
            this.xLabel20.AutoSize = true;
            this.xLabel20.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel20.Location = new System.Drawing.Point(443, 34);
            this.xLabel20.Name = "xLabel20";
            this.xLabel20.Size = new System.Drawing.Size(66, 20);
            this.xLabel20.TabIndex = 10;
            this.xLabel20.Text = "notImpl";
            // 
            // xLabel21
            // 
            this.xLabel21.AutoSize = true;
            this.xLabel21.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel21.Location = new System.Drawing.Point(188, 34);
            this.xLabel21.Name = "xLabel21";
            this.xLabel21.Size = new System.Drawing.Size(66, 20);
            this.xLabel21.TabIndex = 11;
            this.xLabel21.Text = "notImpl";
            // 
            // xGroupBox2
            // 
            this.xGroupBox2.Controls.Add(this.xLabel21);
            this.xGroupBox2.Controls.Add(this.xLabel20);
            this.xGroupBox2.Controls.Add(this.xLabel6);
            this.xGroupBox2.Controls.Add(this.outOfControlDays);
            this.xGroupBox2.Controls.Add(this.outOfControl);
            this.xGroupBox2.Controls.Add(this.allLoan);
            this.xGroupBox2.Controls.Add(this.xLabel8);
            this.xGroupBox2.Controls.Add(this.xLabel7);
            this.xGroupBox2.Controls.Add(this.xLabel3);
            this.xGroupBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox2.Location = new System.Drawing.Point(16, 99);
            this.xGroupBox2.Name = "xGroupBox2";
            this.xGroupBox2.Size = new System.Drawing.Size(834, 75);
            this.xGroupBox2.TabIndex = 36;
            this.xGroupBox2.TabStop = false;
            this.xGroupBox2.Text = "信用记录";
            // 
            // outOfControl
            // 
            this.outOfControl.AutoSize = true;
            this.outOfControl.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outOfControl.Location = new System.Drawing.Point(357, 34);
            this.outOfControl.Name = "outOfControl";
            this.outOfControl.Size = new System.Drawing.Size(18, 20);
            this.outOfControl.TabIndex = 7;
            this.outOfControl.Text = "0";
            // 
            // allLoan
            // 
            this.allLoan.AutoSize = true;
            this.allLoan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.allLoan.Location = new System.Drawing.Point(101, 34);
            this.allLoan.Name = "allLoan";
            this.allLoan.Size = new System.Drawing.Size(18, 20);
            this.allLoan.TabIndex = 5;
            this.allLoan.Text = "0";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(286, 34);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 4;
            this.xLabel8.Text = "逾期笔数";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(550, 34);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 3;
            this.xLabel7.Text = "已逾期额";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(30, 34);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(84, 20);
            this.xLabel3.TabIndex = 0;
            this.xLabel3.Text = "总投放金额";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(551, 124);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(54, 20);
            this.xLabel10.TabIndex = 1;
            this.xLabel10.Text = "介绍人";
            // 
            // xGroupBox4
            // 
            this.xGroupBox4.Controls.Add(this.xLabel13);
            this.xGroupBox4.Controls.Add(this.xLabel22);
            this.xGroupBox4.Controls.Add(this.loanTo);
            this.xGroupBox4.Controls.Add(this.howLongMonth);
            this.xGroupBox4.Controls.Add(this.endTime);
            this.xGroupBox4.Controls.Add(this.cbLoanMen);
            this.xGroupBox4.Controls.Add(this.xLabel5);
            this.xGroupBox4.Controls.Add(this.startTime);
            this.xGroupBox4.Controls.Add(this.xLabel24);
            this.xGroupBox4.Controls.Add(this.getInterestType);
            this.xGroupBox4.Controls.Add(this.introductionId);
            this.xGroupBox4.Controls.Add(this.interest);
            this.xGroupBox4.Controls.Add(this.xLabel10);
            this.xGroupBox4.Controls.Add(this.allowMoney);
            this.xGroupBox4.Controls.Add(this.xLabel18);
            this.xGroupBox4.Controls.Add(this.loanType);
            this.xGroupBox4.Controls.Add(this.xLabel17);
            this.xGroupBox4.Controls.Add(this.xLabel16);
            this.xGroupBox4.Controls.Add(this.xLabel11);
            this.xGroupBox4.Controls.Add(this.xLabel14);
            this.xGroupBox4.Controls.Add(this.xLabel9);
            this.xGroupBox4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox4.Location = new System.Drawing.Point(16, 181);
            this.xGroupBox4.Name = "xGroupBox4";
            this.xGroupBox4.Size = new System.Drawing.Size(834, 213);
            this.xGroupBox4.TabIndex = 37;
            this.xGroupBox4.TabStop = false;
            this.xGroupBox4.Text = "授信";
            this.xGroupBox4.Visible = false;
            // 
            // allowMoney
            // 
            this.allowMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.allowMoney.Location = new System.Drawing.Point(105, 31);
            this.allowMoney.Name = "allowMoney";
            this.allowMoney.Size = new System.Drawing.Size(175, 27);
            this.allowMoney.TabIndex = 11;
            this.allowMoney.Text = "0";
            this.allowMoney.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel18
            // 
            this.xLabel18.AutoSize = true;
            this.xLabel18.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel18.Location = new System.Drawing.Point(551, 34);
            this.xLabel18.Name = "xLabel18";
            this.xLabel18.Size = new System.Drawing.Size(69, 20);
            this.xLabel18.TabIndex = 8;
            this.xLabel18.Text = "结息方式";
            // 
            // loanType
            // 
            this.loanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.loanType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanType.FormattingEnabled = true;
            this.loanType.Location = new System.Drawing.Point(367, 121);
            this.loanType.Name = "loanType";
            this.loanType.Size = new System.Drawing.Size(175, 28);
            this.loanType.TabIndex = 12;
            this.loanType.SelectedIndexChanged += new System.EventHandler(this.loanType_SelectedIndexChanged);
            // 
            // xLabel17
            // 
            this.xLabel17.AutoSize = true;
            this.xLabel17.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel17.Location = new System.Drawing.Point(551, 79);
            this.xLabel17.Name = "xLabel17";
            this.xLabel17.Size = new System.Drawing.Size(69, 20);
            this.xLabel17.TabIndex = 7;
            this.xLabel17.Text = "结束时间";
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(294, 124);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(69, 20);
            this.xLabel11.TabIndex = 2;
            this.xLabel11.Text = "贷款类型";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel14.Location = new System.Drawing.Point(294, 34);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(67, 20);
            this.xLabel14.TabIndex = 4;
            this.xLabel14.Text = "年利率%";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(30, 34);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(69, 20);
            this.xLabel9.TabIndex = 0;
            this.xLabel9.Text = "授信额度";
            // 
            // LoanPermissionNewEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 738);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xGroupBox3);
            this.Controls.Add(this.xGroupBox2);
            this.Controls.Add(this.xGroupBox4);
            this.Name = "LoanPermissionNewEditor";
            this.Text = "贷款授信--多担保人";
            this.Load += new System.EventHandler(this.LoanPermissionNewEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox4, 0);
            this.Controls.SetChildIndex(this.xGroupBox2, 0);
            this.Controls.SetChildIndex(this.xGroupBox3, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.xGroupBox3.ResumeLayout(false);
            this.xGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.xGroupBox2.ResumeLayout(false);
            this.xGroupBox2.PerformLayout();
            this.xGroupBox4.ResumeLayout(false);
            this.xGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private Core.Controls.XLabel xLabel13;
        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel personalId;
        private Core.Controls.XLabel shareCapital;
        private Core.Controls.XLabel name;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel12;
        private Core.Controls.XLabel xLabel22;
        private Core.Controls.XComboBox loanTo;
        private Core.Controls.XNumberBox howLongMonth;
        private Core.Controls.XLabel endTime;
        private Core.Controls.XComboBox cbLoanMen;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XDateTimePicker startTime;
        private Core.Controls.XLabel xLabel24;
        private Core.Controls.XComboBox getInterestType;
        private Core.Controls.XComboBox introductionId;
        private Core.Controls.XDecimalBox interest;
        private Core.Controls.XTextBox loanUse;
        private Core.Controls.XLabel xLabel23;
        private Core.Controls.XComboBox depositAccount;
        private Core.Controls.XComboBox loanMethod;
        private Core.Controls.XLabel txtDepositAccount;
        private Core.Controls.XGroupBox xGroupBox3;
        private Core.Controls.XLabel xLabel19;
        private Core.Controls.XDecimalBox pubishInterest;
        private Core.Controls.XLabel xLabel15;
        private Core.Controls.XLabel xLabel16;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel outOfControlDays;
        private Core.Controls.XLabel xLabel20;
        private Core.Controls.XLabel xLabel21;
        private Core.Controls.XGroupBox xGroupBox2;
        private Core.Controls.XLabel outOfControl;
        private Core.Controls.XLabel allLoan;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel10;
        private Core.Controls.XGroupBox xGroupBox4;
        private Core.Controls.XDecimalBox allowMoney;
        private Core.Controls.XLabel xLabel18;
        private Core.Controls.XComboBox loanType;
        private Core.Controls.XLabel xLabel17;
        private Core.Controls.XLabel xLabel11;
        private Core.Controls.XLabel xLabel14;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XButton del;
        private Core.Controls.XButton AddRecognizor;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XLabel get;
        private Core.Controls.XTextBox txtEnsure;
        private Core.Controls.XLabel lbEnsure;
        private Core.Controls.XTextBox txtOtherName;
        private Core.Controls.XLabel ttOtherName;
        private Core.Controls.XTextBox txtOtherPersonalId;
        private Core.Controls.XLabel ttOtherPersonalId;
        private System.Windows.Forms.DataGridViewTextBoxColumn rename;
        private System.Windows.Forms.DataGridViewTextBoxColumn repersonalId;
    }
}
