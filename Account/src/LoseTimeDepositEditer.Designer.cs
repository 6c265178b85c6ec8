namespace Account.Forms
{
    partial class LoseTimeDepositEditer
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.query = new Core.Controls.XLabel();
            this.newPageNo = new Core.Controls.XComboBox();
            this.pageNo = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.personalIdQuery = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.money = new Core.Controls.XLabel();
            this.startTime = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.endTime = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.intruducer = new Core.Controls.XLabel();
            this.interest = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.howlong = new Core.Controls.XLabel();
            this.xLabel11 = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.personalId = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.name = new Core.Controls.XLabel();
            this.xLabel10 = new Core.Controls.XLabel();
            this.Ensure = new Core.Controls.XTextBox();
            this.PassWord = new Core.Controls.XTextBox();
            this.xLabel12 = new Core.Controls.XLabel();
            this.xLabel13 = new Core.Controls.XLabel();
            this.reason = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(368, 480);
            this.btnSubmit.Text = "挂失";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(260, 480);
            this.btnCancel.Visible = false;
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.query.Location = new System.Drawing.Point(320, 35);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(39, 20);
            this.query.TabIndex = 38;
            this.query.Text = "查询";
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // newPageNo
            // 
            this.newPageNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.newPageNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newPageNo.FormattingEnabled = true;
            this.newPageNo.Location = new System.Drawing.Point(104, 331);
            this.newPageNo.Name = "newPageNo";
            this.newPageNo.Size = new System.Drawing.Size(315, 28);
            this.newPageNo.TabIndex = 37;
            // 
            // pageNo
            // 
            this.pageNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pageNo.Location = new System.Drawing.Point(104, 32);
            this.pageNo.Name = "pageNo";
            this.pageNo.Size = new System.Drawing.Size(207, 27);
            this.pageNo.TabIndex = 35;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(21, 334);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(54, 20);
            this.xLabel3.TabIndex = 36;
            this.xLabel3.Text = "新单号";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(21, 35);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 34;
            this.xLabel1.Text = "存单号";
            // 
            // personalIdQuery
            // 
            this.personalIdQuery.AutoSize = true;
            this.personalIdQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalIdQuery.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.personalIdQuery.Location = new System.Drawing.Point(365, 35);
            this.personalIdQuery.Name = "personalIdQuery";
            this.personalIdQuery.Size = new System.Drawing.Size(54, 20);
            this.personalIdQuery.TabIndex = 39;
            this.personalIdQuery.Text = "身份证";
            this.personalIdQuery.Click += new System.EventHandler(this.personalIdQuery_Click);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(21, 129);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 40;
            this.xLabel2.Text = "金额";
            // 
            // money
            // 
            this.money.AutoSize = true;
            this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.money.Location = new System.Drawing.Point(105, 129);
            this.money.Name = "money";
            this.money.Size = new System.Drawing.Size(16, 20);
            this.money.TabIndex = 41;
            this.money.Text = "?";
            // 
            // startTime
            // 
            this.startTime.AutoSize = true;
            this.startTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.startTime.Location = new System.Drawing.Point(105, 166);
            this.startTime.Name = "startTime";
            this.startTime.Size = new System.Drawing.Size(16, 20);
            this.startTime.TabIndex = 43;
            this.startTime.Text = "?";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(21, 166);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 42;
            this.xLabel5.Text = "开始时间";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(255, 166);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 44;
            this.xLabel6.Text = "结束时间";
            // 
            // endTime
            // 
            this.endTime.AutoSize = true;
            this.endTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.endTime.Location = new System.Drawing.Point(352, 166);
            this.endTime.Name = "endTime";
            this.endTime.Size = new System.Drawing.Size(16, 20);
            this.endTime.TabIndex = 45;
            this.endTime.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(21, 204);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 46;
            this.xLabel4.Text = "介绍人";
            // 
            // intruducer
            // 
            this.intruducer.AutoSize = true;
            this.intruducer.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.intruducer.Location = new System.Drawing.Point(105, 204);
            this.intruducer.Name = "intruducer";
            this.intruducer.Size = new System.Drawing.Size(16, 20);
            this.intruducer.TabIndex = 47;
            this.intruducer.Text = "?";
            // 
            // interest
            // 
            this.interest.AutoSize = true;
            this.interest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interest.Location = new System.Drawing.Point(352, 204);
            this.interest.Name = "interest";
            this.interest.Size = new System.Drawing.Size(16, 20);
            this.interest.TabIndex = 51;
            this.interest.Text = "?";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(255, 204);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(97, 20);
            this.xLabel9.TabIndex = 50;
            this.xLabel9.Text = "预计年利率%";
            // 
            // howlong
            // 
            this.howlong.AutoSize = true;
            this.howlong.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.howlong.Location = new System.Drawing.Point(352, 129);
            this.howlong.Name = "howlong";
            this.howlong.Size = new System.Drawing.Size(16, 20);
            this.howlong.TabIndex = 49;
            this.howlong.Text = "?";
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(255, 129);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(39, 20);
            this.xLabel11.TabIndex = 48;
            this.xLabel11.Text = "存期";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(21, 92);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(54, 20);
            this.xLabel8.TabIndex = 52;
            this.xLabel8.Text = "身份证";
            // 
            // personalId
            // 
            this.personalId.AutoSize = true;
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(105, 92);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(16, 20);
            this.personalId.TabIndex = 53;
            this.personalId.Text = "?";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(255, 92);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(39, 20);
            this.xLabel7.TabIndex = 54;
            this.xLabel7.Text = "姓名";
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name.Location = new System.Drawing.Point(352, 92);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(16, 20);
            this.name.TabIndex = 55;
            this.name.Text = "?";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(21, 437);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 59;
            this.xLabel10.Text = "重复密码";
            // 
            // Ensure
            // 
            this.Ensure.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ensure.Location = new System.Drawing.Point(104, 434);
            this.Ensure.Name = "Ensure";
            this.Ensure.Size = new System.Drawing.Size(315, 27);
            this.Ensure.TabIndex = 57;
            this.Ensure.UseSystemPasswordChar = true;
            // 
            // PassWord
            // 
            this.PassWord.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PassWord.Location = new System.Drawing.Point(104, 385);
            this.PassWord.Name = "PassWord";
            this.PassWord.Size = new System.Drawing.Size(315, 27);
            this.PassWord.TabIndex = 56;
            this.PassWord.UseSystemPasswordChar = true;
            this.PassWord.Enter += new System.EventHandler(this.password_Enter);
            // 
            // xLabel12
            // 
            this.xLabel12.AutoSize = true;
            this.xLabel12.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel12.Location = new System.Drawing.Point(21, 388);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(69, 20);
            this.xLabel12.TabIndex = 58;
            this.xLabel12.Text = "设置密码";
            // 
            // xLabel13
            // 
            this.xLabel13.AutoSize = true;
            this.xLabel13.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel13.Location = new System.Drawing.Point(21, 244);
            this.xLabel13.Name = "xLabel13";
            this.xLabel13.Size = new System.Drawing.Size(69, 20);
            this.xLabel13.TabIndex = 61;
            this.xLabel13.Text = "挂失理由";
            // 
            // reason
            // 
            this.reason.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reason.Location = new System.Drawing.Point(104, 241);
            this.reason.Multiline = true;
            this.reason.Name = "reason";
            this.reason.Size = new System.Drawing.Size(315, 68);
            this.reason.TabIndex = 60;
            // 
            // LoseTimeDepositEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 538);
            this.Controls.Add(this.xLabel13);
            this.Controls.Add(this.reason);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.Ensure);
            this.Controls.Add(this.PassWord);
            this.Controls.Add(this.xLabel12);
            this.Controls.Add(this.name);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.personalId);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.interest);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.howlong);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.intruducer);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.money);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.personalIdQuery);
            this.Controls.Add(this.query);
            this.Controls.Add(this.newPageNo);
            this.Controls.Add(this.pageNo);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Name = "LoseTimeDepositEditer";
            this.Text = "定期存单挂失";
            this.Load += new System.EventHandler(this.LoseTimeDeposit_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.pageNo, 0);
            this.Controls.SetChildIndex(this.newPageNo, 0);
            this.Controls.SetChildIndex(this.query, 0);
            this.Controls.SetChildIndex(this.personalIdQuery, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.money, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.startTime, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.endTime, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.intruducer, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.howlong, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.interest, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.personalId, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.name, 0);
            this.Controls.SetChildIndex(this.xLabel12, 0);
            this.Controls.SetChildIndex(this.PassWord, 0);
            this.Controls.SetChildIndex(this.Ensure, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.reason, 0);
            this.Controls.SetChildIndex(this.xLabel13, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Core.Controls.XLabel query;
        private Core.Controls.XComboBox newPageNo;
        private Core.Controls.XTextBox pageNo;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel personalIdQuery;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel money;
        private Core.Controls.XLabel startTime;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel endTime;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel intruducer;
        private Core.Controls.XLabel interest;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XLabel howlong;
        private Core.Controls.XLabel xLabel11;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel personalId;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel name;
        private Core.Controls.XLabel xLabel10;
        private Core.Controls.XTextBox Ensure;
        private Core.Controls.XTextBox PassWord;
        private Core.Controls.XLabel xLabel12;
        private Core.Controls.XLabel xLabel13;
        private Core.Controls.XTextBox reason;
    }
}
