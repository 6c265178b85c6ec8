namespace Associator.Forms
{
    partial class AssociatorMaster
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


        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssociatorMaster));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAddNew = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrintApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewShareCapital = new System.Windows.Forms.ToolStripButton();
            this.btnRepair = new System.Windows.Forms.ToolStripButton();
            this.btnGetAnother = new System.Windows.Forms.ToolStripButton();
            this.btnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btnShareCorrect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn0 = new System.Windows.Forms.ToolStripButton();
            this.btn1 = new System.Windows.Forms.ToolStripButton();
            this.btn2 = new System.Windows.Forms.ToolStripButton();
            this.btn3 = new System.Windows.Forms.ToolStripButton();
            this.btnDepositCorrect = new System.Windows.Forms.ToolStripButton();
            this.del = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isInitiatorDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sexCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personalIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthdayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.incomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introducerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introducerCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plantationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cultivationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relation0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personalId0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relation1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personalId1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.associatorMdlBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pnlQueryErea = new System.Windows.Forms.Panel();
            this.query = new Core.Controls.XButton();
            this.Initiator = new Core.Controls.XCheckBox();
            this.Normal = new Core.Controls.XCheckBox();
            this.txtPeronalId = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.btnSubmitQuery = new Core.Controls.XButton();
            this.dtpEnd = new Core.Controls.XDateTimePicker();
            this.xLabel2 = new Core.Controls.XLabel();
            this.dtpStart = new Core.Controls.XDateTimePicker();
            this.xLabel1 = new Core.Controls.XLabel();
            this.associatorMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associatorMdlBindingSource1)).BeginInit();
            this.pnlQueryErea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.associatorMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddNew,
            this.btnUpdate,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnQuery,
            this.btnPrint,
            this.toolStripSeparator2,
            this.btnPrintApply,
            this.toolStripSeparator3,
            this.btnNewShareCapital,
            this.btnRepair,
            this.btnGetAnother,
            this.btnFirstPage,
            this.btnShareCorrect,
            this.toolStripSeparator4,
            this.btn0,
            this.btn1,
            this.btn2,
            this.btn3,
            this.btnDepositCorrect,
            this.toolStripButton1,
            this.del});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1098, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAddNew
            // 
            this.btnAddNew.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnAddNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(36, 22);
            this.btnAddNew.Text = "新增";
            this.btnAddNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(36, 22);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnQuery
            // 
            this.btnQuery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(36, 22);
            this.btnQuery.Text = "查询";
            this.btnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 22);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // btnPrintApply
            // 
            this.btnPrintApply.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintApply.Name = "btnPrintApply";
            this.btnPrintApply.Size = new System.Drawing.Size(72, 22);
            this.btnPrintApply.Text = "打印申请单";
            this.btnPrintApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintApply.Click += new System.EventHandler(this.btnPrintApply_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNewShareCapital
            // 
            this.btnNewShareCapital.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewShareCapital.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewShareCapital.Name = "btnNewShareCapital";
            this.btnNewShareCapital.Size = new System.Drawing.Size(60, 22);
            this.btnNewShareCapital.Text = "股金开户";
            this.btnNewShareCapital.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNewShareCapital.Visible = false;
            this.btnNewShareCapital.Click += new System.EventHandler(this.btnNewShareCapital_Click);
            // 
            // btnRepair
            // 
            this.btnRepair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRepair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(60, 22);
            this.btnRepair.Text = "股金补磁";
            this.btnRepair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRepair.Visible = false;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // btnGetAnother
            // 
            this.btnGetAnother.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGetAnother.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGetAnother.Name = "btnGetAnother";
            this.btnGetAnother.Size = new System.Drawing.Size(60, 22);
            this.btnGetAnother.Text = "股金挂失";
            this.btnGetAnother.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGetAnother.Visible = false;
            this.btnGetAnother.Click += new System.EventHandler(this.btnGetAnother_Click);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(60, 22);
            this.btnFirstPage.Text = "股金账首";
            this.btnFirstPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFirstPage.Visible = false;
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // btnShareCorrect
            // 
            this.btnShareCorrect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShareCorrect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShareCorrect.Name = "btnShareCorrect";
            this.btnShareCorrect.Size = new System.Drawing.Size(60, 22);
            this.btnShareCorrect.Text = "股金密码";
            this.btnShareCorrect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShareCorrect.Visible = false;
            this.btnShareCorrect.Click += new System.EventHandler(this.btnShareCorrect_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator4.Visible = false;
            // 
            // btn0
            // 
            this.btn0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(60, 22);
            this.btn0.Text = "存折开户";
            this.btn0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn0.Visible = false;
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn1
            // 
            this.btn1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(60, 22);
            this.btn1.Text = "存折补磁";
            this.btn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn1.Visible = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(60, 22);
            this.btn2.Text = "存折挂失";
            this.btn2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn2.Visible = false;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(60, 22);
            this.btn3.Text = "存折账首";
            this.btn3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn3.Visible = false;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btnDepositCorrect
            // 
            this.btnDepositCorrect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDepositCorrect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDepositCorrect.Name = "btnDepositCorrect";
            this.btnDepositCorrect.Size = new System.Drawing.Size(60, 22);
            this.btnDepositCorrect.Text = "存折密码";
            this.btnDepositCorrect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDepositCorrect.Visible = false;
            this.btnDepositCorrect.Click += new System.EventHandler(this.btnDepositCorrect_Click);
            // 
            // del
            // 
            this.del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(30, 22);
            this.del.Text = "del";
            this.del.Visible = false;
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pnlQueryErea);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1098, 437);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.xDataGrid1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 86);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1098, 351);
            this.panel2.TabIndex = 1;
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn,
            this.isInitiatorDataGridViewCheckBoxColumn,
            this.sexCodeDataGridViewTextBoxColumn,
            this.sexNameDataGridViewTextBoxColumn,
            this.personalIdDataGridViewTextBoxColumn,
            this.birthdayDataGridViewTextBoxColumn,
            this.AddressName,
            this.addressDataGridViewTextBoxColumn,
            this.phoneNoDataGridViewTextBoxColumn,
            this.incomeDataGridViewTextBoxColumn,
            this.introducerDataGridViewTextBoxColumn,
            this.introducerCodeDataGridViewTextBoxColumn,
            this.plantationDataGridViewTextBoxColumn,
            this.cultivationDataGridViewTextBoxColumn,
            this.memoDataGridViewTextBoxColumn,
            this.operCodeDataGridViewTextBoxColumn,
            this.operDateDataGridViewTextBoxColumn,
            this.name0DataGridViewTextBoxColumn,
            this.relation0DataGridViewTextBoxColumn,
            this.personalId0DataGridViewTextBoxColumn,
            this.memo0DataGridViewTextBoxColumn,
            this.name1DataGridViewTextBoxColumn,
            this.relation1DataGridViewTextBoxColumn,
            this.personalId1DataGridViewTextBoxColumn,
            this.memo1DataGridViewTextBoxColumn,
            this.AddressId});
            this.xDataGrid1.DataSource = this.associatorMdlBindingSource1;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(1098, 351);
            this.xDataGrid1.TabIndex = 0;
            this.xDataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGrid1_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Code";
            this.dataGridViewTextBoxColumn1.HeaderText = "社员编码";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isInitiatorDataGridViewCheckBoxColumn
            // 
            this.isInitiatorDataGridViewCheckBoxColumn.DataPropertyName = "IsInitiator";
            this.isInitiatorDataGridViewCheckBoxColumn.HeaderText = "发起人";
            this.isInitiatorDataGridViewCheckBoxColumn.Name = "isInitiatorDataGridViewCheckBoxColumn";
            this.isInitiatorDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // sexCodeDataGridViewTextBoxColumn
            // 
            this.sexCodeDataGridViewTextBoxColumn.DataPropertyName = "SexCode";
            this.sexCodeDataGridViewTextBoxColumn.HeaderText = "SexCode";
            this.sexCodeDataGridViewTextBoxColumn.Name = "sexCodeDataGridViewTextBoxColumn";
            this.sexCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // sexNameDataGridViewTextBoxColumn
            // 
            this.sexNameDataGridViewTextBoxColumn.DataPropertyName = "SexName";
            this.sexNameDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexNameDataGridViewTextBoxColumn.Name = "sexNameDataGridViewTextBoxColumn";
            this.sexNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // personalIdDataGridViewTextBoxColumn
            // 
            this.personalIdDataGridViewTextBoxColumn.DataPropertyName = "PersonalId";
            this.personalIdDataGridViewTextBoxColumn.HeaderText = "身份证";
            this.personalIdDataGridViewTextBoxColumn.Name = "personalIdDataGridViewTextBoxColumn";
            this.personalIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // birthdayDataGridViewTextBoxColumn
            // 
            this.birthdayDataGridViewTextBoxColumn.DataPropertyName = "Birthday";
            this.birthdayDataGridViewTextBoxColumn.HeaderText = "生日";
            this.birthdayDataGridViewTextBoxColumn.Name = "birthdayDataGridViewTextBoxColumn";
            this.birthdayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // AddressName
            // 
            this.AddressName.DataPropertyName = "AddressName";
            this.AddressName.HeaderText = "地址";
            this.AddressName.Name = "AddressName";
            this.AddressName.ReadOnly = true;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Visible = false;
            // 
            // phoneNoDataGridViewTextBoxColumn
            // 
            this.phoneNoDataGridViewTextBoxColumn.DataPropertyName = "PhoneNo";
            this.phoneNoDataGridViewTextBoxColumn.HeaderText = "电话";
            this.phoneNoDataGridViewTextBoxColumn.Name = "phoneNoDataGridViewTextBoxColumn";
            this.phoneNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // incomeDataGridViewTextBoxColumn
            // 
            this.incomeDataGridViewTextBoxColumn.DataPropertyName = "Income";
            this.incomeDataGridViewTextBoxColumn.HeaderText = "收入";
            this.incomeDataGridViewTextBoxColumn.Name = "incomeDataGridViewTextBoxColumn";
            this.incomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // introducerDataGridViewTextBoxColumn
            // 
            this.introducerDataGridViewTextBoxColumn.DataPropertyName = "Introducer";
            this.introducerDataGridViewTextBoxColumn.HeaderText = "介绍人";
            this.introducerDataGridViewTextBoxColumn.Name = "introducerDataGridViewTextBoxColumn";
            this.introducerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // introducerCodeDataGridViewTextBoxColumn
            // 
            this.introducerCodeDataGridViewTextBoxColumn.DataPropertyName = "IntroducerCode";
            this.introducerCodeDataGridViewTextBoxColumn.HeaderText = "介绍人编码";
            this.introducerCodeDataGridViewTextBoxColumn.Name = "introducerCodeDataGridViewTextBoxColumn";
            this.introducerCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // plantationDataGridViewTextBoxColumn
            // 
            this.plantationDataGridViewTextBoxColumn.DataPropertyName = "Plantation";
            this.plantationDataGridViewTextBoxColumn.HeaderText = "承包耕地";
            this.plantationDataGridViewTextBoxColumn.Name = "plantationDataGridViewTextBoxColumn";
            this.plantationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cultivationDataGridViewTextBoxColumn
            // 
            this.cultivationDataGridViewTextBoxColumn.DataPropertyName = "Cultivation";
            this.cultivationDataGridViewTextBoxColumn.HeaderText = "养殖规模";
            this.cultivationDataGridViewTextBoxColumn.Name = "cultivationDataGridViewTextBoxColumn";
            this.cultivationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // memoDataGridViewTextBoxColumn
            // 
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "备注";
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            this.memoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operCodeDataGridViewTextBoxColumn
            // 
            this.operCodeDataGridViewTextBoxColumn.DataPropertyName = "OperCode";
            this.operCodeDataGridViewTextBoxColumn.HeaderText = "操作人";
            this.operCodeDataGridViewTextBoxColumn.Name = "operCodeDataGridViewTextBoxColumn";
            this.operCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operDateDataGridViewTextBoxColumn
            // 
            this.operDateDataGridViewTextBoxColumn.DataPropertyName = "OperDate";
            this.operDateDataGridViewTextBoxColumn.HeaderText = "操作日期";
            this.operDateDataGridViewTextBoxColumn.Name = "operDateDataGridViewTextBoxColumn";
            this.operDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // name0DataGridViewTextBoxColumn
            // 
            this.name0DataGridViewTextBoxColumn.DataPropertyName = "Name0";
            this.name0DataGridViewTextBoxColumn.HeaderText = "亲属名";
            this.name0DataGridViewTextBoxColumn.Name = "name0DataGridViewTextBoxColumn";
            this.name0DataGridViewTextBoxColumn.ReadOnly = true;
            this.name0DataGridViewTextBoxColumn.Visible = false;
            // 
            // relation0DataGridViewTextBoxColumn
            // 
            this.relation0DataGridViewTextBoxColumn.DataPropertyName = "Relation0";
            this.relation0DataGridViewTextBoxColumn.HeaderText = "关系";
            this.relation0DataGridViewTextBoxColumn.Name = "relation0DataGridViewTextBoxColumn";
            this.relation0DataGridViewTextBoxColumn.ReadOnly = true;
            this.relation0DataGridViewTextBoxColumn.Visible = false;
            // 
            // personalId0DataGridViewTextBoxColumn
            // 
            this.personalId0DataGridViewTextBoxColumn.DataPropertyName = "PersonalId0";
            this.personalId0DataGridViewTextBoxColumn.HeaderText = "亲属身份证";
            this.personalId0DataGridViewTextBoxColumn.Name = "personalId0DataGridViewTextBoxColumn";
            this.personalId0DataGridViewTextBoxColumn.ReadOnly = true;
            this.personalId0DataGridViewTextBoxColumn.Visible = false;
            // 
            // memo0DataGridViewTextBoxColumn
            // 
            this.memo0DataGridViewTextBoxColumn.DataPropertyName = "Memo0";
            this.memo0DataGridViewTextBoxColumn.HeaderText = "亲属备注";
            this.memo0DataGridViewTextBoxColumn.Name = "memo0DataGridViewTextBoxColumn";
            this.memo0DataGridViewTextBoxColumn.ReadOnly = true;
            this.memo0DataGridViewTextBoxColumn.Visible = false;
            // 
            // name1DataGridViewTextBoxColumn
            // 
            this.name1DataGridViewTextBoxColumn.DataPropertyName = "Name1";
            this.name1DataGridViewTextBoxColumn.HeaderText = "亲属名";
            this.name1DataGridViewTextBoxColumn.Name = "name1DataGridViewTextBoxColumn";
            this.name1DataGridViewTextBoxColumn.ReadOnly = true;
            this.name1DataGridViewTextBoxColumn.Visible = false;
            // 
            // relation1DataGridViewTextBoxColumn
            // 
            this.relation1DataGridViewTextBoxColumn.DataPropertyName = "Relation1";
            this.relation1DataGridViewTextBoxColumn.HeaderText = "关系";
            this.relation1DataGridViewTextBoxColumn.Name = "relation1DataGridViewTextBoxColumn";
            this.relation1DataGridViewTextBoxColumn.ReadOnly = true;
            this.relation1DataGridViewTextBoxColumn.Visible = false;
            // 
            // personalId1DataGridViewTextBoxColumn
            // 
            this.personalId1DataGridViewTextBoxColumn.DataPropertyName = "PersonalId1";
            this.personalId1DataGridViewTextBoxColumn.HeaderText = "亲属身份证";
            this.personalId1DataGridViewTextBoxColumn.Name = "personalId1DataGridViewTextBoxColumn";
            this.personalId1DataGridViewTextBoxColumn.ReadOnly = true;
            this.personalId1DataGridViewTextBoxColumn.Visible = false;
            // 
            // memo1DataGridViewTextBoxColumn
            // 
            this.memo1DataGridViewTextBoxColumn.DataPropertyName = "Memo1";
            this.memo1DataGridViewTextBoxColumn.HeaderText = "亲属备注";
            this.memo1DataGridViewTextBoxColumn.Name = "memo1DataGridViewTextBoxColumn";
            this.memo1DataGridViewTextBoxColumn.ReadOnly = true;
            this.memo1DataGridViewTextBoxColumn.Visible = false;
            // 
            // AddressId
            // 
            this.AddressId.DataPropertyName = "AddressId";
            this.AddressId.HeaderText = "AddressId";
            this.AddressId.Name = "AddressId";
            this.AddressId.ReadOnly = true;
            this.AddressId.Visible = false;
            // 
            // associatorMdlBindingSource1
            // 
            this.associatorMdlBindingSource1.DataSource = typeof(com.calvelia.associator.model.AssociatorMdl);
            // 
            // pnlQueryErea
            // 
            this.pnlQueryErea.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlQueryErea.Controls.Add(this.query);
            this.pnlQueryErea.Controls.Add(this.Initiator);
            this.pnlQueryErea.Controls.Add(this.Normal);
            this.pnlQueryErea.Controls.Add(this.txtPeronalId);
            this.pnlQueryErea.Controls.Add(this.xLabel3);
            this.pnlQueryErea.Controls.Add(this.btnSubmitQuery);
            this.pnlQueryErea.Controls.Add(this.dtpEnd);
            this.pnlQueryErea.Controls.Add(this.xLabel2);
            this.pnlQueryErea.Controls.Add(this.dtpStart);
            this.pnlQueryErea.Controls.Add(this.xLabel1);
            this.pnlQueryErea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQueryErea.Location = new System.Drawing.Point(0, 0);
            this.pnlQueryErea.Name = "pnlQueryErea";
            this.pnlQueryErea.Size = new System.Drawing.Size(1098, 86);
            this.pnlQueryErea.TabIndex = 0;
            // 
            // query
            // 
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.Location = new System.Drawing.Point(585, 19);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(75, 30);
            this.query.TabIndex = 14;
            this.query.Text = "查询";
            this.query.UseVisualStyleBackColor = true;
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // Initiator
            // 
            this.Initiator.AutoSize = true;
            this.Initiator.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Initiator.Location = new System.Drawing.Point(117, 23);
            this.Initiator.Name = "Initiator";
            this.Initiator.Size = new System.Drawing.Size(73, 24);
            this.Initiator.TabIndex = 13;
            this.Initiator.Text = "发起人";
            this.Initiator.UseVisualStyleBackColor = true;
            // 
            // Normal
            // 
            this.Normal.AutoSize = true;
            this.Normal.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Normal.Location = new System.Drawing.Point(22, 23);
            this.Normal.Name = "Normal";
            this.Normal.Size = new System.Drawing.Size(88, 24);
            this.Normal.TabIndex = 12;
            this.Normal.Text = "普通社员";
            this.Normal.UseVisualStyleBackColor = true;
            // 
            // txtPeronalId
            // 
            this.txtPeronalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPeronalId.Location = new System.Drawing.Point(398, 21);
            this.txtPeronalId.Name = "txtPeronalId";
            this.txtPeronalId.Size = new System.Drawing.Size(157, 27);
            this.txtPeronalId.TabIndex = 11;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(323, 24);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 10;
            this.xLabel3.Text = "身份证号";
            // 
            // btnSubmitQuery
            // 
            this.btnSubmitQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmitQuery.Location = new System.Drawing.Point(216, 19);
            this.btnSubmitQuery.Name = "btnSubmitQuery";
            this.btnSubmitQuery.Size = new System.Drawing.Size(75, 30);
            this.btnSubmitQuery.TabIndex = 9;
            this.btnSubmitQuery.Text = "确定";
            this.btnSubmitQuery.UseVisualStyleBackColor = true;
            this.btnSubmitQuery.Click += new System.EventHandler(this.btnSubmitQuery_Click);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "";
            this.dtpEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEnd.Location = new System.Drawing.Point(929, 50);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(157, 27);
            this.dtpEnd.TabIndex = 8;
            this.dtpEnd.Visible = false;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(854, 55);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 7;
            this.xLabel2.Text = "结束时间";
            this.xLabel2.Visible = false;
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "";
            this.dtpStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStart.Location = new System.Drawing.Point(929, 17);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(157, 27);
            this.dtpStart.TabIndex = 6;
            this.dtpStart.Visible = false;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(854, 22);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 5;
            this.xLabel1.Text = "开始时间";
            this.xLabel1.Visible = false;
            // 
            // associatorMdlBindingSource
            // 
            this.associatorMdlBindingSource.DataSource = typeof(com.calvelia.associator.model.AssociatorMdl);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // AssociatorMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 462);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AssociatorMaster";
            this.Text = "社员维护";
            this.Load += new System.EventHandler(this.AssociatorMaster_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associatorMdlBindingSource1)).EndInit();
            this.pnlQueryErea.ResumeLayout(false);
            this.pnlQueryErea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.associatorMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlQueryErea;
        private System.Windows.Forms.Panel panel2;
        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.ToolStripButton btnAddNew;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrintApply;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private Core.Controls.XButton btnSubmitQuery;
        private Core.Controls.XTextBox txtPeronalId;
        private Core.Controls.XLabel xLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnNewShareCapital;
        private System.Windows.Forms.ToolStripButton btnRepair;
        private System.Windows.Forms.ToolStripButton btnGetAnother;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btn0;
        private System.Windows.Forms.ToolStripButton btn1;
        private System.Windows.Forms.ToolStripButton btn2;
        private System.Windows.Forms.ToolStripButton btnFirstPage;
        private System.Windows.Forms.ToolStripButton btn3;
        private System.Windows.Forms.ToolStripButton btnShareCorrect;
        private System.Windows.Forms.ToolStripButton btnDepositCorrect;
        private System.Windows.Forms.BindingSource associatorMdlBindingSource;
        private System.Windows.Forms.BindingSource associatorMdlBindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isInitiatorDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personalIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthdayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressName;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn incomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn introducerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn introducerCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn plantationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cultivationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn name0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn relation0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personalId0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn name1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn relation1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personalId1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressId;
        private System.Windows.Forms.ToolStripButton del;
        private Core.Controls.XCheckBox Normal;
        private Core.Controls.XCheckBox Initiator;
        private Core.Controls.XButton query;
        private Core.Controls.XDateTimePicker dtpEnd;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XDateTimePicker dtpStart;
        private Core.Controls.XLabel xLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
