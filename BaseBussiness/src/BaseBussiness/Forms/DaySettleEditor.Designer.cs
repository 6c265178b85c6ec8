namespace BaseBussiness.Forms
{
    partial class DaySettleEditor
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimeSettle = new Core.Controls.XButton();
            this.xLabel1 = new Core.Controls.XLabel();
            this.Time = new Core.Controls.XDateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xTabControl1 = new Core.Controls.XTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LendBusinessNum = new Core.Controls.XNumberBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.printNorm = new Core.Controls.XButton();
            this.BorrowBusinessNum = new Core.Controls.XNumberBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.Lend = new Core.Controls.XDecimalBox();
            this.Borrow = new Core.Controls.XDecimalBox();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.firstSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currentNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LendNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowSumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendSumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.settleStatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daySettleMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Clear = new Core.Controls.XButton();
            this.Ensure = new Core.Controls.XButton();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.FirstSuject = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PrintOut = new Core.Controls.XButton();
            this.xDataGrid2 = new Core.Controls.XDataGrid();
            this.subjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowSumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendSumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daySettleOutForDisplayMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.CashSettle = new Core.Controls.XButton();
            this.CashMasterSum = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xDataGrid4 = new Core.Controls.XDataGrid();
            this.extendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remainDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashSettleState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daySettleCashMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.BanckSettle = new Core.Controls.XButton();
            this.xDataGrid3 = new Core.Controls.XDataGrid();
            this.daySettleBankMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblResult = new Core.Controls.XLabel();
            this.xButton1 = new Core.Controls.XButton();
            this.cardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remainMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankSettleState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.xTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleMdlBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleOutForDisplayMdlBindingSource)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleCashMdlBindingSource)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleBankMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeSettle
            // 
            this.TimeSettle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TimeSettle.Location = new System.Drawing.Point(305, 19);
            this.TimeSettle.Name = "TimeSettle";
            this.TimeSettle.Size = new System.Drawing.Size(145, 29);
            this.TimeSettle.TabIndex = 23;
            this.TimeSettle.Text = "选择";
            this.TimeSettle.UseVisualStyleBackColor = true;
            this.TimeSettle.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(48, 24);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 22;
            this.xLabel1.Text = "时间";
            // 
            // Time
            // 
            this.Time.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Time.Location = new System.Drawing.Point(102, 19);
            this.Time.Name = "Time";
            this.Time.Size = new System.Drawing.Size(157, 27);
            this.Time.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.xTabControl1);
            this.groupBox1.Location = new System.Drawing.Point(4, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1437, 499);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // xTabControl1
            // 
            this.xTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xTabControl1.Controls.Add(this.tabPage1);
            this.xTabControl1.Controls.Add(this.tabPage2);
            this.xTabControl1.Controls.Add(this.tabPage3);
            this.xTabControl1.Controls.Add(this.tabPage4);
            this.xTabControl1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTabControl1.Location = new System.Drawing.Point(-2, 20);
            this.xTabControl1.Name = "xTabControl1";
            this.xTabControl1.SelectedIndex = 0;
            this.xTabControl1.Size = new System.Drawing.Size(1441, 473);
            this.xTabControl1.TabIndex = 1;
            this.xTabControl1.SelectedIndexChanged += new System.EventHandler(this.RefreshAllDataGrid);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LendBusinessNum);
            this.tabPage1.Controls.Add(this.xLabel7);
            this.tabPage1.Controls.Add(this.printNorm);
            this.tabPage1.Controls.Add(this.BorrowBusinessNum);
            this.tabPage1.Controls.Add(this.xLabel5);
            this.tabPage1.Controls.Add(this.Lend);
            this.tabPage1.Controls.Add(this.Borrow);
            this.tabPage1.Controls.Add(this.xDataGrid1);
            this.tabPage1.Controls.Add(this.Clear);
            this.tabPage1.Controls.Add(this.Ensure);
            this.tabPage1.Controls.Add(this.xLabel4);
            this.tabPage1.Controls.Add(this.xLabel3);
            this.tabPage1.Controls.Add(this.FirstSuject);
            this.tabPage1.Controls.Add(this.xLabel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1433, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "表内";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LendBusinessNum
            // 
            this.LendBusinessNum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LendBusinessNum.Location = new System.Drawing.Point(577, 24);
            this.LendBusinessNum.Name = "LendBusinessNum";
            this.LendBusinessNum.Size = new System.Drawing.Size(147, 27);
            this.LendBusinessNum.TabIndex = 23;
            this.LendBusinessNum.Text = "0";
            this.LendBusinessNum.Value = 0;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(492, 27);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 22;
            this.xLabel7.Text = "贷方笔数";
            // 
            // printNorm
            // 
            this.printNorm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printNorm.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.printNorm.Location = new System.Drawing.Point(1336, 22);
            this.printNorm.Name = "printNorm";
            this.printNorm.Size = new System.Drawing.Size(75, 30);
            this.printNorm.TabIndex = 21;
            this.printNorm.Text = "打印";
            this.printNorm.UseVisualStyleBackColor = true;
            this.printNorm.Visible = false;
            this.printNorm.Click += new System.EventHandler(this.printNorm_Click);
            // 
            // BorrowBusinessNum
            // 
            this.BorrowBusinessNum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BorrowBusinessNum.Location = new System.Drawing.Point(339, 24);
            this.BorrowBusinessNum.Name = "BorrowBusinessNum";
            this.BorrowBusinessNum.Size = new System.Drawing.Size(147, 27);
            this.BorrowBusinessNum.TabIndex = 20;
            this.BorrowBusinessNum.Text = "0";
            this.BorrowBusinessNum.Value = 0;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(254, 27);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 18;
            this.xLabel5.Text = "借方笔数";
            // 
            // Lend
            // 
            this.Lend.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lend.Location = new System.Drawing.Point(979, 25);
            this.Lend.Name = "Lend";
            this.Lend.Size = new System.Drawing.Size(147, 27);
            this.Lend.TabIndex = 17;
            this.Lend.Text = "0";
            this.Lend.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Lend.TextChanged += new System.EventHandler(this.Lend_TextChanged);
            // 
            // Borrow
            // 
            this.Borrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Borrow.Location = new System.Drawing.Point(771, 25);
            this.Borrow.Name = "Borrow";
            this.Borrow.Size = new System.Drawing.Size(149, 27);
            this.Borrow.TabIndex = 16;
            this.Borrow.Text = "0";
            this.Borrow.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Borrow.TextChanged += new System.EventHandler(this.Borrow_TextChanged);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstSubjectIdDataGridViewTextBoxColumn,
            this.firstSubjectNameDataGridViewTextBoxColumn,
            this.currentNumDataGridViewTextBoxColumn,
            this.BorrowNum,
            this.LendNum,
            this.businessNumDataGridViewTextBoxColumn,
            this.borrowSumDataGridViewTextBoxColumn,
            this.lendSumDataGridViewTextBoxColumn,
            this.settleStatDataGridViewTextBoxColumn,
            this.stateDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.daySettleMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 75);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(1433, 365);
            this.xDataGrid1.TabIndex = 15;
            // 
            // firstSubjectIdDataGridViewTextBoxColumn
            // 
            this.firstSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.HeaderText = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.Name = "firstSubjectIdDataGridViewTextBoxColumn";
            this.firstSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // firstSubjectNameDataGridViewTextBoxColumn
            // 
            this.firstSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectName";
            this.firstSubjectNameDataGridViewTextBoxColumn.HeaderText = "科目";
            this.firstSubjectNameDataGridViewTextBoxColumn.Name = "firstSubjectNameDataGridViewTextBoxColumn";
            // 
            // currentNumDataGridViewTextBoxColumn
            // 
            this.currentNumDataGridViewTextBoxColumn.DataPropertyName = "CurrentNum";
            this.currentNumDataGridViewTextBoxColumn.HeaderText = "业务数量";
            this.currentNumDataGridViewTextBoxColumn.Name = "currentNumDataGridViewTextBoxColumn";
            // 
            // BorrowNum
            // 
            this.BorrowNum.DataPropertyName = "CurrentBorrowNum";
            this.BorrowNum.HeaderText = "借方笔数";
            this.BorrowNum.Name = "BorrowNum";
            // 
            // LendNum
            // 
            this.LendNum.DataPropertyName = "CurrentLendNum";
            this.LendNum.HeaderText = "贷方笔数";
            this.LendNum.Name = "LendNum";
            // 
            // businessNumDataGridViewTextBoxColumn
            // 
            this.businessNumDataGridViewTextBoxColumn.DataPropertyName = "BusinessNum";
            this.businessNumDataGridViewTextBoxColumn.HeaderText = "BusinessNum";
            this.businessNumDataGridViewTextBoxColumn.Name = "businessNumDataGridViewTextBoxColumn";
            this.businessNumDataGridViewTextBoxColumn.Visible = false;
            // 
            // borrowSumDataGridViewTextBoxColumn
            // 
            this.borrowSumDataGridViewTextBoxColumn.DataPropertyName = "CurrentBorrowSum";
            this.borrowSumDataGridViewTextBoxColumn.HeaderText = "借方总额";
            this.borrowSumDataGridViewTextBoxColumn.Name = "borrowSumDataGridViewTextBoxColumn";
            // 
            // lendSumDataGridViewTextBoxColumn
            // 
            this.lendSumDataGridViewTextBoxColumn.DataPropertyName = "CurrentLendSum";
            this.lendSumDataGridViewTextBoxColumn.HeaderText = "贷方总额";
            this.lendSumDataGridViewTextBoxColumn.Name = "lendSumDataGridViewTextBoxColumn";
            // 
            // settleStatDataGridViewTextBoxColumn
            // 
            this.settleStatDataGridViewTextBoxColumn.DataPropertyName = "SettleStat";
            this.settleStatDataGridViewTextBoxColumn.HeaderText = "SettleStat";
            this.settleStatDataGridViewTextBoxColumn.Name = "settleStatDataGridViewTextBoxColumn";
            this.settleStatDataGridViewTextBoxColumn.Visible = false;
            // 
            // stateDataGridViewTextBoxColumn
            // 
            this.stateDataGridViewTextBoxColumn.DataPropertyName = "State";
            this.stateDataGridViewTextBoxColumn.HeaderText = "结清状态";
            this.stateDataGridViewTextBoxColumn.Name = "stateDataGridViewTextBoxColumn";
            // 
            // daySettleMdlBindingSource
            // 
            this.daySettleMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleMdl);
            // 
            // Clear
            // 
            this.Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Clear.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Clear.Location = new System.Drawing.Point(1232, 22);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(75, 30);
            this.Clear.TabIndex = 14;
            this.Clear.Text = "清空";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // Ensure
            // 
            this.Ensure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ensure.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ensure.Location = new System.Drawing.Point(1141, 22);
            this.Ensure.Name = "Ensure";
            this.Ensure.Size = new System.Drawing.Size(75, 30);
            this.Ensure.TabIndex = 13;
            this.Ensure.Text = "确定";
            this.Ensure.UseVisualStyleBackColor = true;
            this.Ensure.Click += new System.EventHandler(this.Ensure_Click);
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(940, 28);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(24, 20);
            this.xLabel4.TabIndex = 12;
            this.xLabel4.Text = "贷";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(729, 28);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(24, 20);
            this.xLabel3.TabIndex = 11;
            this.xLabel3.Text = "借";
            // 
            // FirstSuject
            // 
            this.FirstSuject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstSuject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FirstSuject.FormattingEnabled = true;
            this.FirstSuject.Location = new System.Drawing.Point(73, 24);
            this.FirstSuject.Name = "FirstSuject";
            this.FirstSuject.Size = new System.Drawing.Size(149, 28);
            this.FirstSuject.TabIndex = 10;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(19, 27);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "科目";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PrintOut);
            this.tabPage2.Controls.Add(this.xDataGrid2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1433, 440);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "表外";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PrintOut
            // 
            this.PrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintOut.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PrintOut.Location = new System.Drawing.Point(1346, 15);
            this.PrintOut.Name = "PrintOut";
            this.PrintOut.Size = new System.Drawing.Size(75, 30);
            this.PrintOut.TabIndex = 28;
            this.PrintOut.Text = "打印";
            this.PrintOut.UseVisualStyleBackColor = true;
            this.PrintOut.Click += new System.EventHandler(this.PrintOut_Click);
            // 
            // xDataGrid2
            // 
            this.xDataGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid2.AutoGenerateColumns = false;
            this.xDataGrid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subjectIdDataGridViewTextBoxColumn,
            this.subjectNameDataGridViewTextBoxColumn,
            this.borrowNumDataGridViewTextBoxColumn,
            this.lendNumDataGridViewTextBoxColumn,
            this.borrowSumDataGridViewTextBoxColumn1,
            this.lendSumDataGridViewTextBoxColumn1});
            this.xDataGrid2.DataSource = this.daySettleOutForDisplayMdlBindingSource;
            this.xDataGrid2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid2.Location = new System.Drawing.Point(0, 54);
            this.xDataGrid2.Name = "xDataGrid2";
            this.xDataGrid2.RowTemplate.Height = 23;
            this.xDataGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid2.Size = new System.Drawing.Size(1433, 375);
            this.xDataGrid2.TabIndex = 27;
            // 
            // subjectIdDataGridViewTextBoxColumn
            // 
            this.subjectIdDataGridViewTextBoxColumn.DataPropertyName = "SubjectId";
            this.subjectIdDataGridViewTextBoxColumn.HeaderText = "SubjectId";
            this.subjectIdDataGridViewTextBoxColumn.Name = "subjectIdDataGridViewTextBoxColumn";
            this.subjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // subjectNameDataGridViewTextBoxColumn
            // 
            this.subjectNameDataGridViewTextBoxColumn.DataPropertyName = "SubjectName";
            this.subjectNameDataGridViewTextBoxColumn.HeaderText = "科目";
            this.subjectNameDataGridViewTextBoxColumn.Name = "subjectNameDataGridViewTextBoxColumn";
            // 
            // borrowNumDataGridViewTextBoxColumn
            // 
            this.borrowNumDataGridViewTextBoxColumn.DataPropertyName = "BorrowNum";
            this.borrowNumDataGridViewTextBoxColumn.HeaderText = "收入笔数";
            this.borrowNumDataGridViewTextBoxColumn.Name = "borrowNumDataGridViewTextBoxColumn";
            // 
            // lendNumDataGridViewTextBoxColumn
            // 
            this.lendNumDataGridViewTextBoxColumn.DataPropertyName = "LendNum";
            this.lendNumDataGridViewTextBoxColumn.HeaderText = "付出笔数";
            this.lendNumDataGridViewTextBoxColumn.Name = "lendNumDataGridViewTextBoxColumn";
            // 
            // borrowSumDataGridViewTextBoxColumn1
            // 
            this.borrowSumDataGridViewTextBoxColumn1.DataPropertyName = "BorrowSum";
            this.borrowSumDataGridViewTextBoxColumn1.HeaderText = "收入总额";
            this.borrowSumDataGridViewTextBoxColumn1.Name = "borrowSumDataGridViewTextBoxColumn1";
            // 
            // lendSumDataGridViewTextBoxColumn1
            // 
            this.lendSumDataGridViewTextBoxColumn1.DataPropertyName = "LendSum";
            this.lendSumDataGridViewTextBoxColumn1.HeaderText = "付出总额";
            this.lendSumDataGridViewTextBoxColumn1.Name = "lendSumDataGridViewTextBoxColumn1";
            // 
            // daySettleOutForDisplayMdlBindingSource
            // 
            this.daySettleOutForDisplayMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleOutForDisplayMdl);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.CashSettle);
            this.tabPage3.Controls.Add(this.CashMasterSum);
            this.tabPage3.Controls.Add(this.xLabel6);
            this.tabPage3.Controls.Add(this.xDataGrid4);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1433, 440);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "现金";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // CashSettle
            // 
            this.CashSettle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CashSettle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CashSettle.Location = new System.Drawing.Point(1341, 11);
            this.CashSettle.Name = "CashSettle";
            this.CashSettle.Size = new System.Drawing.Size(75, 30);
            this.CashSettle.TabIndex = 14;
            this.CashSettle.Text = "确定";
            this.CashSettle.UseVisualStyleBackColor = true;
            this.CashSettle.Click += new System.EventHandler(this.CashSettle_Click);
            // 
            // CashMasterSum
            // 
            this.CashMasterSum.AutoSize = true;
            this.CashMasterSum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CashMasterSum.Location = new System.Drawing.Point(92, 21);
            this.CashMasterSum.Name = "CashMasterSum";
            this.CashMasterSum.Size = new System.Drawing.Size(16, 20);
            this.CashMasterSum.TabIndex = 5;
            this.CashMasterSum.Text = "?";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(27, 21);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(54, 20);
            this.xLabel6.TabIndex = 4;
            this.xLabel6.Text = "合计：";
            // 
            // xDataGrid4
            // 
            this.xDataGrid4.AllowUserToAddRows = false;
            this.xDataGrid4.AllowUserToDeleteRows = false;
            this.xDataGrid4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid4.AutoGenerateColumns = false;
            this.xDataGrid4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.extendDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.remainDataGridViewTextBoxColumn,
            this.cashSettleState});
            this.xDataGrid4.DataSource = this.daySettleCashMdlBindingSource;
            this.xDataGrid4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid4.Location = new System.Drawing.Point(0, 55);
            this.xDataGrid4.Name = "xDataGrid4";
            this.xDataGrid4.ReadOnly = true;
            this.xDataGrid4.RowTemplate.Height = 23;
            this.xDataGrid4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid4.Size = new System.Drawing.Size(1433, 386);
            this.xDataGrid4.TabIndex = 3;
            // 
            // extendDataGridViewTextBoxColumn
            // 
            this.extendDataGridViewTextBoxColumn.DataPropertyName = "Extend";
            this.extendDataGridViewTextBoxColumn.HeaderText = "人员编码";
            this.extendDataGridViewTextBoxColumn.Name = "extendDataGridViewTextBoxColumn";
            this.extendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "人员姓名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondSubjectNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // remainDataGridViewTextBoxColumn
            // 
            this.remainDataGridViewTextBoxColumn.DataPropertyName = "Remain";
            this.remainDataGridViewTextBoxColumn.HeaderText = "余额";
            this.remainDataGridViewTextBoxColumn.Name = "remainDataGridViewTextBoxColumn";
            this.remainDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cashSettleState
            // 
            this.cashSettleState.DataPropertyName = "SettleState";
            this.cashSettleState.HeaderText = "状态";
            this.cashSettleState.Name = "cashSettleState";
            this.cashSettleState.ReadOnly = true;
            // 
            // daySettleCashMdlBindingSource
            // 
            this.daySettleCashMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleCashMdl);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.BanckSettle);
            this.tabPage4.Controls.Add(this.xDataGrid3);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1433, 440);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "银行存款";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // BanckSettle
            // 
            this.BanckSettle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BanckSettle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BanckSettle.Location = new System.Drawing.Point(1342, 12);
            this.BanckSettle.Name = "BanckSettle";
            this.BanckSettle.Size = new System.Drawing.Size(75, 30);
            this.BanckSettle.TabIndex = 15;
            this.BanckSettle.Text = "确定";
            this.BanckSettle.UseVisualStyleBackColor = true;
            this.BanckSettle.Click += new System.EventHandler(this.BanckSettle_Click);
            // 
            // xDataGrid3
            // 
            this.xDataGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid3.AutoGenerateColumns = false;
            this.xDataGrid3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardNoDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn1,
            this.remainMoneyDataGridViewTextBoxColumn,
            this.secondSubjectIdDataGridViewTextBoxColumn,
            this.bankSettleState});
            this.xDataGrid3.DataSource = this.daySettleBankMdlBindingSource;
            this.xDataGrid3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid3.Location = new System.Drawing.Point(0, 54);
            this.xDataGrid3.Name = "xDataGrid3";
            this.xDataGrid3.RowTemplate.Height = 23;
            this.xDataGrid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid3.Size = new System.Drawing.Size(1433, 386);
            this.xDataGrid3.TabIndex = 0;
            // 
            // daySettleBankMdlBindingSource
            // 
            this.daySettleBankMdlBindingSource.DataSource = typeof(BaseBussiness.Model.DaySettleBankMdl);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult.Location = new System.Drawing.Point(498, 23);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(16, 20);
            this.lblResult.TabIndex = 25;
            this.lblResult.Text = "?";
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(1272, 20);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(145, 29);
            this.xButton1.TabIndex = 26;
            this.xButton1.Text = "认为当日日结正确";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Visible = false;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click_1);
            // 
            // cardNoDataGridViewTextBoxColumn
            // 
            this.cardNoDataGridViewTextBoxColumn.DataPropertyName = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.HeaderText = "卡号";
            this.cardNoDataGridViewTextBoxColumn.Name = "cardNoDataGridViewTextBoxColumn";
            // 
            // secondSubjectNameDataGridViewTextBoxColumn1
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn1.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn1.HeaderText = "开户行";
            this.secondSubjectNameDataGridViewTextBoxColumn1.Name = "secondSubjectNameDataGridViewTextBoxColumn1";
            // 
            // remainMoneyDataGridViewTextBoxColumn
            // 
            this.remainMoneyDataGridViewTextBoxColumn.DataPropertyName = "RemainMoney";
            this.remainMoneyDataGridViewTextBoxColumn.HeaderText = "余额";
            this.remainMoneyDataGridViewTextBoxColumn.Name = "remainMoneyDataGridViewTextBoxColumn";
            // 
            // secondSubjectIdDataGridViewTextBoxColumn
            // 
            this.secondSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.HeaderText = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.Name = "secondSubjectIdDataGridViewTextBoxColumn";
            this.secondSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // bankSettleState
            // 
            this.bankSettleState.DataPropertyName = "SettleState";
            this.bankSettleState.HeaderText = "状态";
            this.bankSettleState.Name = "bankSettleState";
            this.bankSettleState.ReadOnly = true;
            // 
            // DaySettleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1440, 562);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TimeSettle);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.Time);
            this.Name = "DaySettleEditor";
            this.Text = "DaySettleEditor";
            this.Load += new System.EventHandler(this.DaySettleEditor_Load);
            this.groupBox1.ResumeLayout(false);
            this.xTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleMdlBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleOutForDisplayMdlBindingSource)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleCashMdlBindingSource)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daySettleBankMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDateTimePicker Time;
        private Core.Controls.XButton TimeSettle;
        private System.Windows.Forms.BindingSource daySettleMdlBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private Core.Controls.XTabControl xTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Core.Controls.XNumberBox BorrowBusinessNum;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XDecimalBox Lend;
        private Core.Controls.XDecimalBox Borrow;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XButton Clear;
        private Core.Controls.XButton Ensure;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XComboBox FirstSuject;
        private Core.Controls.XLabel xLabel2;
        private System.Windows.Forms.TabPage tabPage2;
        private Core.Controls.XDataGrid xDataGrid2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private Core.Controls.XDataGrid xDataGrid3;
        private Core.Controls.XButton printNorm;
        private Core.Controls.XButton PrintOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currentNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn LendNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowSumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendSumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn settleStatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowSumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendSumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource daySettleOutForDisplayMdlBindingSource;
        private Core.Controls.XLabel CashMasterSum;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XDataGrid xDataGrid4;
        private Core.Controls.XButton CashSettle;
        private Core.Controls.XButton BanckSettle;
        private System.Windows.Forms.BindingSource daySettleCashMdlBindingSource;
        private System.Windows.Forms.BindingSource daySettleBankMdlBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn extendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashSettleState;
        private Core.Controls.XNumberBox LendBusinessNum;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel lblResult;
        private Core.Controls.XButton xButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainMoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankSettleState;
    }
}
