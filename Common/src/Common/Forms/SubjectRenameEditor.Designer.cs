namespace Common.Forms
{
    partial class SubjectRenameEditor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.firstSubjectRenameMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xButton1 = new Core.Controls.XButton();
            this.FirstRename = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xComboBox3 = new Core.Controls.XComboBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xDataGrid2 = new Core.Controls.XDataGrid();
            this.secondSubjectRenameMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xButton2 = new Core.Controls.XButton();
            this.SecondRename = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xComboBox2 = new Core.Controls.XComboBox();
            this.id1DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSubjectRenameMdlBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSubjectRenameMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(626, 12);
            this.btnSubmit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(707, 12);
            this.btnCancel.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(770, 550);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.xDataGrid1);
            this.tabPage1.Controls.Add(this.xButton1);
            this.tabPage1.Controls.Add(this.FirstRename);
            this.tabPage1.Controls.Add(this.xLabel2);
            this.tabPage1.Controls.Add(this.xLabel1);
            this.tabPage1.Controls.Add(this.xComboBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(762, 524);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "一级科目";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id1DataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.newNameDataGridViewTextBoxColumn1});
            this.xDataGrid1.DataSource = this.firstSubjectRenameMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(21, 144);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(724, 363);
            this.xDataGrid1.TabIndex = 5;
            // 
            // firstSubjectRenameMdlBindingSource
            // 
            this.firstSubjectRenameMdlBindingSource.DataSource = typeof(com.calvelia.core.model.FirstSubjectRenameMdl);
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(670, 92);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 4;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // FirstRename
            // 
            this.FirstRename.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FirstRename.Location = new System.Drawing.Point(92, 94);
            this.FirstRename.Name = "FirstRename";
            this.FirstRename.Size = new System.Drawing.Size(268, 27);
            this.FirstRename.TabIndex = 3;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(17, 97);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "自定义名";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(17, 29);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 1;
            this.xLabel1.Text = "一级科目";
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Location = new System.Drawing.Point(92, 26);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(268, 28);
            this.xComboBox1.TabIndex = 0;
            this.xComboBox1.SelectedIndexChanged += new System.EventHandler(this.xComboBox1_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xComboBox3);
            this.tabPage2.Controls.Add(this.xLabel5);
            this.tabPage2.Controls.Add(this.xDataGrid2);
            this.tabPage2.Controls.Add(this.xButton2);
            this.tabPage2.Controls.Add(this.SecondRename);
            this.tabPage2.Controls.Add(this.xLabel3);
            this.tabPage2.Controls.Add(this.xLabel4);
            this.tabPage2.Controls.Add(this.xComboBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(762, 524);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "二级科目";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xComboBox3
            // 
            this.xComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox3.FormattingEnabled = true;
            this.xComboBox3.Location = new System.Drawing.Point(477, 22);
            this.xComboBox3.Name = "xComboBox3";
            this.xComboBox3.Size = new System.Drawing.Size(268, 28);
            this.xComboBox3.TabIndex = 13;
            this.xComboBox3.SelectedIndexChanged += new System.EventHandler(this.xComboBox3_SelectedIndexChanged);
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(402, 25);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 12;
            this.xLabel5.Text = "二级科目";
            // 
            // xDataGrid2
            // 
            this.xDataGrid2.AutoGenerateColumns = false;
            this.xDataGrid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id1DataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn1,
            this.newNameDataGridViewTextBoxColumn});
            this.xDataGrid2.DataSource = this.secondSubjectRenameMdlBindingSource;
            this.xDataGrid2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid2.Location = new System.Drawing.Point(21, 140);
            this.xDataGrid2.Name = "xDataGrid2";
            this.xDataGrid2.RowTemplate.Height = 23;
            this.xDataGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid2.Size = new System.Drawing.Size(724, 363);
            this.xDataGrid2.TabIndex = 11;
            // 
            // secondSubjectRenameMdlBindingSource
            // 
            this.secondSubjectRenameMdlBindingSource.DataSource = typeof(com.calvelia.core.model.SecondSubjectRenameMdl);
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(670, 88);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 10;
            this.xButton2.Text = "确定";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // SecondRename
            // 
            this.SecondRename.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SecondRename.Location = new System.Drawing.Point(92, 90);
            this.SecondRename.Name = "SecondRename";
            this.SecondRename.Size = new System.Drawing.Size(268, 27);
            this.SecondRename.TabIndex = 9;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(17, 93);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 8;
            this.xLabel3.Text = "自定义名";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(17, 25);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 7;
            this.xLabel4.Text = "一级科目";
            // 
            // xComboBox2
            // 
            this.xComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox2.FormattingEnabled = true;
            this.xComboBox2.Location = new System.Drawing.Point(92, 22);
            this.xComboBox2.Name = "xComboBox2";
            this.xComboBox2.Size = new System.Drawing.Size(268, 28);
            this.xComboBox2.TabIndex = 6;
            this.xComboBox2.SelectedIndexChanged += new System.EventHandler(this.xComboBox2_SelectedIndexChanged);
            // 
            // id1DataGridViewTextBoxColumn1
            // 
            this.id1DataGridViewTextBoxColumn1.DataPropertyName = "Id1";
            this.id1DataGridViewTextBoxColumn1.HeaderText = "Id1";
            this.id1DataGridViewTextBoxColumn1.Name = "id1DataGridViewTextBoxColumn1";
            this.id1DataGridViewTextBoxColumn1.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "二级科目名";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            // 
            // newNameDataGridViewTextBoxColumn
            // 
            this.newNameDataGridViewTextBoxColumn.DataPropertyName = "NewName";
            this.newNameDataGridViewTextBoxColumn.HeaderText = "别名";
            this.newNameDataGridViewTextBoxColumn.Name = "newNameDataGridViewTextBoxColumn";
            // 
            // id1DataGridViewTextBoxColumn
            // 
            this.id1DataGridViewTextBoxColumn.DataPropertyName = "Id1";
            this.id1DataGridViewTextBoxColumn.HeaderText = "Id1";
            this.id1DataGridViewTextBoxColumn.Name = "id1DataGridViewTextBoxColumn";
            this.id1DataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "一级科目名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // newNameDataGridViewTextBoxColumn1
            // 
            this.newNameDataGridViewTextBoxColumn1.DataPropertyName = "NewName";
            this.newNameDataGridViewTextBoxColumn1.HeaderText = "别名";
            this.newNameDataGridViewTextBoxColumn1.Name = "newNameDataGridViewTextBoxColumn1";
            // 
            // SubjectRenameEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 574);
            this.Controls.Add(this.tabControl1);
            this.Name = "SubjectRenameEditor";
            this.Text = "科目名称自定义";
            this.Load += new System.EventHandler(this.SubjectRenameEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSubjectRenameMdlBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSubjectRenameMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XTextBox FirstRename;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XComboBox xComboBox1;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XComboBox xComboBox3;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XDataGrid xDataGrid2;
        private Core.Controls.XButton xButton2;
        private Core.Controls.XTextBox SecondRename;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XComboBox xComboBox2;
        private System.Windows.Forms.BindingSource firstSubjectRenameMdlBindingSource;
        private System.Windows.Forms.BindingSource secondSubjectRenameMdlBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn id1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn newNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id1DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn newNameDataGridViewTextBoxColumn;
    }
}
