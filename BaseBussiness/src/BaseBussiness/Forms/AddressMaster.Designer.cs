namespace BaseBussiness.Forms
{
    partial class AddressMaster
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
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.id1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.loanUseMethodMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DelButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressMdlBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanUseMethodMdlBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id1DataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.addressMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 25);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(850, 307);
            this.xDataGrid1.TabIndex = 5;
            // 
            // id1DataGridViewTextBoxColumn
            // 
            this.id1DataGridViewTextBoxColumn.DataPropertyName = "Id1";
            this.id1DataGridViewTextBoxColumn.HeaderText = "Id1";
            this.id1DataGridViewTextBoxColumn.Name = "id1DataGridViewTextBoxColumn";
            this.id1DataGridViewTextBoxColumn.ReadOnly = true;
            this.id1DataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "地址";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // addressMdlBindingSource
            // 
            this.addressMdlBindingSource.DataSource = typeof(com.calvelia.common.model.AddressMdl);
            // 
            // loanUseMethodMdlBindingSource
            // 
            this.loanUseMethodMdlBindingSource.DataSource = typeof(com.calvelia.common.model.LoanUseMethodMdl);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 22);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnRefresh,
            this.DelButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(850, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // DelButton
            // 
            this.DelButton.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DelButton.Name = "DelButton";
            this.DelButton.Size = new System.Drawing.Size(36, 22);
            this.DelButton.Text = "作废";
            this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
            // 
            // AddressMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 332);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AddressMaster";
            this.Text = "AddressMaster";
            this.Load += new System.EventHandler(this.AddressMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressMdlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanUseMethodMdlBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource addressMdlBindingSource;
        private System.Windows.Forms.BindingSource loanUseMethodMdlBindingSource;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton DelButton;
    }
}
