namespace Common.Forms
{
    partial class EmployeeEditor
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtPersonalId = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtSchool = new System.Windows.Forms.TextBox();
            this.txtSpeciality = new System.Windows.Forms.TextBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.cbValid = new System.Windows.Forms.CheckBox();
            this.cbPasswordZero = new System.Windows.Forms.CheckBox();
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.xGroupBox2 = new Core.Controls.XGroupBox();
            this.numPer = new Core.Controls.XNumericUpDown();
            this.numAll = new Core.Controls.XNumericUpDown();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.cbIsLoan = new Core.Controls.XCheckBox();
            this.xGroupBox1.SuspendLayout();
            this.xGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAll)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(462, 480);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(543, 480);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "人员编码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "人员姓名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "人员类型";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "身份证号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "电话号码";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 20);
            this.label6.TabIndex = 7;
            this.label6.Text = "地址";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 245);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 20);
            this.label7.TabIndex = 8;
            this.label7.Text = "毕业院校";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 20);
            this.label8.TabIndex = 9;
            this.label8.Text = "特长";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(107, 36);
            this.txtCode.MaxLength = 6;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(181, 27);
            this.txtCode.TabIndex = 10;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(385, 36);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(181, 27);
            this.txtName.TabIndex = 11;
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Location = new System.Drawing.Point(107, 116);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.ReadOnly = true;
            this.txtPersonalId.Size = new System.Drawing.Size(459, 27);
            this.txtPersonalId.TabIndex = 12;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(107, 157);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(459, 27);
            this.txtPhone.TabIndex = 13;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(107, 200);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(459, 27);
            this.txtAddress.TabIndex = 14;
            // 
            // txtSchool
            // 
            this.txtSchool.Location = new System.Drawing.Point(107, 242);
            this.txtSchool.Name = "txtSchool";
            this.txtSchool.Size = new System.Drawing.Size(459, 27);
            this.txtSchool.TabIndex = 15;
            // 
            // txtSpeciality
            // 
            this.txtSpeciality.Location = new System.Drawing.Point(107, 280);
            this.txtSpeciality.Name = "txtSpeciality";
            this.txtSpeciality.Size = new System.Drawing.Size(459, 27);
            this.txtSpeciality.TabIndex = 16;
            // 
            // cbType
            // 
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(107, 75);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(181, 28);
            this.cbType.TabIndex = 17;
            // 
            // cbValid
            // 
            this.cbValid.AutoSize = true;
            this.cbValid.Checked = true;
            this.cbValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbValid.Location = new System.Drawing.Point(312, 77);
            this.cbValid.Name = "cbValid";
            this.cbValid.Size = new System.Drawing.Size(73, 24);
            this.cbValid.TabIndex = 18;
            this.cbValid.Text = "有效性";
            this.cbValid.UseVisualStyleBackColor = true;
            // 
            // cbPasswordZero
            // 
            this.cbPasswordZero.AutoSize = true;
            this.cbPasswordZero.Location = new System.Drawing.Point(407, 77);
            this.cbPasswordZero.Name = "cbPasswordZero";
            this.cbPasswordZero.Size = new System.Drawing.Size(88, 24);
            this.cbPasswordZero.TabIndex = 19;
            this.cbPasswordZero.Text = "密码清零";
            this.cbPasswordZero.UseVisualStyleBackColor = true;
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.xGroupBox2);
            this.xGroupBox1.Controls.Add(this.txtName);
            this.xGroupBox1.Controls.Add(this.cbPasswordZero);
            this.xGroupBox1.Controls.Add(this.label1);
            this.xGroupBox1.Controls.Add(this.cbValid);
            this.xGroupBox1.Controls.Add(this.label2);
            this.xGroupBox1.Controls.Add(this.cbType);
            this.xGroupBox1.Controls.Add(this.label3);
            this.xGroupBox1.Controls.Add(this.txtSpeciality);
            this.xGroupBox1.Controls.Add(this.label4);
            this.xGroupBox1.Controls.Add(this.txtSchool);
            this.xGroupBox1.Controls.Add(this.label5);
            this.xGroupBox1.Controls.Add(this.txtAddress);
            this.xGroupBox1.Controls.Add(this.label6);
            this.xGroupBox1.Controls.Add(this.label7);
            this.xGroupBox1.Controls.Add(this.label8);
            this.xGroupBox1.Controls.Add(this.txtPhone);
            this.xGroupBox1.Controls.Add(this.txtCode);
            this.xGroupBox1.Controls.Add(this.txtPersonalId);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(606, 452);
            this.xGroupBox1.TabIndex = 20;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "基本信息设定";
            // 
            // xGroupBox2
            // 
            this.xGroupBox2.Controls.Add(this.numPer);
            this.xGroupBox2.Controls.Add(this.numAll);
            this.xGroupBox2.Controls.Add(this.xLabel2);
            this.xGroupBox2.Controls.Add(this.xLabel1);
            this.xGroupBox2.Controls.Add(this.cbIsLoan);
            this.xGroupBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox2.Location = new System.Drawing.Point(6, 320);
            this.xGroupBox2.Name = "xGroupBox2";
            this.xGroupBox2.Size = new System.Drawing.Size(594, 122);
            this.xGroupBox2.TabIndex = 21;
            this.xGroupBox2.TabStop = false;
            this.xGroupBox2.Text = "贷款权限设定";
            // 
            // numPer
            // 
            this.numPer.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPer.Location = new System.Drawing.Point(145, 78);
            this.numPer.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPer.Name = "numPer";
            this.numPer.Size = new System.Drawing.Size(143, 27);
            this.numPer.TabIndex = 4;
            // 
            // numAll
            // 
            this.numAll.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numAll.Location = new System.Drawing.Point(415, 78);
            this.numAll.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numAll.Name = "numAll";
            this.numAll.Size = new System.Drawing.Size(151, 27);
            this.numAll.TabIndex = 3;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(310, 80);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(99, 20);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "累计放款额度";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(40, 80);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(99, 20);
            this.xLabel1.TabIndex = 1;
            this.xLabel1.Text = "单户放款额度";
            // 
            // cbIsLoan
            // 
            this.cbIsLoan.AutoSize = true;
            this.cbIsLoan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsLoan.Location = new System.Drawing.Point(40, 38);
            this.cbIsLoan.Name = "cbIsLoan";
            this.cbIsLoan.Size = new System.Drawing.Size(88, 24);
            this.cbIsLoan.TabIndex = 0;
            this.cbIsLoan.Text = "允许贷款";
            this.cbIsLoan.UseVisualStyleBackColor = true;
            this.cbIsLoan.CheckedChanged += new System.EventHandler(this.cbIsLoan_CheckedChanged);
            // 
            // EmployeeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 528);
            this.Controls.Add(this.xGroupBox1);
            this.Name = "EmployeeEditor";
            this.Text = "雇员维护";
            this.Load += new System.EventHandler(this.EmployeeEditor_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.xGroupBox2.ResumeLayout(false);
            this.xGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAll)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtPersonalId;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtSchool;
        private System.Windows.Forms.TextBox txtSpeciality;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.CheckBox cbValid;
        private System.Windows.Forms.CheckBox cbPasswordZero;
        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XGroupBox xGroupBox2;
        private Core.Controls.XCheckBox cbIsLoan;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XNumericUpDown numPer;
        private Core.Controls.XNumericUpDown numAll;
    }
}
