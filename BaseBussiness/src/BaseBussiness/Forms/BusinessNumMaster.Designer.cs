namespace BaseBussiness.Forms
{
    partial class BusinessNumMaster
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
            this.components = new System.ComponentModel.Container();
            this.operBusinessNumMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.operCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xButton2 = new Core.Controls.XButton();
            this.xButton1 = new Core.Controls.XButton();
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xButton4 = new Core.Controls.XButton();
            this.xButton5 = new Core.Controls.XButton();
            this.xButton3 = new Core.Controls.XButton();
            this.xButton6 = new Core.Controls.XButton();
            this.xButton7 = new Core.Controls.XButton();
            this.xButton8 = new Core.Controls.XButton();
            this.xButton9 = new Core.Controls.XButton();
            this.xButton10 = new Core.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.operBusinessNumMdlBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // operBusinessNumMdlBindingSource
            // 
            this.operBusinessNumMdlBindingSource.DataSource = typeof(com.calvelia.common.model.OperBusinessNumMdl);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.operCodeDataGridViewTextBoxColumn,
            this.businessNumDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.operBusinessNumMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xDataGrid1.Location = new System.Drawing.Point(0, 40);
            this.xDataGrid1.MultiSelect = false;
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(1030, 400);
            this.xDataGrid1.TabIndex = 3;
            // 
            // operCodeDataGridViewTextBoxColumn
            // 
            this.operCodeDataGridViewTextBoxColumn.DataPropertyName = "OperCode";
            this.operCodeDataGridViewTextBoxColumn.HeaderText = "雇员编号";
            this.operCodeDataGridViewTextBoxColumn.Name = "operCodeDataGridViewTextBoxColumn";
            this.operCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // businessNumDataGridViewTextBoxColumn
            // 
            this.businessNumDataGridViewTextBoxColumn.DataPropertyName = "BusinessNum";
            this.businessNumDataGridViewTextBoxColumn.HeaderText = "业务量";
            this.businessNumDataGridViewTextBoxColumn.Name = "businessNumDataGridViewTextBoxColumn";
            this.businessNumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton2.Location = new System.Drawing.Point(232, 5);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 7;
            this.xButton2.Text = "打印";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton1.Location = new System.Drawing.Point(151, 5);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 6;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xDateTimePicker1.Location = new System.Drawing.Point(0, 7);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(145, 27);
            this.xDateTimePicker1.TabIndex = 5;
            // 
            // xButton4
            // 
            this.xButton4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton4.Location = new System.Drawing.Point(394, 5);
            this.xButton4.Name = "xButton4";
            this.xButton4.Size = new System.Drawing.Size(75, 30);
            this.xButton4.TabIndex = 9;
            this.xButton4.Text = "日结";
            this.xButton4.UseVisualStyleBackColor = true;
            this.xButton4.Visible = false;
            this.xButton4.Click += new System.EventHandler(this.xButton4_Click);
            // 
            // xButton5
            // 
            this.xButton5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton5.Location = new System.Drawing.Point(475, 4);
            this.xButton5.Name = "xButton5";
            this.xButton5.Size = new System.Drawing.Size(75, 30);
            this.xButton5.TabIndex = 10;
            this.xButton5.Text = "测试";
            this.xButton5.UseVisualStyleBackColor = true;
            this.xButton5.Visible = false;
            this.xButton5.Click += new System.EventHandler(this.xButton5_Click);
            // 
            // xButton3
            // 
            this.xButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton3.Location = new System.Drawing.Point(313, 5);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new System.Drawing.Size(75, 30);
            this.xButton3.TabIndex = 11;
            this.xButton3.Text = "xButton3";
            this.xButton3.UseVisualStyleBackColor = true;
            this.xButton3.Visible = false;
            this.xButton3.Click += new System.EventHandler(this.xButton3_Click);
            // 
            // xButton6
            // 
            this.xButton6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton6.Location = new System.Drawing.Point(556, 5);
            this.xButton6.Name = "xButton6";
            this.xButton6.Size = new System.Drawing.Size(75, 30);
            this.xButton6.TabIndex = 12;
            this.xButton6.Text = "测试";
            this.xButton6.UseVisualStyleBackColor = true;
            this.xButton6.Visible = false;
            this.xButton6.Click += new System.EventHandler(this.xButton6_Click);
            // 
            // xButton7
            // 
            this.xButton7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton7.Location = new System.Drawing.Point(635, 5);
            this.xButton7.Name = "xButton7";
            this.xButton7.Size = new System.Drawing.Size(75, 30);
            this.xButton7.TabIndex = 12;
            this.xButton7.Text = "测试";
            this.xButton7.UseVisualStyleBackColor = true;
            this.xButton7.Visible = false;
            this.xButton7.Click += new System.EventHandler(this.xButton7_Click);
            // 
            // xButton8
            // 
            this.xButton8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton8.Location = new System.Drawing.Point(716, 5);
            this.xButton8.Name = "xButton8";
            this.xButton8.Size = new System.Drawing.Size(75, 30);
            this.xButton8.TabIndex = 13;
            this.xButton8.Text = "快照月";
            this.xButton8.UseVisualStyleBackColor = true;
            this.xButton8.Click += new System.EventHandler(this.xButton8_Click);
            // 
            // xButton9
            // 
            this.xButton9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton9.Location = new System.Drawing.Point(797, 4);
            this.xButton9.Name = "xButton9";
            this.xButton9.Size = new System.Drawing.Size(75, 30);
            this.xButton9.TabIndex = 14;
            this.xButton9.Text = "快照年";
            this.xButton9.UseVisualStyleBackColor = true;
            this.xButton9.Click += new System.EventHandler(this.xButton9_Click);
            // 
            // xButton10
            // 
            this.xButton10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton10.Location = new System.Drawing.Point(878, 4);
            this.xButton10.Name = "xButton10";
            this.xButton10.Size = new System.Drawing.Size(75, 30);
            this.xButton10.TabIndex = 15;
            this.xButton10.Text = "盈余";
            this.xButton10.UseVisualStyleBackColor = true;
            this.xButton10.Click += new System.EventHandler(this.xButton10_Click);
            // 
            // BusinessNumMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 472);
            this.Controls.Add(this.xButton10);
            this.Controls.Add(this.xButton9);
            this.Controls.Add(this.xButton8);
            this.Controls.Add(this.xButton7);
            this.Controls.Add(this.xButton6);
            this.Controls.Add(this.xButton3);
            this.Controls.Add(this.xButton5);
            this.Controls.Add(this.xButton4);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Controls.Add(this.xDataGrid1);
            this.Name = "BusinessNumMaster";
            this.Text = "BusinessNumMaster";
            this.Load += new System.EventHandler(this.BusinessNumMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.operBusinessNumMdlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource operBusinessNumMdlBindingSource;
        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn operCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessNumDataGridViewTextBoxColumn;
        private Core.Controls.XButton xButton2;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private Core.Controls.XButton xButton4;
        private Core.Controls.XButton xButton5;
        private Core.Controls.XButton xButton3;
        private Core.Controls.XButton xButton6;
        private Core.Controls.XButton xButton7;
        private Core.Controls.XButton xButton8;
        private Core.Controls.XButton xButton9;
        private Core.Controls.XButton xButton10;
    }
}
