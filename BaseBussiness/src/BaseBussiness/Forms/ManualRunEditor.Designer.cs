namespace BaseBussiness.Forms
{
    partial class ManualRunEditor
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
            this.btnQuery = new Core.Controls.XButton();
            this.xLabel1 = new Core.Controls.XLabel();
            this.dtpTime = new Core.Controls.XDateTimePicker();
            this.btnUp = new Core.Controls.XButton();
            this.btnDown = new Core.Controls.XButton();
            this.manualRunItem3 = new ManualRunItem();
            this.manualRunItem4 = new ManualRunItem();
            this.manualRunItem2 = new ManualRunItem();
            this.manualRunItem1 = new ManualRunItem();
            this.manualRunDetialPanel1 = new ManualRunDetialPanel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(1081, 26);
            this.btnSubmit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1162, 26);
            this.btnCancel.Visible = false;
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Location = new System.Drawing.Point(281, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(87, 30);
            this.btnQuery.TabIndex = 12;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(34, 31);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 11;
            this.xLabel1.Text = "选择时间";
            // 
            // dtpTime
            // 
            this.dtpTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpTime.Location = new System.Drawing.Point(109, 28);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(156, 27);
            this.dtpTime.TabIndex = 13;
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUp.Location = new System.Drawing.Point(382, 98);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(39, 297);
            this.btnUp.TabIndex = 14;
            this.btnUp.Text = "向上";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDown.Location = new System.Drawing.Point(382, 412);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(39, 296);
            this.btnDown.TabIndex = 21;
            this.btnDown.Text = "向下";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // manualRunItem3
            // 
            this.manualRunItem3.BackColor = System.Drawing.Color.White;
            this.manualRunItem3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.manualRunItem3.Location = new System.Drawing.Point(38, 412);
            this.manualRunItem3.Name = "manualRunItem3";
            this.manualRunItem3.Size = new System.Drawing.Size(330, 140);
            this.manualRunItem3.State = -2;
            this.manualRunItem3.TabIndex = 24;
            // 
            // manualRunItem4
            // 
            this.manualRunItem4.BackColor = System.Drawing.Color.White;
            this.manualRunItem4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.manualRunItem4.Location = new System.Drawing.Point(38, 569);
            this.manualRunItem4.Name = "manualRunItem4";
            this.manualRunItem4.Size = new System.Drawing.Size(330, 140);
            this.manualRunItem4.State = -2;
            this.manualRunItem4.TabIndex = 23;
            // 
            // manualRunItem2
            // 
            this.manualRunItem2.BackColor = System.Drawing.Color.White;
            this.manualRunItem2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.manualRunItem2.Location = new System.Drawing.Point(38, 255);
            this.manualRunItem2.Name = "manualRunItem2";
            this.manualRunItem2.Size = new System.Drawing.Size(330, 140);
            this.manualRunItem2.State = -2;
            this.manualRunItem2.TabIndex = 22;
            // 
            // manualRunItem1
            // 
            this.manualRunItem1.BackColor = System.Drawing.Color.White;
            this.manualRunItem1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.manualRunItem1.Location = new System.Drawing.Point(38, 98);
            this.manualRunItem1.Name = "manualRunItem1";
            this.manualRunItem1.Size = new System.Drawing.Size(330, 140);
            this.manualRunItem1.State = -2;
            this.manualRunItem1.TabIndex = 17;
            // 
            // manualRunDetialPanel1
            // 
            this.manualRunDetialPanel1.BackColor = System.Drawing.Color.White;
            this.manualRunDetialPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.manualRunDetialPanel1.Location = new System.Drawing.Point(437, 98);
            this.manualRunDetialPanel1.Name = "manualRunDetialPanel1";
            this.manualRunDetialPanel1.PicVisible = false;
            this.manualRunDetialPanel1.Size = new System.Drawing.Size(800, 612);
            this.manualRunDetialPanel1.TabIndex = 16;
            // 
            // ManualRunEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 742);
            this.Controls.Add(this.manualRunItem3);
            this.Controls.Add(this.manualRunItem4);
            this.Controls.Add(this.manualRunItem2);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.manualRunItem1);
            this.Controls.Add(this.manualRunDetialPanel1);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.xLabel1);
            this.Name = "ManualRunEditor";
            this.Text = "手动跑批";
            this.Load += new System.EventHandler(this.ManualRunEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnQuery, 0);
            this.Controls.SetChildIndex(this.dtpTime, 0);
            this.Controls.SetChildIndex(this.btnUp, 0);
            this.Controls.SetChildIndex(this.manualRunDetialPanel1, 0);
            this.Controls.SetChildIndex(this.manualRunItem1, 0);
            this.Controls.SetChildIndex(this.btnDown, 0);
            this.Controls.SetChildIndex(this.manualRunItem2, 0);
            this.Controls.SetChildIndex(this.manualRunItem4, 0);
            this.Controls.SetChildIndex(this.manualRunItem3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XButton btnQuery;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDateTimePicker dtpTime;
        private Core.Controls.XButton btnUp;
        private ManualRunDetialPanel manualRunDetialPanel1;
        private ManualRunItem manualRunItem1;
        private Core.Controls.XButton btnDown;
        private ManualRunItem manualRunItem2;
        private ManualRunItem manualRunItem4;
        private ManualRunItem manualRunItem3;
    }
}
