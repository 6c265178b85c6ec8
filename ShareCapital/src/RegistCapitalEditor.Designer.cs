namespace ShareCapital.Forms {
    partial class RegistCapitalEditor {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel1 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(201, 129);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(282, 129);
            // 
            // cashBox
            // 
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(81, 54);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(276, 34);
            this.cashBox.TabIndex = 2;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(28, 61);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 3;
            this.xLabel1.Text = "金额";
            // 
            // RegistCapitalEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 207);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel1);
            this.Name = "RegistCapitalEditor";
            this.Text = "注册资本";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel xLabel1;
    }
}
