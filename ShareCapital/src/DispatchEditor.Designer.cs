using Core.Controls;
namespace ShareCapital.Forms
{
    partial class DispatchEditor
    {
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
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.btnPerson = new Core.Controls.XLabel();
            this.name = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel12 = new Core.Controls.XLabel();
            this.allMoney = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel5 = new Core.Controls.XLabel();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.rd1 = new Core.Controls.XRadioButton();
            this.rd0 = new Core.Controls.XRadioButton();
            this.personalId = new System.Windows.Forms.TextBox();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(410, 303);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(491, 303);
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.personalId);
            this.xGroupBox1.Controls.Add(this.btnPerson);
            this.xGroupBox1.Controls.Add(this.name);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Controls.Add(this.xLabel12);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(554, 78);
            this.xGroupBox1.TabIndex = 3;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "申请人";
            // 
            // btnPerson
            // 
            this.btnPerson.AutoSize = true;
            this.btnPerson.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPerson.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPerson.Location = new System.Drawing.Point(501, 35);
            this.btnPerson.Name = "btnPerson";
            this.btnPerson.Size = new System.Drawing.Size(39, 20);
            this.btnPerson.TabIndex = 33;
            this.btnPerson.Text = "划卡";
            this.btnPerson.Click += new System.EventHandler(this.btnPerson_Click);
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name.Location = new System.Drawing.Point(75, 35);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(16, 20);
            this.name.TabIndex = 30;
            this.name.Text = "?";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(226, 35);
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
            this.xLabel12.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel12.Location = new System.Drawing.Point(795, 35);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(33, 20);
            this.xLabel12.TabIndex = 26;
            this.xLabel12.Text = "      ";
            // 
            // allMoney
            // 
            this.allMoney.AutoSize = true;
            this.allMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.allMoney.Location = new System.Drawing.Point(132, 246);
            this.allMoney.Name = "allMoney";
            this.allMoney.Size = new System.Drawing.Size(16, 20);
            this.allMoney.TabIndex = 3;
            this.allMoney.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(238, 246);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 1;
            this.xLabel4.Text = "金额";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(42, 246);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(84, 20);
            this.xLabel3.TabIndex = 0;
            this.xLabel3.Text = "未取走分红";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(292, 239);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(274, 34);
            this.cashBox.TabIndex = 4;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(42, 176);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 5;
            this.xLabel5.Text = "摘要";
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstractMemo.Location = new System.Drawing.Point(136, 173);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(430, 27);
            this.txtAbstractMemo.TabIndex = 6;
            // 
            // rd1
            // 
            this.rd1.AutoSize = true;
            this.rd1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rd1.Location = new System.Drawing.Point(242, 119);
            this.rd1.Name = "rd1";
            this.rd1.Size = new System.Drawing.Size(147, 24);
            this.rd1.TabIndex = 7;
            this.rd1.Tag = "85";
            this.rd1.Text = "发起人投资股分红";
            this.rd1.UseVisualStyleBackColor = true;
            this.rd1.CheckedChanged += new System.EventHandler(this.rd1_CheckedChanged);
            // 
            // rd0
            // 
            this.rd0.AutoSize = true;
            this.rd0.Checked = true;
            this.rd0.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rd0.Location = new System.Drawing.Point(46, 119);
            this.rd0.Name = "rd0";
            this.rd0.Size = new System.Drawing.Size(132, 24);
            this.rd0.TabIndex = 8;
            this.rd0.TabStop = true;
            this.rd0.Tag = "215";
            this.rd0.Text = "社员投资股分红";
            this.rd0.UseVisualStyleBackColor = true;
            this.rd0.CheckedChanged += new System.EventHandler(this.rd1_CheckedChanged);
            // 
            // personalId
            // 
            this.personalId.Location = new System.Drawing.Point(301, 33);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(134, 27);
            this.personalId.TabIndex = 34;
            this.personalId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.personalId_KeyDown);
            // 
            // DispatchEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 360);
            this.Controls.Add(this.rd0);
            this.Controls.Add(this.rd1);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.allMoney);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Name = "DispatchEditor";
            this.Text = "分红";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.allMoney, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.rd1, 0);
            this.Controls.SetChildIndex(this.rd0, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XGroupBox xGroupBox1;
        private XLabel name;
        private XLabel xLabel2;
        private XLabel xLabel1;
        private XLabel xLabel12;
        private XLabel btnPerson;
        private XLabel xLabel4;
        private XLabel xLabel3;
        private XLabel allMoney;
        private Core.Controls.CashBoxControl cashBox;
        private XLabel xLabel5;
        private XTextBox txtAbstractMemo;
        private XRadioButton rd1;
        private XRadioButton rd0;
        private System.Windows.Forms.TextBox personalId;
    }
}
