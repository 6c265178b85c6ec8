namespace SomeBusiness.Forms
{
    partial class VoucherDispatcherEditor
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
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.xCheckBox1 = new Core.Controls.XCheckBox();
            this._7 = new Core.Controls.XCheckBox();
            this._6 = new Core.Controls.XCheckBox();
            this._5 = new Core.Controls.XCheckBox();
            this._4 = new Core.Controls.XCheckBox();
            this._2 = new Core.Controls.XCheckBox();
            this._1 = new Core.Controls.XCheckBox();
            this._3 = new Core.Controls.XCheckBox();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.useTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usePersonalIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.useOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGet = new Core.Controls.XButton();
            this.xButton1 = new Core.Controls.XButton();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xTextBox1 = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xNumberBox1 = new Core.Controls.XNumberBox();
            this.xButton2 = new Core.Controls.XButton();
            this.voucherMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(267, 605);
            this.btnSubmit.Text = "领用";
            this.btnSubmit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(694, 605);
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGroupBox1.Controls.Add(this.xCheckBox1);
            this.xGroupBox1.Controls.Add(this._7);
            this.xGroupBox1.Controls.Add(this._6);
            this.xGroupBox1.Controls.Add(this._5);
            this.xGroupBox1.Controls.Add(this._4);
            this.xGroupBox1.Controls.Add(this._2);
            this.xGroupBox1.Controls.Add(this._1);
            this.xGroupBox1.Controls.Add(this._3);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(16, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(753, 115);
            this.xGroupBox1.TabIndex = 3;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "查询条件";
            // 
            // xCheckBox1
            // 
            this.xCheckBox1.AutoSize = true;
            this.xCheckBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xCheckBox1.Location = new System.Drawing.Point(582, 35);
            this.xCheckBox1.Name = "xCheckBox1";
            this.xCheckBox1.Size = new System.Drawing.Size(88, 24);
            this.xCheckBox1.TabIndex = 8;
            this.xCheckBox1.Text = "定期存单";
            this.xCheckBox1.UseVisualStyleBackColor = true;
            this.xCheckBox1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // _7
            // 
            this._7.AutoSize = true;
            this._7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._7.Location = new System.Drawing.Point(223, 71);
            this._7.Name = "_7";
            this._7.Size = new System.Drawing.Size(103, 24);
            this._7.TabIndex = 7;
            this._7.Text = "已下发凭证";
            this._7.UseVisualStyleBackColor = true;
            this._7.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // _6
            // 
            this._6.AutoSize = true;
            this._6.Enabled = false;
            this._6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._6.Location = new System.Drawing.Point(409, 35);
            this._6.Name = "_6";
            this._6.Size = new System.Drawing.Size(73, 24);
            this._6.TabIndex = 6;
            this._6.Text = "贷款单";
            this._6.UseVisualStyleBackColor = true;
            this._6.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // _5
            // 
            this._5.AutoSize = true;
            this._5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._5.Location = new System.Drawing.Point(223, 35);
            this._5.Name = "_5";
            this._5.Size = new System.Drawing.Size(58, 24);
            this._5.TabIndex = 5;
            this._5.Text = "存折";
            this._5.UseVisualStyleBackColor = true;
            this._5.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // _4
            // 
            this._4.AutoSize = true;
            this._4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._4.Location = new System.Drawing.Point(32, 35);
            this._4.Name = "_4";
            this._4.Size = new System.Drawing.Size(73, 24);
            this._4.TabIndex = 4;
            this._4.Text = "股金证";
            this._4.UseVisualStyleBackColor = true;
            this._4.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // _2
            // 
            this._2.AutoSize = true;
            this._2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._2.Location = new System.Drawing.Point(582, 71);
            this._2.Name = "_2";
            this._2.Size = new System.Drawing.Size(88, 24);
            this._2.TabIndex = 3;
            this._2.Text = "作废凭证";
            this._2.UseVisualStyleBackColor = true;
            this._2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // _1
            // 
            this._1.AutoSize = true;
            this._1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._1.Location = new System.Drawing.Point(409, 71);
            this._1.Name = "_1";
            this._1.Size = new System.Drawing.Size(103, 24);
            this._1.TabIndex = 2;
            this._1.Text = "使用中凭证";
            this._1.UseVisualStyleBackColor = true;
            this._1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // _3
            // 
            this._3.AutoSize = true;
            this._3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._3.Location = new System.Drawing.Point(32, 71);
            this._3.Name = "_3";
            this._3.Size = new System.Drawing.Size(103, 24);
            this._3.TabIndex = 1;
            this._3.Text = "未使用凭证";
            this._3.UseVisualStyleBackColor = true;
            this._3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.statDataGridViewTextBoxColumn,
            this.statNameDataGridViewTextBoxColumn,
            this.kindDataGridViewTextBoxColumn,
            this.kindNameDataGridViewTextBoxColumn,
            this.buyTimeDataGridViewTextBoxColumn,
            this.buyOperCodeDataGridViewTextBoxColumn,
            this.getTimeDataGridViewTextBoxColumn,
            this.getOperCodeDataGridViewTextBoxColumn,
            this.useTimeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.usePersonalIdDataGridViewTextBoxColumn,
            this.useOperCodeDataGridViewTextBoxColumn});
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(16, 190);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(753, 389);
            this.xDataGrid1.TabIndex = 4;
            // 
            // code
            // 
            this.code.DataPropertyName = "Code";
            this.code.HeaderText = "编号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // statDataGridViewTextBoxColumn
            // 
            this.statDataGridViewTextBoxColumn.DataPropertyName = "Stat";
            this.statDataGridViewTextBoxColumn.HeaderText = "状态";
            this.statDataGridViewTextBoxColumn.Name = "statDataGridViewTextBoxColumn";
            this.statDataGridViewTextBoxColumn.ReadOnly = true;
            this.statDataGridViewTextBoxColumn.Visible = false;
            // 
            // statNameDataGridViewTextBoxColumn
            // 
            this.statNameDataGridViewTextBoxColumn.DataPropertyName = "StatName";
            this.statNameDataGridViewTextBoxColumn.HeaderText = "状态";
            this.statNameDataGridViewTextBoxColumn.Name = "statNameDataGridViewTextBoxColumn";
            this.statNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kindDataGridViewTextBoxColumn
            // 
            this.kindDataGridViewTextBoxColumn.DataPropertyName = "Kind";
            this.kindDataGridViewTextBoxColumn.HeaderText = "种类";
            this.kindDataGridViewTextBoxColumn.Name = "kindDataGridViewTextBoxColumn";
            this.kindDataGridViewTextBoxColumn.ReadOnly = true;
            this.kindDataGridViewTextBoxColumn.Visible = false;
            // 
            // kindNameDataGridViewTextBoxColumn
            // 
            this.kindNameDataGridViewTextBoxColumn.DataPropertyName = "KindName";
            this.kindNameDataGridViewTextBoxColumn.HeaderText = "种类";
            this.kindNameDataGridViewTextBoxColumn.Name = "kindNameDataGridViewTextBoxColumn";
            this.kindNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buyTimeDataGridViewTextBoxColumn
            // 
            this.buyTimeDataGridViewTextBoxColumn.DataPropertyName = "BuyTime";
            this.buyTimeDataGridViewTextBoxColumn.HeaderText = "购入时间";
            this.buyTimeDataGridViewTextBoxColumn.Name = "buyTimeDataGridViewTextBoxColumn";
            this.buyTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buyOperCodeDataGridViewTextBoxColumn
            // 
            this.buyOperCodeDataGridViewTextBoxColumn.DataPropertyName = "BuyOperCode";
            this.buyOperCodeDataGridViewTextBoxColumn.HeaderText = "购入人";
            this.buyOperCodeDataGridViewTextBoxColumn.Name = "buyOperCodeDataGridViewTextBoxColumn";
            this.buyOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // getTimeDataGridViewTextBoxColumn
            // 
            this.getTimeDataGridViewTextBoxColumn.DataPropertyName = "GetTime";
            this.getTimeDataGridViewTextBoxColumn.HeaderText = "下发日期";
            this.getTimeDataGridViewTextBoxColumn.Name = "getTimeDataGridViewTextBoxColumn";
            this.getTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // getOperCodeDataGridViewTextBoxColumn
            // 
            this.getOperCodeDataGridViewTextBoxColumn.DataPropertyName = "GetOperCode";
            this.getOperCodeDataGridViewTextBoxColumn.HeaderText = "下发至";
            this.getOperCodeDataGridViewTextBoxColumn.Name = "getOperCodeDataGridViewTextBoxColumn";
            this.getOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // useTimeDataGridViewTextBoxColumn
            // 
            this.useTimeDataGridViewTextBoxColumn.DataPropertyName = "UseTime";
            this.useTimeDataGridViewTextBoxColumn.HeaderText = "使用日期";
            this.useTimeDataGridViewTextBoxColumn.Name = "useTimeDataGridViewTextBoxColumn";
            this.useTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "使用人";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // usePersonalIdDataGridViewTextBoxColumn
            // 
            this.usePersonalIdDataGridViewTextBoxColumn.DataPropertyName = "UsePersonalId";
            this.usePersonalIdDataGridViewTextBoxColumn.HeaderText = "身份证";
            this.usePersonalIdDataGridViewTextBoxColumn.Name = "usePersonalIdDataGridViewTextBoxColumn";
            this.usePersonalIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // useOperCodeDataGridViewTextBoxColumn
            // 
            this.useOperCodeDataGridViewTextBoxColumn.DataPropertyName = "UseOperCode";
            this.useOperCodeDataGridViewTextBoxColumn.HeaderText = "创建者";
            this.useOperCodeDataGridViewTextBoxColumn.Name = "useOperCodeDataGridViewTextBoxColumn";
            this.useOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btnGet
            // 
            this.btnGet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGet.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGet.Location = new System.Drawing.Point(611, 605);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 30);
            this.btnGet.TabIndex = 5;
            this.btnGet.Text = "领用";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // xButton1
            // 
            this.xButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(501, 605);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 6;
            this.xButton1.Text = "调换";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Visible = false;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(44, 150);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(84, 20);
            this.xLabel1.TabIndex = 7;
            this.xLabel1.Text = "第一个凭证";
            // 
            // xTextBox1
            // 
            this.xTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(134, 147);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new System.Drawing.Size(208, 27);
            this.xTextBox1.TabIndex = 8;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(421, 150);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "数量";
            // 
            // xNumberBox1
            // 
            this.xNumberBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xNumberBox1.Location = new System.Drawing.Point(466, 147);
            this.xNumberBox1.Name = "xNumberBox1";
            this.xNumberBox1.Size = new System.Drawing.Size(62, 27);
            this.xNumberBox1.TabIndex = 10;
            this.xNumberBox1.Text = "0";
            this.xNumberBox1.Value = 0;
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(694, 144);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 11;
            this.xButton2.Text = "选中";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // voucherMdlBindingSource
            // 
            this.voucherMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.VoucherMdl);
            // 
            // VoucherDispatcherEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 662);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xNumberBox1);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xTextBox1);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xGroupBox1);
            this.Name = "VoucherDispatcherEditor";
            this.Text = "凭证领用";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            this.Controls.SetChildIndex(this.btnGet, 0);
            this.Controls.SetChildIndex(this.xButton1, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xTextBox1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xNumberBox1, 0);
            this.Controls.SetChildIndex(this.xButton2, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XCheckBox _6;
        private Core.Controls.XCheckBox _5;
        private Core.Controls.XCheckBox _4;
        private Core.Controls.XCheckBox _2;
        private Core.Controls.XCheckBox _1;
        private Core.Controls.XCheckBox _3;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XButton btnGet;
        private Core.Controls.XCheckBox _7;
        private System.Windows.Forms.BindingSource voucherMdlBindingSource;
        private Core.Controls.XCheckBox xCheckBox1;
        private Core.Controls.XButton xButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn statDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kindDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kindNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn getTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn getOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn useTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn usePersonalIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn useOperCodeDataGridViewTextBoxColumn;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XTextBox xTextBox1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XNumberBox xNumberBox1;
        private Core.Controls.XButton xButton2;
    }
}
