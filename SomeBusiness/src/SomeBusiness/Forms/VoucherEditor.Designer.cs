namespace SomeBusiness.Forms
{
    partial class VoucherEditor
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
            this.cbBorrow = new Core.Controls.XComboBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtOperCode = new Core.Controls.XTextBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.dbPrice = new Core.Controls.XDecimalBox();
            this.numNum = new Core.Controls.XNumericUpDown();
            this.xLabel9 = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.nbStartCode = new Core.Controls.XNumberBox();
            this.xLabel10 = new Core.Controls.XLabel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xLabel4 = new Core.Controls.XLabel();
            this.txtDateTime = new Core.Controls.XTextBox();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.CodeLength = new Core.Controls.XNumberBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.Set = new Core.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(559, 339);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(640, 339);
            // 
            // cbBorrow
            // 
            this.cbBorrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBorrow.FormattingEnabled = true;
            this.cbBorrow.Location = new System.Drawing.Point(106, 64);
            this.cbBorrow.Name = "cbBorrow";
            this.cbBorrow.Size = new System.Drawing.Size(234, 28);
            this.cbBorrow.TabIndex = 10;
            this.cbBorrow.SelectedIndexChanged += new System.EventHandler(this.cbBorrow_SelectedIndexChanged);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(22, 67);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 15;
            this.xLabel6.Text = "借方科目";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(106, 113);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(234, 27);
            this.txtAbstract.TabIndex = 13;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(37, 20);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 11;
            this.xLabel1.Text = "业务名";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(106, 17);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(234, 27);
            this.txtName.TabIndex = 9;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(52, 116);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 14;
            this.xLabel2.Text = "摘要";
            // 
            // txtOperCode
            // 
            this.txtOperCode.Enabled = false;
            this.txtOperCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOperCode.Location = new System.Drawing.Point(106, 295);
            this.txtOperCode.Name = "txtOperCode";
            this.txtOperCode.Size = new System.Drawing.Size(234, 27);
            this.txtOperCode.TabIndex = 21;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(37, 298);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(54, 20);
            this.xLabel5.TabIndex = 22;
            this.xLabel5.Text = "操作人";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(52, 202);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 17;
            this.xLabel3.Text = "金额";
            // 
            // dbPrice
            // 
            this.dbPrice.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dbPrice.Location = new System.Drawing.Point(106, 154);
            this.dbPrice.Name = "dbPrice";
            this.dbPrice.Size = new System.Drawing.Size(89, 27);
            this.dbPrice.TabIndex = 23;
            this.dbPrice.Text = "0";
            this.dbPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dbPrice.TextChanged += new System.EventHandler(this.dbPrice_TextChanged);
            // 
            // numNum
            // 
            this.numNum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numNum.Location = new System.Drawing.Point(260, 155);
            this.numNum.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(80, 27);
            this.numNum.TabIndex = 21;
            this.numNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNum.ValueChanged += new System.EventHandler(this.numNum_ValueChanged);
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(215, 157);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(39, 20);
            this.xLabel9.TabIndex = 20;
            this.xLabel9.Text = "数量";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(52, 157);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(39, 20);
            this.xLabel8.TabIndex = 12;
            this.xLabel8.Text = "单价";
            // 
            // nbStartCode
            // 
            this.nbStartCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nbStartCode.Location = new System.Drawing.Point(463, 55);
            this.nbStartCode.Name = "nbStartCode";
            this.nbStartCode.Size = new System.Drawing.Size(252, 27);
            this.nbStartCode.TabIndex = 21;
            this.nbStartCode.Text = "0";
            this.nbStartCode.Value = 0;
            this.nbStartCode.TextChanged += new System.EventHandler(this.nbStartCode_TextChanged);
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(388, 58);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 20;
            this.xLabel10.Text = "起始编号";
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code});
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(392, 99);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowHeadersVisible = false;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(323, 223);
            this.xDataGrid1.TabIndex = 0;
            // 
            // code
            // 
            this.code.HeaderText = "编号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(22, 251);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 19;
            this.xLabel4.Text = "业务时间";
            // 
            // txtDateTime
            // 
            this.txtDateTime.Enabled = false;
            this.txtDateTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDateTime.Location = new System.Drawing.Point(106, 248);
            this.txtDateTime.Name = "txtDateTime";
            this.txtDateTime.Size = new System.Drawing.Size(234, 27);
            this.txtDateTime.TabIndex = 20;
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(103, 196);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(237, 34);
            this.cashBox.TabIndex = 24;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // CodeLength
            // 
            this.CodeLength.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CodeLength.Location = new System.Drawing.Point(463, 16);
            this.CodeLength.Name = "CodeLength";
            this.CodeLength.Size = new System.Drawing.Size(171, 27);
            this.CodeLength.TabIndex = 25;
            this.CodeLength.Text = "0";
            this.CodeLength.Value = 0;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(388, 19);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 26;
            this.xLabel7.Text = "编号位数";
            // 
            // Set
            // 
            this.Set.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Set.Location = new System.Drawing.Point(640, 15);
            this.Set.Name = "Set";
            this.Set.Size = new System.Drawing.Size(75, 30);
            this.Set.TabIndex = 27;
            this.Set.Text = "设定";
            this.Set.UseVisualStyleBackColor = true;
            this.Set.Click += new System.EventHandler(this.Set_Click);
            // 
            // VoucherEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 386);
            this.Controls.Add(this.Set);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.CodeLength);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.nbStartCode);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.txtDateTime);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.dbPrice);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.cbBorrow);
            this.Controls.Add(this.numNum);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.txtOperCode);
            this.Name = "VoucherEditor";
            this.Text = "购买凭证";
            this.Load += new System.EventHandler(this.VoucherEditor_Load);
            this.Controls.SetChildIndex(this.txtOperCode, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.numNum, 0);
            this.Controls.SetChildIndex(this.cbBorrow, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.dbPrice, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            this.Controls.SetChildIndex(this.txtDateTime, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.nbStartCode, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.CodeLength, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.Set, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XComboBox cbBorrow;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XTextBox txtName;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XTextBox txtOperCode;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XNumericUpDown numNum;
        private Core.Controls.XLabel xLabel10;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private Core.Controls.XNumberBox nbStartCode;
        private Core.Controls.XDecimalBox dbPrice;
        private Core.Controls.XTextBox txtDateTime;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XNumberBox CodeLength;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XButton Set;
    }
}
