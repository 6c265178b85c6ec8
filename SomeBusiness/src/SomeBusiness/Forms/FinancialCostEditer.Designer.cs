using BaseBussiness.Forms;
using Core.Controls;
namespace SomeBusiness.Forms
{
    partial class FinancialCostEditer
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
            this.cashBox = new Core.Controls.CashBoxControl();
            this.cbBorrow = new Core.Controls.XComboBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtOperCode = new Core.Controls.XTextBox();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.IsRush = new Core.Controls.XCheckBox();
            this.isRushLeb = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(267, 213);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(353, 213);
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(138, 112);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(290, 34);
            this.cashBox.TabIndex = 35;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbBorrow
            // 
            this.cbBorrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBorrow.FormattingEnabled = true;
            this.cbBorrow.Location = new System.Drawing.Point(115, 23);
            this.cbBorrow.Name = "cbBorrow";
            this.cbBorrow.Size = new System.Drawing.Size(309, 28);
            this.cbBorrow.TabIndex = 25;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(31, 26);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 33;
            this.xLabel6.Text = "借方科目";
            // 
            // txtOperCode
            // 
            this.txtOperCode.Enabled = false;
            this.txtOperCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOperCode.Location = new System.Drawing.Point(119, 164);
            this.txtOperCode.Name = "txtOperCode";
            this.txtOperCode.Size = new System.Drawing.Size(309, 27);
            this.txtOperCode.TabIndex = 32;
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(115, 68);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(309, 27);
            this.txtAbstract.TabIndex = 28;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(46, 167);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(54, 20);
            this.xLabel5.TabIndex = 31;
            this.xLabel5.Text = "操作人";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(61, 71);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 29;
            this.xLabel2.Text = "摘要";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(61, 118);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 30;
            this.xLabel3.Text = "金额";
            // 
            // IsRush
            // 
            this.IsRush.AutoSize = true;
            this.IsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsRush.Location = new System.Drawing.Point(42, 217);
            this.IsRush.Name = "IsRush";
            this.IsRush.Size = new System.Drawing.Size(58, 24);
            this.IsRush.TabIndex = 36;
            this.IsRush.Text = "冲销";
            this.IsRush.UseVisualStyleBackColor = true;
            this.IsRush.CheckedChanged += new System.EventHandler(this.IsRush_CheckedChanged);
            // 
            // isRushLeb
            // 
            this.isRushLeb.AutoSize = true;
            this.isRushLeb.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.isRushLeb.Location = new System.Drawing.Point(115, 118);
            this.isRushLeb.Name = "isRushLeb";
            this.isRushLeb.Size = new System.Drawing.Size(20, 20);
            this.isRushLeb.TabIndex = 37;
            this.isRushLeb.Text = "+";
            // 
            // FinancialCostEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 262);
            this.Controls.Add(this.isRushLeb);
            this.Controls.Add(this.IsRush);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.cbBorrow);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.txtOperCode);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Name = "FinancialCostEditer";
            this.Text = "财务费";
            this.Load += new System.EventHandler(this.FinancialCostEditer_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.txtOperCode, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.cbBorrow, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.IsRush, 0);
            this.Controls.SetChildIndex(this.isRushLeb, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CashBoxControl cashBox;
        private XComboBox cbBorrow;
        private XLabel xLabel6;
        private XTextBox txtOperCode;
        private XTextBox txtAbstract;
        private XLabel xLabel5;
        private XLabel xLabel2;
        private XLabel xLabel3;
        private XCheckBox IsRush;
        private XLabel isRushLeb;
    }
}
