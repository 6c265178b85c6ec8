namespace BaseBussiness.Forms
{
    public partial class JournalAccountEditor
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
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cbFirst = new Core.Controls.XComboBox();
            this.cbSecond = new Core.Controls.XComboBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtMemo = new Core.Controls.XTextBox();
            this.btnAdd = new Core.Controls.XButton();
            this.btnDelete = new Core.Controls.XButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.firstSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xComboBox3 = new Core.Controls.XComboBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.money = new Core.Controls.XDecimalBox();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.IsRush = new Core.Controls.XCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(558, 395);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(639, 395);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 71);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "一级科目";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(316, 71);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "明细科目";
            // 
            // cbFirst
            // 
            this.cbFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirst.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFirst.FormattingEnabled = true;
            this.cbFirst.Location = new System.Drawing.Point(87, 68);
            this.cbFirst.Name = "cbFirst";
            this.cbFirst.Size = new System.Drawing.Size(201, 28);
            this.cbFirst.TabIndex = 2;
            this.cbFirst.SelectedIndexChanged += new System.EventHandler(this.cbFirst_SelectedIndexChanged);
            // 
            // cbSecond
            // 
            this.cbSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecond.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSecond.FormattingEnabled = true;
            this.cbSecond.Location = new System.Drawing.Point(400, 68);
            this.cbSecond.Name = "cbSecond";
            this.cbSecond.Size = new System.Drawing.Size(233, 28);
            this.cbSecond.TabIndex = 3;
            this.cbSecond.SelectedIndexChanged += new System.EventHandler(this.cbSecond_SelectedIndexChanged);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(12, 26);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "摘要";
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.Location = new System.Drawing.Point(87, 23);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(627, 27);
            this.txtMemo.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(558, 118);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 30);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Location = new System.Drawing.Point(639, 118);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 30);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstSubjectName,
            this.secondSubjectName,
            this.secondSubjectId,
            this.firstSubjectId,
            this.borrow,
            this.lend,
            this.isCash});
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(16, 175);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(698, 214);
            this.xDataGrid1.TabIndex = 8;
            // 
            // firstSubjectName
            // 
            this.firstSubjectName.HeaderText = "一级科目";
            this.firstSubjectName.Name = "firstSubjectName";
            this.firstSubjectName.ReadOnly = true;
            // 
            // secondSubjectName
            // 
            this.secondSubjectName.HeaderText = "二级科目";
            this.secondSubjectName.Name = "secondSubjectName";
            this.secondSubjectName.ReadOnly = true;
            // 
            // secondSubjectId
            // 
            this.secondSubjectId.HeaderText = "secondSubjectId";
            this.secondSubjectId.Name = "secondSubjectId";
            this.secondSubjectId.ReadOnly = true;
            this.secondSubjectId.Visible = false;
            // 
            // firstSubjectId
            // 
            this.firstSubjectId.HeaderText = "firstSubjectId";
            this.firstSubjectId.Name = "firstSubjectId";
            this.firstSubjectId.ReadOnly = true;
            this.firstSubjectId.Visible = false;
            // 
            // borrow
            // 
            this.borrow.HeaderText = "借";
            this.borrow.Name = "borrow";
            this.borrow.ReadOnly = true;
            // 
            // lend
            // 
            this.lend.HeaderText = "贷";
            this.lend.Name = "lend";
            this.lend.ReadOnly = true;
            // 
            // isCash
            // 
            this.isCash.HeaderText = "isCash";
            this.isCash.Name = "isCash";
            this.isCash.ReadOnly = true;
            this.isCash.Visible = false;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(12, 123);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(45, 20);
            this.xLabel4.TabIndex = 9;
            this.xLabel4.Text = "借/贷";
            // 
            // xComboBox3
            // 
            this.xComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox3.FormattingEnabled = true;
            this.xComboBox3.Items.AddRange(new object[] {
            "借",
            "贷"});
            this.xComboBox3.Location = new System.Drawing.Point(87, 120);
            this.xComboBox3.Name = "xComboBox3";
            this.xComboBox3.Size = new System.Drawing.Size(52, 28);
            this.xComboBox3.TabIndex = 10;
            this.xComboBox3.SelectedIndexChanged += new System.EventHandler(this.xComboBox3_SelectedIndexChanged);
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(163, 123);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 11;
            this.xLabel5.Text = "金额";
            // 
            // money
            // 
            this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.money.Location = new System.Drawing.Point(208, 120);
            this.money.Name = "money";
            this.money.Size = new System.Drawing.Size(80, 27);
            this.money.TabIndex = 15;
            this.money.Text = "0";
            this.money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(320, 116);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(199, 32);
            this.cashBox.TabIndex = 14;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cashBox.Visible = false;
            // 
            // IsRush
            // 
            this.IsRush.AutoSize = true;
            this.IsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsRush.Location = new System.Drawing.Point(656, 70);
            this.IsRush.Name = "IsRush";
            this.IsRush.Size = new System.Drawing.Size(58, 24);
            this.IsRush.TabIndex = 18;
            this.IsRush.Text = "冲销";
            this.IsRush.UseVisualStyleBackColor = true;
            this.IsRush.CheckedChanged += new System.EventHandler(this.IsRush_CheckedChanged);
            // 
            // JournalAccountEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 435);
            this.Controls.Add(this.IsRush);
            this.Controls.Add(this.money);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xComboBox3);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.cbSecond);
            this.Controls.Add(this.cbFirst);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "JournalAccountEditor";
            this.Text = "科目间转账";
            this.Load += new System.EventHandler(this.JournalAccountEditor_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.cbFirst, 0);
            this.Controls.SetChildIndex(this.cbSecond, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xComboBox3, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.money, 0);
            this.Controls.SetChildIndex(this.IsRush, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XComboBox cbFirst;
        private Core.Controls.XComboBox cbSecond;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XTextBox txtMemo;
        private Core.Controls.XButton btnAdd;
        private Core.Controls.XButton btnDelete;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XComboBox xComboBox3;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XDecimalBox money;
        private Core.Controls.CashBoxControl cashBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrow;
        private System.Windows.Forms.DataGridViewTextBoxColumn lend;
        private System.Windows.Forms.DataGridViewTextBoxColumn isCash;
        private Core.Controls.XCheckBox IsRush;
    }
}
