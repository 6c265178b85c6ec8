namespace Account.Forms
{
    partial class NewDepositAccountEditor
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
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.txtStart = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.btnWrite = new Core.Controls.XButton();
            this.lblQuery = new Core.Controls.XLabel();
            this.xTextBox2 = new Core.Controls.XTextBox();
            this.xTextBox1 = new Core.Controls.XTextBox();
            this.txtDeposit = new Core.Controls.XTextBox();
            this.cbDeposit = new Core.Controls.XComboBox();
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(43, 69);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 3;
            this.xLabel1.Text = "社员姓名";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(43, 25);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 4;
            this.xLabel2.Text = "身份证号";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(43, 113);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 6;
            this.xLabel4.Text = "存折编号";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(13, 157);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(99, 20);
            this.xLabel5.TabIndex = 7;
            this.xLabel5.Text = "重复存折编号";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(43, 201);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 14;
            this.xLabel6.Text = "设置密码";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(43, 245);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 18;
            this.xLabel7.Text = "重复密码";
            // 
            // txtStart
            // 
            this.txtStart.AutoSize = true;
            this.txtStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.Location = new System.Drawing.Point(122, 289);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(54, 20);
            this.txtStart.TabIndex = 20;
            this.txtStart.Text = "未刷磁";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(43, 289);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 19;
            this.xLabel8.Text = "磁卡状态";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(122, 69);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(16, 20);
            this.txtName.TabIndex = 23;
            this.txtName.Text = "?";
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWrite.Location = new System.Drawing.Point(339, 284);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 30);
            this.btnWrite.TabIndex = 24;
            this.btnWrite.Text = "刷磁";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuery.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblQuery.Location = new System.Drawing.Point(375, 25);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(39, 20);
            this.lblQuery.TabIndex = 25;
            this.lblQuery.Text = "查询";
            this.lblQuery.Click += new System.EventHandler(this.lblQuery_Click);
            // 
            // xTextBox2
            // 
            this.xTextBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox2.Location = new System.Drawing.Point(126, 242);
            this.xTextBox2.Name = "xTextBox2";
            this.xTextBox2.Size = new System.Drawing.Size(288, 27);
            this.xTextBox2.TabIndex = 29;
            this.xTextBox2.UseSystemPasswordChar = true;
            this.xTextBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xTextBox2_KeyUp);
            // 
            // xTextBox1
            // 
            this.xTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(126, 198);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new System.Drawing.Size(288, 27);
            this.xTextBox1.TabIndex = 28;
            this.xTextBox1.UseSystemPasswordChar = true;
            this.xTextBox1.Enter += new System.EventHandler(this.xTextBox1_Enter);
            this.xTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xTextBox1_KeyUp);
            // 
            // txtDeposit
            // 
            this.txtDeposit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeposit.Location = new System.Drawing.Point(126, 154);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Size = new System.Drawing.Size(288, 27);
            this.txtDeposit.TabIndex = 27;
            // 
            // cbDeposit
            // 
            this.cbDeposit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeposit.Enabled = false;
            this.cbDeposit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDeposit.FormattingEnabled = true;
            this.cbDeposit.Location = new System.Drawing.Point(126, 110);
            this.cbDeposit.Name = "cbDeposit";
            this.cbDeposit.Size = new System.Drawing.Size(288, 28);
            this.cbDeposit.TabIndex = 26;
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(126, 22);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(243, 27);
            this.txtPersonalId.TabIndex = 30;
            this.txtPersonalId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPersonalId_KeyUp);
            // 
            // NewDepositAccountEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 335);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xTextBox2);
            this.Controls.Add(this.xTextBox1);
            this.Controls.Add(this.txtDeposit);
            this.Controls.Add(this.cbDeposit);
            this.Controls.Add(this.lblQuery);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "NewDepositAccountEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "存折开户";
            this.Load += new System.EventHandler(this.NewDepositAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel txtStart;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XButton btnWrite;
        private Core.Controls.XLabel lblQuery;
        private Core.Controls.XTextBox xTextBox2;
        private Core.Controls.XTextBox xTextBox1;
        private Core.Controls.XTextBox txtDeposit;
        private Core.Controls.XComboBox cbDeposit;
        private Core.Controls.XTextBox txtPersonalId;



    }
}
