namespace SomeBusiness.Forms
{
    partial class VoucherInEditor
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
            this.Set = new Core.Controls.XButton();
            this.xLabel7 = new Core.Controls.XLabel();
            this.CodeLength = new Core.Controls.XNumberBox();
            this.xLabel9 = new Core.Controls.XLabel();
            this.nbStartCode = new Core.Controls.XNumberBox();
            this.xLabel10 = new Core.Controls.XLabel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.cbBorrow = new Core.Controls.XComboBox();
            this.numNum = new Core.Controls.XNumericUpDown();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.price = new Core.Controls.XDecimalBox();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(559, 299);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(640, 299);
            // 
            // Set
            // 
            this.Set.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Set.Location = new System.Drawing.Point(275, 186);
            this.Set.Name = "Set";
            this.Set.Size = new System.Drawing.Size(75, 30);
            this.Set.TabIndex = 49;
            this.Set.Text = "设定";
            this.Set.UseVisualStyleBackColor = true;
            this.Set.Click += new System.EventHandler(this.Set_Click);
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(32, 191);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 48;
            this.xLabel7.Text = "编号位数";
            // 
            // CodeLength
            // 
            this.CodeLength.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CodeLength.Location = new System.Drawing.Point(116, 188);
            this.CodeLength.Name = "CodeLength";
            this.CodeLength.Size = new System.Drawing.Size(148, 27);
            this.CodeLength.TabIndex = 47;
            this.CodeLength.Text = "0";
            this.CodeLength.Value = 0;
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(62, 132);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(39, 20);
            this.xLabel9.TabIndex = 39;
            this.xLabel9.Text = "数量";
            // 
            // nbStartCode
            // 
            this.nbStartCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nbStartCode.Location = new System.Drawing.Point(116, 245);
            this.nbStartCode.Name = "nbStartCode";
            this.nbStartCode.Size = new System.Drawing.Size(234, 27);
            this.nbStartCode.TabIndex = 42;
            this.nbStartCode.Text = "0";
            this.nbStartCode.Value = 0;
            this.nbStartCode.TextChanged += new System.EventHandler(this.nbStartCode_TextChanged);
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(32, 248);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 40;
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
            this.xDataGrid1.Location = new System.Drawing.Point(392, 23);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowHeadersVisible = false;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(323, 255);
            this.xDataGrid1.TabIndex = 28;
            // 
            // code
            // 
            this.code.HeaderText = "编号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(32, 26);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 35;
            this.xLabel6.Text = "凭证种类";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(116, 79);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(234, 27);
            this.txtAbstract.TabIndex = 33;
            // 
            // cbBorrow
            // 
            this.cbBorrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBorrow.FormattingEnabled = true;
            this.cbBorrow.Items.AddRange(new object[] {
            "股金证",
            "存折",
            "定期存单"});
            this.cbBorrow.Location = new System.Drawing.Point(116, 23);
            this.cbBorrow.Name = "cbBorrow";
            this.cbBorrow.Size = new System.Drawing.Size(234, 28);
            this.cbBorrow.TabIndex = 30;
            this.cbBorrow.SelectedIndexChanged += new System.EventHandler(this.cbBorrow_SelectedIndexChanged);
            // 
            // numNum
            // 
            this.numNum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numNum.Location = new System.Drawing.Point(116, 130);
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
            this.numNum.Size = new System.Drawing.Size(234, 27);
            this.numNum.TabIndex = 41;
            this.numNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNum.ValueChanged += new System.EventHandler(this.numNum_ValueChanged);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(62, 82);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 34;
            this.xLabel2.Text = "摘要";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(62, 302);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 51;
            this.xLabel1.Text = "单价";
            this.xLabel1.Visible = false;
            // 
            // price
            // 
            this.price.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.price.Location = new System.Drawing.Point(116, 299);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(234, 27);
            this.price.TabIndex = 52;
            this.price.Text = "0";
            this.price.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.price.Visible = false;
            // 
            // VoucherInEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 354);
            this.Controls.Add(this.price);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.Set);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.CodeLength);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.nbStartCode);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.cbBorrow);
            this.Controls.Add(this.numNum);
            this.Controls.Add(this.xLabel2);
            this.Name = "VoucherInEditor";
            this.Text = "VoucherInEditor";
            this.Load += new System.EventHandler(this.VoucherInEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.numNum, 0);
            this.Controls.SetChildIndex(this.cbBorrow, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.nbStartCode, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.CodeLength, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.Set, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.price, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XButton Set;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XNumberBox CodeLength;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XNumberBox nbStartCode;
        private Core.Controls.XLabel xLabel10;
        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XComboBox cbBorrow;
        private Core.Controls.XNumericUpDown numNum;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDecimalBox price;
    }
}
