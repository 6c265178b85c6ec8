namespace SomeBusiness.Forms
{
    partial class PrepaidExpenseIn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.cbBorrow = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.lblIsRush = new Core.Controls.XLabel();
            this.cbIsRush = new Core.Controls.XCheckBox();
            this.SuspendLayout();
            //
            // btnSubmit
            //
            this.btnSubmit.Location = new System.Drawing.Point(177, 184);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(258, 184);
            //
            // cashBox
            //
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(101, 124);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(217, 34);
            this.cashBox.TabIndex = 24;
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
            this.xLabel3.Location = new System.Drawing.Point(31, 77);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 90;
            this.xLabel3.Text = "摘要";
            //
            // txtAbstract
            //
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(101, 75);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(217, 27);
            this.txtAbstract.TabIndex = 89;
            //
            // cbBorrow
            //
            this.cbBorrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBorrow.FormattingEnabled = true;
            this.cbBorrow.Location = new System.Drawing.Point(101, 20);
            this.cbBorrow.Name = "cbBorrow";
            this.cbBorrow.Size = new System.Drawing.Size(217, 28);
            this.cbBorrow.TabIndex = 87;
            //
            // xLabel2
            //
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(1, 23);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 86;
            this.xLabel2.Text = "借方科目";
            //
            // xLabel4
            //
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(31, 131);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 85;
            this.xLabel4.Text = "金额";
            //
            // lblIsRush
            //
            this.lblIsRush.AutoSize = true;
            this.lblIsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIsRush.Location = new System.Drawing.Point(80, 131);
            this.lblIsRush.Name = "lblIsRush";
            this.lblIsRush.Size = new System.Drawing.Size(20, 20);
            this.lblIsRush.TabIndex = 90;
            this.lblIsRush.Text = "+";
            //
            // cbIsRush
            //
            this.cbIsRush.AutoSize = true;
            this.cbIsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsRush.Location = new System.Drawing.Point(12, 184);
            this.cbIsRush.Name = "cbIsRush";
            this.cbIsRush.Size = new System.Drawing.Size(58, 24);
            this.cbIsRush.TabIndex = 91;
            this.cbIsRush.Text = "冲销";
            this.cbIsRush.UseVisualStyleBackColor = true;
            this.cbIsRush.CheckedChanged += new System.EventHandler(this.cbIsRush_CheckedChanged);
            //
            // PrepaidExpenseIn
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 236);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.cbIsRush);
            this.Controls.Add(this.lblIsRush);
            this.Controls.Add(this.cbBorrow);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel4);
            this.Name = "PrepaidExpenseIn";
            this.Text = "长期待摊费用-录入";
            this.Load += new System.EventHandler(this.PrepaidExpenseIn_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PrepaidExpenseIn_MouseDown);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.cbBorrow, 0);
            this.Controls.SetChildIndex(this.lblIsRush, 0);
            this.Controls.SetChildIndex(this.cbIsRush, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XComboBox cbBorrow;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel lblIsRush;
        private Core.Controls.XCheckBox cbIsRush;
    }
}
