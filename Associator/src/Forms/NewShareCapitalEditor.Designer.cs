namespace Associator.Forms
{
    partial class NewShareCapitalEditor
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
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.txtStart = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.cbCapital = new Core.Controls.XComboBox();
            this.txtCapital = new Core.Controls.XTextBox();
            this.btnWrite = new Core.Controls.XButton();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xTextBox1 = new Core.Controls.XTextBox();
            this.xTextBox2 = new Core.Controls.XTextBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.query = new Core.Controls.XLabel();
            this.cbIsInitAccount = new Core.Controls.XCheckBox();
            this.SuspendLayout();
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(53, 63);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "社员姓名";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(53, 26);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "身份证号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(53, 112);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "股金证号";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(23, 164);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(99, 20);
            this.xLabel4.TabIndex = 5;
            this.xLabel4.Text = "重复股金证号";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(57, 309);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 6;
            this.xLabel5.Text = "磁卡状态";
            // 
            // txtStart
            // 
            this.txtStart.AutoSize = true;
            this.txtStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.Location = new System.Drawing.Point(136, 309);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(54, 20);
            this.txtStart.TabIndex = 7;
            this.txtStart.Text = "未刷磁";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(136, 63);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(16, 20);
            this.txtName.TabIndex = 8;
            this.txtName.Text = "?";
            // 
            // cbCapital
            // 
            this.cbCapital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCapital.Enabled = false;
            this.cbCapital.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCapital.FormattingEnabled = true;
            this.cbCapital.Location = new System.Drawing.Point(136, 109);
            this.cbCapital.Name = "cbCapital";
            this.cbCapital.Size = new System.Drawing.Size(288, 28);
            this.cbCapital.TabIndex = 10;
            // 
            // txtCapital
            // 
            this.txtCapital.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCapital.Location = new System.Drawing.Point(136, 161);
            this.txtCapital.Name = "txtCapital";
            this.txtCapital.Size = new System.Drawing.Size(288, 27);
            this.txtCapital.TabIndex = 1;
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWrite.Location = new System.Drawing.Point(349, 304);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 30);
            this.btnWrite.TabIndex = 4;
            this.btnWrite.Text = "刷磁";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(53, 214);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 13;
            this.xLabel6.Text = "设置密码";
            // 
            // xTextBox1
            // 
            this.xTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(136, 211);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new System.Drawing.Size(288, 27);
            this.xTextBox1.TabIndex = 2;
            this.xTextBox1.UseSystemPasswordChar = true;
            this.xTextBox1.Enter += new System.EventHandler(this.xTextBox1_Enter);
            // 
            // xTextBox2
            // 
            this.xTextBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox2.Location = new System.Drawing.Point(136, 256);
            this.xTextBox2.Name = "xTextBox2";
            this.xTextBox2.Size = new System.Drawing.Size(288, 27);
            this.xTextBox2.TabIndex = 3;
            this.xTextBox2.UseSystemPasswordChar = true;
            this.xTextBox2.Enter += new System.EventHandler(this.xTextBox2_Enter);
            this.xTextBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xTextBox2_KeyUp);
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(53, 259);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 17;
            this.xLabel7.Text = "重复密码";
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(136, 23);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(246, 27);
            this.txtPersonalId.TabIndex = 0;
            this.txtPersonalId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPersonalId_KeyUp);
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.query.Location = new System.Drawing.Point(388, 26);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(39, 20);
            this.query.TabIndex = 19;
            this.query.Text = "查询";
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // cbIsInitAccount
            // 
            this.cbIsInitAccount.AutoSize = true;
            this.cbIsInitAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsInitAccount.Location = new System.Drawing.Point(351, 63);
            this.cbIsInitAccount.Name = "cbIsInitAccount";
            this.cbIsInitAccount.Size = new System.Drawing.Size(73, 24);
            this.cbIsInitAccount.TabIndex = 20;
            this.cbIsInitAccount.Text = "发起股";
            this.cbIsInitAccount.UseVisualStyleBackColor = true;
            // 
            // NewShareCapitalEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 358);
            this.Controls.Add(this.cbIsInitAccount);
            this.Controls.Add(this.query);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xTextBox2);
            this.Controls.Add(this.xTextBox1);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.txtCapital);
            this.Controls.Add(this.cbCapital);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "NewShareCapitalEditor";
            this.Text = "股金证开户";
            this.Load += new System.EventHandler(this.NewShareCapital_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel txtStart;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XComboBox cbCapital;
        private Core.Controls.XTextBox txtCapital;
        private Core.Controls.XButton btnWrite;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XTextBox xTextBox1;
        private Core.Controls.XTextBox xTextBox2;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XTextBox txtPersonalId;
        private Core.Controls.XLabel query;
        private Core.Controls.XCheckBox cbIsInitAccount;
    }
}
