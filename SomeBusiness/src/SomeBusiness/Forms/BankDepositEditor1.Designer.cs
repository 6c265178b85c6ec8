using System;

namespace SomeBusiness.Forms
{
    partial class BankDepositEditor1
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
            this.BankName = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.CardNo = new Core.Controls.XComboBox();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel3 = new Core.Controls.XLabel();
            this.Abstract = new Core.Controls.XTextBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(177, 217);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 217);
            // 
            // BankName
            // 
            this.BankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BankName.FormattingEnabled = true;
            this.BankName.Location = new System.Drawing.Point(91, 25);
            this.BankName.Name = "BankName";
            this.BankName.Size = new System.Drawing.Size(242, 28);
            this.BankName.TabIndex = 12;
            this.BankName.SelectedIndexChanged += new System.EventHandler(this.BankName_SelectedIndexChanged);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(30, 26);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 10;
            this.xLabel2.Text = "开户行";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(30, 80);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 9;
            this.xLabel1.Text = "卡号";
            // 
            // CardNo
            // 
            this.CardNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CardNo.FormattingEnabled = true;
            this.CardNo.Location = new System.Drawing.Point(91, 77);
            this.CardNo.Name = "CardNo";
            this.CardNo.Size = new System.Drawing.Size(242, 28);
            this.CardNo.TabIndex = 13;
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = false;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(88, 156);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(245, 34);
            this.cashBox.TabIndex = 48;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(30, 162);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 47;
            this.xLabel3.Text = "金额";
            // 
            // Abstract
            // 
            this.Abstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Abstract.Location = new System.Drawing.Point(91, 123);
            this.Abstract.Name = "Abstract";
            this.Abstract.Size = new System.Drawing.Size(242, 27);
            this.Abstract.TabIndex = 49;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(30, 126);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 50;
            this.xLabel4.Text = "摘要";
            // 
            // BankDepositEditor1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 281);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.Abstract);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.CardNo);
            this.Controls.Add(this.BankName);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "BankDepositEditor1";
            this.Text = "银行存款添加";
            this.Load += new System.EventHandler(this.BankDepositEditor1_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.BankName, 0);
            this.Controls.SetChildIndex(this.CardNo, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.Abstract, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XComboBox BankName;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XComboBox CardNo;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XTextBox Abstract;
        private Core.Controls.XLabel xLabel4;
    }
}
