namespace BaseBussiness.Forms
{
    partial class Form2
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
            this.xLabel15 = new Core.Controls.XLabel();
            this.dIncomeBackMoney = new Core.Controls.XDecimalBox();
            this.xLabel17 = new Core.Controls.XLabel();
            this.gridIncomeBack = new Core.Controls.XDataGrid();
            this.xLabel18 = new Core.Controls.XLabel();
            this.xLabel19 = new Core.Controls.XLabel();
            this.dtpIncomeBackStart = new Core.Controls.XDateTimePicker();
            this.dtpIncomeBackEnd = new Core.Controls.XDateTimePicker();
            this.xButton4 = new Core.Controls.XButton();
            this.xButton1 = new Core.Controls.XButton();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncomeBack)).BeginInit();
            this.SuspendLayout();
            // 
            // xLabel15
            // 
            this.xLabel15.AutoSize = true;
            this.xLabel15.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel15.Location = new System.Drawing.Point(574, 134);
            this.xLabel15.Name = "xLabel15";
            this.xLabel15.Size = new System.Drawing.Size(24, 20);
            this.xLabel15.TabIndex = 55;
            this.xLabel15.Text = "元";
            // 
            // dIncomeBackMoney
            // 
            this.dIncomeBackMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dIncomeBackMoney.Location = new System.Drawing.Point(421, 131);
            this.dIncomeBackMoney.Name = "dIncomeBackMoney";
            this.dIncomeBackMoney.Size = new System.Drawing.Size(145, 27);
            this.dIncomeBackMoney.TabIndex = 54;
            this.dIncomeBackMoney.Text = "0";
            this.dIncomeBackMoney.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel17
            // 
            this.xLabel17.AutoSize = true;
            this.xLabel17.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel17.Location = new System.Drawing.Point(346, 134);
            this.xLabel17.Name = "xLabel17";
            this.xLabel17.Size = new System.Drawing.Size(69, 20);
            this.xLabel17.TabIndex = 53;
            this.xLabel17.Text = "计提金额";
            // 
            // gridIncomeBack
            // 
            this.gridIncomeBack.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridIncomeBack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridIncomeBack.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridIncomeBack.Location = new System.Drawing.Point(33, 208);
            this.gridIncomeBack.Name = "gridIncomeBack";
            this.gridIncomeBack.RowTemplate.Height = 23;
            this.gridIncomeBack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridIncomeBack.Size = new System.Drawing.Size(762, 342);
            this.gridIncomeBack.TabIndex = 52;
            // 
            // xLabel18
            // 
            this.xLabel18.AutoSize = true;
            this.xLabel18.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel18.Location = new System.Drawing.Point(346, 66);
            this.xLabel18.Name = "xLabel18";
            this.xLabel18.Size = new System.Drawing.Size(69, 20);
            this.xLabel18.TabIndex = 51;
            this.xLabel18.Text = "结束时间";
            // 
            // xLabel19
            // 
            this.xLabel19.AutoSize = true;
            this.xLabel19.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel19.Location = new System.Drawing.Point(29, 66);
            this.xLabel19.Name = "xLabel19";
            this.xLabel19.Size = new System.Drawing.Size(69, 20);
            this.xLabel19.TabIndex = 50;
            this.xLabel19.Text = "开始时间";
            // 
            // dtpIncomeBackStart
            // 
            this.dtpIncomeBackStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpIncomeBackStart.Location = new System.Drawing.Point(104, 61);
            this.dtpIncomeBackStart.Name = "dtpIncomeBackStart";
            this.dtpIncomeBackStart.Size = new System.Drawing.Size(175, 27);
            this.dtpIncomeBackStart.TabIndex = 48;
            // 
            // dtpIncomeBackEnd
            // 
            this.dtpIncomeBackEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpIncomeBackEnd.Location = new System.Drawing.Point(421, 61);
            this.dtpIncomeBackEnd.Name = "dtpIncomeBackEnd";
            this.dtpIncomeBackEnd.Size = new System.Drawing.Size(177, 27);
            this.dtpIncomeBackEnd.TabIndex = 49;
            // 
            // xButton4
            // 
            this.xButton4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton4.Location = new System.Drawing.Point(705, 134);
            this.xButton4.Name = "xButton4";
            this.xButton4.Size = new System.Drawing.Size(75, 30);
            this.xButton4.TabIndex = 47;
            this.xButton4.Text = "确定";
            this.xButton4.UseVisualStyleBackColor = true;
            this.xButton4.Click += new System.EventHandler(this.xButton4_Click);
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(705, 58);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 56;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(40, 139);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 57;
            this.xLabel1.Text = "盈余返还";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(115, 138);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 58;
            this.xLabel2.Text = "盈余返还";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 606);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel15);
            this.Controls.Add(this.dIncomeBackMoney);
            this.Controls.Add(this.xLabel17);
            this.Controls.Add(this.gridIncomeBack);
            this.Controls.Add(this.xLabel18);
            this.Controls.Add(this.xLabel19);
            this.Controls.Add(this.dtpIncomeBackStart);
            this.Controls.Add(this.dtpIncomeBackEnd);
            this.Controls.Add(this.xButton4);
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridIncomeBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XLabel xLabel15;
        private Core.Controls.XDecimalBox dIncomeBackMoney;
        private Core.Controls.XLabel xLabel17;
        private Core.Controls.XDataGrid gridIncomeBack;
        private Core.Controls.XLabel xLabel18;
        private Core.Controls.XLabel xLabel19;
        private Core.Controls.XDateTimePicker dtpIncomeBackStart;
        private Core.Controls.XDateTimePicker dtpIncomeBackEnd;
        private Core.Controls.XButton xButton4;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
    }
}
