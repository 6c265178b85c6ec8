namespace SomeBusiness.Forms
{
    partial class CapitalInOutMaster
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
            this.components = new System.ComponentModel.Container();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.someBusinessMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creatTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creatOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.someBusinessMdlBindingSource)).BeginInit();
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
            this.iIdDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.abstractMemoDataGridViewTextBoxColumn,
            this.moneyDataGridViewTextBoxColumn,
            this.creatTimeDataGridViewTextBoxColumn,
            this.creatOperCodeDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.someBusinessMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(808, 582);
            this.xDataGrid1.TabIndex = 1;
            this.xDataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGrid1_CellContentClick);
            // 
            // someBusinessMdlBindingSource
            // 
            this.someBusinessMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.SomeBusinessMdl);
            // 
            // iIdDataGridViewTextBoxColumn
            // 
            this.iIdDataGridViewTextBoxColumn.DataPropertyName = "iId";
            this.iIdDataGridViewTextBoxColumn.HeaderText = "iId";
            this.iIdDataGridViewTextBoxColumn.Name = "iIdDataGridViewTextBoxColumn";
            this.iIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.iIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "业务名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abstractMemoDataGridViewTextBoxColumn
            // 
            this.abstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.abstractMemoDataGridViewTextBoxColumn.Name = "abstractMemoDataGridViewTextBoxColumn";
            this.abstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // moneyDataGridViewTextBoxColumn
            // 
            this.moneyDataGridViewTextBoxColumn.DataPropertyName = "Money";
            this.moneyDataGridViewTextBoxColumn.HeaderText = "发生额";
            this.moneyDataGridViewTextBoxColumn.Name = "moneyDataGridViewTextBoxColumn";
            this.moneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creatTimeDataGridViewTextBoxColumn
            // 
            this.creatTimeDataGridViewTextBoxColumn.DataPropertyName = "CreatTime";
            this.creatTimeDataGridViewTextBoxColumn.HeaderText = "创建时间";
            this.creatTimeDataGridViewTextBoxColumn.Name = "creatTimeDataGridViewTextBoxColumn";
            this.creatTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creatOperCodeDataGridViewTextBoxColumn
            // 
            this.creatOperCodeDataGridViewTextBoxColumn.DataPropertyName = "CreatOperCode";
            this.creatOperCodeDataGridViewTextBoxColumn.HeaderText = "创建人";
            this.creatOperCodeDataGridViewTextBoxColumn.Name = "creatOperCodeDataGridViewTextBoxColumn";
            this.creatOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CapitalInOutMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 582);
            this.Controls.Add(this.xDataGrid1);
            this.Name = "CapitalInOutMaster";
            this.Text = "CapitalInOutMaster";
            this.Load += new System.EventHandler(this.CapitalInOutMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.someBusinessMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn moneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creatTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creatOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource someBusinessMdlBindingSource;

    }
}
