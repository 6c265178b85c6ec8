namespace BaseBussiness.Forms
{
    partial class DispatchEditor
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
            this.xLabel1 = new Core.Controls.XLabel();
            this.allMoney = new Core.Controls.XLabel();
            this.xTabControl1 = new Core.Controls.XTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xButton1 = new Core.Controls.XButton();
            this.xTextBox1 = new Core.Controls.XTextBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xDecimalBox1 = new Core.Controls.XDecimalBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xButton2 = new Core.Controls.XButton();
            this.xTextBox2 = new Core.Controls.XTextBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xDecimalBox2 = new Core.Controls.XDecimalBox();
            this.xLabel8 = new Core.Controls.XLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xButton6 = new Core.Controls.XButton();
            this.xLabel16 = new Core.Controls.XLabel();
            this.dMoney = new Core.Controls.XDecimalBox();
            this.xLabel20 = new Core.Controls.XLabel();
            this.xLabel14 = new Core.Controls.XLabel();
            this.dDispatchMoney = new Core.Controls.XDecimalBox();
            this.xLabel13 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.gridShareCapital = new Core.Controls.XDataGrid();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.dtpShareCapitalStart = new Core.Controls.XDateTimePicker();
            this.dtpShareCapitalEnd = new Core.Controls.XDateTimePicker();
            this.xButton3 = new Core.Controls.XButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.xButton7 = new Core.Controls.XButton();
            this.xLabel15 = new Core.Controls.XLabel();
            this.txtIncomeBackMoney = new Core.Controls.XDecimalBox();
            this.xLabel17 = new Core.Controls.XLabel();
            this.gridIncomeBack = new Core.Controls.XDataGrid();
            this.xLabel18 = new Core.Controls.XLabel();
            this.xLabel19 = new Core.Controls.XLabel();
            this.dtpIncomeBackStart = new Core.Controls.XDateTimePicker();
            this.dtpIncomeBackEnd = new Core.Controls.XDateTimePicker();
            this.xButton4 = new Core.Controls.XButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.peronalId = new Core.Controls.XLabel();
            this.xTextBox5 = new Core.Controls.XTextBox();
            this.xDecimalBox5 = new Core.Controls.XDecimalBox();
            this.xButton5 = new Core.Controls.XButton();
            this.xLabel12 = new Core.Controls.XLabel();
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.xLabel11 = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.xLabel10 = new Core.Controls.XLabel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.txtpg6Confirm = new Core.Controls.XButton();
            this.txtpg6Memo = new Core.Controls.XTextBox();
            this.xLabel23 = new Core.Controls.XLabel();
            this.txtpg6Money = new Core.Controls.XDecimalBox();
            this.xLabel24 = new Core.Controls.XLabel();
            this.xTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShareCapital)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncomeBack)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(508, 23);
            this.btnSubmit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(589, 23);
            this.btnCancel.Visible = false;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(31, 21);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(84, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "未分配利润";
            // 
            // allMoney
            // 
            this.allMoney.AutoSize = true;
            this.allMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.allMoney.Location = new System.Drawing.Point(121, 21);
            this.allMoney.Name = "allMoney";
            this.allMoney.Size = new System.Drawing.Size(24, 20);
            this.allMoney.TabIndex = 4;
            this.allMoney.Text = "？";
            // 
            // xTabControl1
            // 
            this.xTabControl1.Controls.Add(this.tabPage1);
            this.xTabControl1.Controls.Add(this.tabPage2);
            this.xTabControl1.Controls.Add(this.tabPage3);
            this.xTabControl1.Controls.Add(this.tabPage4);
            this.xTabControl1.Controls.Add(this.tabPage5);
            this.xTabControl1.Controls.Add(this.tabPage6);
            this.xTabControl1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTabControl1.Location = new System.Drawing.Point(35, 59);
            this.xTabControl1.Name = "xTabControl1";
            this.xTabControl1.SelectedIndex = 0;
            this.xTabControl1.Size = new System.Drawing.Size(904, 617);
            this.xTabControl1.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.xButton1);
            this.tabPage1.Controls.Add(this.xTextBox1);
            this.tabPage1.Controls.Add(this.xLabel4);
            this.tabPage1.Controls.Add(this.xDecimalBox1);
            this.tabPage1.Controls.Add(this.xLabel6);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(896, 584);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "142";
            this.tabPage1.Text = "法定盈余公积";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(312, 193);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 21;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xTextBox1
            // 
            this.xTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(143, 45);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new System.Drawing.Size(244, 27);
            this.xTextBox1.TabIndex = 20;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(49, 48);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 19;
            this.xLabel4.Text = "摘要";
            // 
            // xDecimalBox1
            // 
            this.xDecimalBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox1.Location = new System.Drawing.Point(143, 113);
            this.xDecimalBox1.Name = "xDecimalBox1";
            this.xDecimalBox1.Size = new System.Drawing.Size(244, 27);
            this.xDecimalBox1.TabIndex = 18;
            this.xDecimalBox1.Text = "0";
            this.xDecimalBox1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(49, 116);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 17;
            this.xLabel6.Text = "金额";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xButton2);
            this.tabPage2.Controls.Add(this.xTextBox2);
            this.tabPage2.Controls.Add(this.xLabel7);
            this.tabPage2.Controls.Add(this.xDecimalBox2);
            this.tabPage2.Controls.Add(this.xLabel8);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(896, 584);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "143";
            this.tabPage2.Text = "一般风险准备";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(319, 176);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 26;
            this.xButton2.Text = "确定";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // xTextBox2
            // 
            this.xTextBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox2.Location = new System.Drawing.Point(147, 52);
            this.xTextBox2.Name = "xTextBox2";
            this.xTextBox2.Size = new System.Drawing.Size(244, 27);
            this.xTextBox2.TabIndex = 25;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(53, 55);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(39, 20);
            this.xLabel7.TabIndex = 24;
            this.xLabel7.Text = "摘要";
            // 
            // xDecimalBox2
            // 
            this.xDecimalBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox2.Location = new System.Drawing.Point(147, 120);
            this.xDecimalBox2.Name = "xDecimalBox2";
            this.xDecimalBox2.Size = new System.Drawing.Size(244, 27);
            this.xDecimalBox2.TabIndex = 23;
            this.xDecimalBox2.Text = "0";
            this.xDecimalBox2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(53, 123);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(39, 20);
            this.xLabel8.TabIndex = 22;
            this.xLabel8.Text = "金额";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.xButton6);
            this.tabPage3.Controls.Add(this.xLabel16);
            this.tabPage3.Controls.Add(this.dMoney);
            this.tabPage3.Controls.Add(this.xLabel20);
            this.tabPage3.Controls.Add(this.xLabel14);
            this.tabPage3.Controls.Add(this.dDispatchMoney);
            this.tabPage3.Controls.Add(this.xLabel13);
            this.tabPage3.Controls.Add(this.xLabel5);
            this.tabPage3.Controls.Add(this.gridShareCapital);
            this.tabPage3.Controls.Add(this.xLabel3);
            this.tabPage3.Controls.Add(this.xLabel2);
            this.tabPage3.Controls.Add(this.dtpShareCapitalStart);
            this.tabPage3.Controls.Add(this.dtpShareCapitalEnd);
            this.tabPage3.Controls.Add(this.xButton3);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(896, 584);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "144";
            this.tabPage3.Text = "社员股金分红";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // xButton6
            // 
            this.xButton6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton6.Location = new System.Drawing.Point(721, 49);
            this.xButton6.Name = "xButton6";
            this.xButton6.Size = new System.Drawing.Size(75, 30);
            this.xButton6.TabIndex = 50;
            this.xButton6.Text = "查询";
            this.xButton6.UseVisualStyleBackColor = true;
            this.xButton6.Click += new System.EventHandler(this.xButton6_Click);
            // 
            // xLabel16
            // 
            this.xLabel16.AutoSize = true;
            this.xLabel16.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel16.Location = new System.Drawing.Point(618, 111);
            this.xLabel16.Name = "xLabel16";
            this.xLabel16.Size = new System.Drawing.Size(24, 20);
            this.xLabel16.TabIndex = 49;
            this.xLabel16.Text = "元";
            // 
            // dMoney
            // 
            this.dMoney.Enabled = false;
            this.dMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dMoney.Location = new System.Drawing.Point(467, 108);
            this.dMoney.Name = "dMoney";
            this.dMoney.Size = new System.Drawing.Size(143, 27);
            this.dMoney.TabIndex = 48;
            this.dMoney.Text = "0";
            this.dMoney.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel20
            // 
            this.xLabel20.AutoSize = true;
            this.xLabel20.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel20.Location = new System.Drawing.Point(392, 111);
            this.xLabel20.Name = "xLabel20";
            this.xLabel20.Size = new System.Drawing.Size(69, 20);
            this.xLabel20.TabIndex = 47;
            this.xLabel20.Text = "计提金额";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel14.Location = new System.Drawing.Point(339, 108);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(24, 20);
            this.xLabel14.TabIndex = 36;
            this.xLabel14.Text = "元";
            // 
            // dDispatchMoney
            // 
            this.dDispatchMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dDispatchMoney.Location = new System.Drawing.Point(258, 105);
            this.dDispatchMoney.Name = "dDispatchMoney";
            this.dDispatchMoney.Size = new System.Drawing.Size(75, 27);
            this.dDispatchMoney.TabIndex = 35;
            this.dDispatchMoney.Text = "0";
            this.dDispatchMoney.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel13
            // 
            this.xLabel13.AutoSize = true;
            this.xLabel13.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel13.Location = new System.Drawing.Point(115, 108);
            this.xLabel13.Name = "xLabel13";
            this.xLabel13.Size = new System.Drawing.Size(138, 20);
            this.xLabel13.TabIndex = 34;
            this.xLabel13.Text = "日均余额1元可分红";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(43, 108);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 33;
            this.xLabel5.Text = "分红比例";
            // 
            // gridShareCapital
            // 
            this.gridShareCapital.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridShareCapital.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridShareCapital.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridShareCapital.Location = new System.Drawing.Point(51, 173);
            this.gridShareCapital.Name = "gridShareCapital";
            this.gridShareCapital.ReadOnly = true;
            this.gridShareCapital.RowTemplate.Height = 23;
            this.gridShareCapital.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridShareCapital.Size = new System.Drawing.Size(745, 332);
            this.gridShareCapital.TabIndex = 32;
            this.gridShareCapital.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridShareCapital_CellContentClick);
            this.gridShareCapital.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridShareCapital_DataBindingComplete);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(394, 54);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 31;
            this.xLabel3.Text = "结束时间";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(47, 54);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 30;
            this.xLabel2.Text = "开始时间";
            // 
            // dtpShareCapitalStart
            // 
            this.dtpShareCapitalStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpShareCapitalStart.Location = new System.Drawing.Point(122, 49);
            this.dtpShareCapitalStart.Name = "dtpShareCapitalStart";
            this.dtpShareCapitalStart.Size = new System.Drawing.Size(175, 27);
            this.dtpShareCapitalStart.TabIndex = 29;
            // 
            // dtpShareCapitalEnd
            // 
            this.dtpShareCapitalEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpShareCapitalEnd.Location = new System.Drawing.Point(469, 49);
            this.dtpShareCapitalEnd.Name = "dtpShareCapitalEnd";
            this.dtpShareCapitalEnd.Size = new System.Drawing.Size(177, 27);
            this.dtpShareCapitalEnd.TabIndex = 29;
            // 
            // xButton3
            // 
            this.xButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton3.Location = new System.Drawing.Point(721, 106);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new System.Drawing.Size(75, 30);
            this.xButton3.TabIndex = 26;
            this.xButton3.Text = "确定";
            this.xButton3.UseVisualStyleBackColor = true;
            this.xButton3.Click += new System.EventHandler(this.xButton3_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.xButton7);
            this.tabPage4.Controls.Add(this.xLabel15);
            this.tabPage4.Controls.Add(this.txtIncomeBackMoney);
            this.tabPage4.Controls.Add(this.xLabel17);
            this.tabPage4.Controls.Add(this.gridIncomeBack);
            this.tabPage4.Controls.Add(this.xLabel18);
            this.tabPage4.Controls.Add(this.xLabel19);
            this.tabPage4.Controls.Add(this.dtpIncomeBackStart);
            this.tabPage4.Controls.Add(this.dtpIncomeBackEnd);
            this.tabPage4.Controls.Add(this.xButton4);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(896, 584);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "999";
            this.tabPage4.Text = "应付盈余返还";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // xButton7
            // 
            this.xButton7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton7.Location = new System.Drawing.Point(712, 42);
            this.xButton7.Name = "xButton7";
            this.xButton7.Size = new System.Drawing.Size(75, 30);
            this.xButton7.TabIndex = 61;
            this.xButton7.Text = "查询";
            this.xButton7.UseVisualStyleBackColor = true;
            this.xButton7.Click += new System.EventHandler(this.xButton7_Click);
            // 
            // xLabel15
            // 
            this.xLabel15.AutoSize = true;
            this.xLabel15.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel15.Location = new System.Drawing.Point(598, 126);
            this.xLabel15.Name = "xLabel15";
            this.xLabel15.Size = new System.Drawing.Size(24, 20);
            this.xLabel15.TabIndex = 46;
            this.xLabel15.Text = "元";
            // 
            // txtIncomeBackMoney
            // 
            this.txtIncomeBackMoney.Enabled = false;
            this.txtIncomeBackMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIncomeBackMoney.Location = new System.Drawing.Point(444, 123);
            this.txtIncomeBackMoney.Name = "txtIncomeBackMoney";
            this.txtIncomeBackMoney.ReadOnly = true;
            this.txtIncomeBackMoney.Size = new System.Drawing.Size(148, 27);
            this.txtIncomeBackMoney.TabIndex = 45;
            this.txtIncomeBackMoney.Text = "0";
            this.txtIncomeBackMoney.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel17
            // 
            this.xLabel17.AutoSize = true;
            this.xLabel17.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel17.Location = new System.Drawing.Point(369, 126);
            this.xLabel17.Name = "xLabel17";
            this.xLabel17.Size = new System.Drawing.Size(69, 20);
            this.xLabel17.TabIndex = 43;
            this.xLabel17.Text = "计提金额";
            // 
            // gridIncomeBack
            // 
            this.gridIncomeBack.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridIncomeBack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridIncomeBack.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridIncomeBack.Location = new System.Drawing.Point(56, 194);
            this.gridIncomeBack.Name = "gridIncomeBack";
            this.gridIncomeBack.ReadOnly = true;
            this.gridIncomeBack.RowTemplate.Height = 23;
            this.gridIncomeBack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridIncomeBack.Size = new System.Drawing.Size(762, 342);
            this.gridIncomeBack.TabIndex = 42;
            this.gridIncomeBack.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridIncomeBack_DataBindingComplete);
            // 
            // xLabel18
            // 
            this.xLabel18.AutoSize = true;
            this.xLabel18.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel18.Location = new System.Drawing.Point(369, 52);
            this.xLabel18.Name = "xLabel18";
            this.xLabel18.Size = new System.Drawing.Size(69, 20);
            this.xLabel18.TabIndex = 41;
            this.xLabel18.Text = "结束时间";
            // 
            // xLabel19
            // 
            this.xLabel19.AutoSize = true;
            this.xLabel19.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel19.Location = new System.Drawing.Point(52, 52);
            this.xLabel19.Name = "xLabel19";
            this.xLabel19.Size = new System.Drawing.Size(69, 20);
            this.xLabel19.TabIndex = 40;
            this.xLabel19.Text = "开始时间";
            // 
            // dtpIncomeBackStart
            // 
            this.dtpIncomeBackStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpIncomeBackStart.Location = new System.Drawing.Point(127, 47);
            this.dtpIncomeBackStart.Name = "dtpIncomeBackStart";
            this.dtpIncomeBackStart.Size = new System.Drawing.Size(175, 27);
            this.dtpIncomeBackStart.TabIndex = 38;
            // 
            // dtpIncomeBackEnd
            // 
            this.dtpIncomeBackEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpIncomeBackEnd.Location = new System.Drawing.Point(444, 47);
            this.dtpIncomeBackEnd.Name = "dtpIncomeBackEnd";
            this.dtpIncomeBackEnd.Size = new System.Drawing.Size(177, 27);
            this.dtpIncomeBackEnd.TabIndex = 39;
            // 
            // xButton4
            // 
            this.xButton4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton4.Location = new System.Drawing.Point(712, 120);
            this.xButton4.Name = "xButton4";
            this.xButton4.Size = new System.Drawing.Size(75, 30);
            this.xButton4.TabIndex = 37;
            this.xButton4.Text = "确定";
            this.xButton4.UseVisualStyleBackColor = true;
            this.xButton4.Click += new System.EventHandler(this.xButton4_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.peronalId);
            this.tabPage5.Controls.Add(this.xTextBox5);
            this.tabPage5.Controls.Add(this.xDecimalBox5);
            this.tabPage5.Controls.Add(this.xButton5);
            this.tabPage5.Controls.Add(this.xLabel12);
            this.tabPage5.Controls.Add(this.xComboBox1);
            this.tabPage5.Controls.Add(this.xLabel11);
            this.tabPage5.Controls.Add(this.xLabel9);
            this.tabPage5.Controls.Add(this.xLabel10);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(896, 584);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "146";
            this.tabPage5.Text = "发起人分红";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // peronalId
            // 
            this.peronalId.AutoSize = true;
            this.peronalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.peronalId.Location = new System.Drawing.Point(144, 157);
            this.peronalId.Name = "peronalId";
            this.peronalId.Size = new System.Drawing.Size(16, 20);
            this.peronalId.TabIndex = 30;
            this.peronalId.Text = "?";
            // 
            // xTextBox5
            // 
            this.xTextBox5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox5.Location = new System.Drawing.Point(142, 30);
            this.xTextBox5.Name = "xTextBox5";
            this.xTextBox5.Size = new System.Drawing.Size(244, 27);
            this.xTextBox5.TabIndex = 29;
            // 
            // xDecimalBox5
            // 
            this.xDecimalBox5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox5.Location = new System.Drawing.Point(142, 78);
            this.xDecimalBox5.Name = "xDecimalBox5";
            this.xDecimalBox5.Size = new System.Drawing.Size(244, 27);
            this.xDecimalBox5.TabIndex = 28;
            this.xDecimalBox5.Text = "0";
            this.xDecimalBox5.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xButton5
            // 
            this.xButton5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton5.Location = new System.Drawing.Point(311, 185);
            this.xButton5.Name = "xButton5";
            this.xButton5.Size = new System.Drawing.Size(75, 30);
            this.xButton5.TabIndex = 27;
            this.xButton5.Text = "确定";
            this.xButton5.UseVisualStyleBackColor = true;
            this.xButton5.Click += new System.EventHandler(this.xButton5_Click);
            // 
            // xLabel12
            // 
            this.xLabel12.AutoSize = true;
            this.xLabel12.BackColor = System.Drawing.Color.Transparent;
            this.xLabel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xLabel12.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel12.ForeColor = System.Drawing.SystemColors.Highlight;
            this.xLabel12.Location = new System.Drawing.Point(392, 130);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(69, 20);
            this.xLabel12.TabIndex = 23;
            this.xLabel12.Text = "刷身份证";
            this.xLabel12.Click += new System.EventHandler(this.xLabel12_Click);
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Location = new System.Drawing.Point(142, 122);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(244, 28);
            this.xComboBox1.TabIndex = 22;
            this.xComboBox1.SelectedIndexChanged += new System.EventHandler(this.xComboBox1_SelectedIndexChanged);
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(48, 129);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(39, 20);
            this.xLabel11.TabIndex = 21;
            this.xLabel11.Text = "社员";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(48, 37);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(39, 20);
            this.xLabel9.TabIndex = 19;
            this.xLabel9.Text = "摘要";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(48, 83);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(39, 20);
            this.xLabel10.TabIndex = 17;
            this.xLabel10.Text = "金额";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.txtpg6Confirm);
            this.tabPage6.Controls.Add(this.txtpg6Memo);
            this.tabPage6.Controls.Add(this.xLabel23);
            this.tabPage6.Controls.Add(this.txtpg6Money);
            this.tabPage6.Controls.Add(this.xLabel24);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(896, 584);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Tag = "145";
            this.tabPage6.Text = "任意盈余公积";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // txtpg6Confirm
            // 
            this.txtpg6Confirm.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpg6Confirm.Location = new System.Drawing.Point(345, 207);
            this.txtpg6Confirm.Name = "txtpg6Confirm";
            this.txtpg6Confirm.Size = new System.Drawing.Size(75, 30);
            this.txtpg6Confirm.TabIndex = 26;
            this.txtpg6Confirm.Text = "确定";
            this.txtpg6Confirm.UseVisualStyleBackColor = true;
            this.txtpg6Confirm.Click += new System.EventHandler(this.txtpg6Confirm_Click);
            // 
            // txtpg6Memo
            // 
            this.txtpg6Memo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpg6Memo.Location = new System.Drawing.Point(176, 59);
            this.txtpg6Memo.Name = "txtpg6Memo";
            this.txtpg6Memo.Size = new System.Drawing.Size(244, 27);
            this.txtpg6Memo.TabIndex = 25;
            // 
            // xLabel23
            // 
            this.xLabel23.AutoSize = true;
            this.xLabel23.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel23.Location = new System.Drawing.Point(82, 62);
            this.xLabel23.Name = "xLabel23";
            this.xLabel23.Size = new System.Drawing.Size(39, 20);
            this.xLabel23.TabIndex = 24;
            this.xLabel23.Text = "摘要";
            // 
            // txtpg6Money
            // 
            this.txtpg6Money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpg6Money.Location = new System.Drawing.Point(176, 127);
            this.txtpg6Money.Name = "txtpg6Money";
            this.txtpg6Money.Size = new System.Drawing.Size(244, 27);
            this.txtpg6Money.TabIndex = 23;
            this.txtpg6Money.Text = "0";
            this.txtpg6Money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel24
            // 
            this.xLabel24.AutoSize = true;
            this.xLabel24.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel24.Location = new System.Drawing.Point(82, 130);
            this.xLabel24.Name = "xLabel24";
            this.xLabel24.Size = new System.Drawing.Size(39, 20);
            this.xLabel24.TabIndex = 22;
            this.xLabel24.Text = "金额";
            // 
            // DispatchEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 742);
            this.Controls.Add(this.xTabControl1);
            this.Controls.Add(this.allMoney);
            this.Controls.Add(this.xLabel1);
            this.Name = "DispatchEditor";
            this.Text = "分配";
            this.Load += new System.EventHandler(this.DispatchEditor_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.allMoney, 0);
            this.Controls.SetChildIndex(this.xTabControl1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.xTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShareCapital)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIncomeBack)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel allMoney;
        private Core.Controls.XTabControl xTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private Core.Controls.XTextBox xTextBox1;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XDecimalBox xDecimalBox1;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XLabel xLabel10;
        private Core.Controls.XComboBox xComboBox1;
        private Core.Controls.XLabel xLabel11;
        private Core.Controls.XLabel xLabel12;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XButton xButton2;
        private Core.Controls.XTextBox xTextBox2;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XDecimalBox xDecimalBox2;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XButton xButton3;
        private Core.Controls.XButton xButton5;
        private Core.Controls.XDecimalBox xDecimalBox5;
        private Core.Controls.XTextBox xTextBox5;
        private Core.Controls.XLabel peronalId;
        private Core.Controls.XDateTimePicker dtpShareCapitalStart;
        private Core.Controls.XDateTimePicker dtpShareCapitalEnd;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel14;
        private Core.Controls.XDecimalBox dDispatchMoney;
        private Core.Controls.XLabel xLabel13;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XDataGrid gridShareCapital;
        private Core.Controls.XLabel xLabel15;
        private Core.Controls.XDecimalBox txtIncomeBackMoney;
        private Core.Controls.XLabel xLabel17;
        private Core.Controls.XDataGrid gridIncomeBack;
        private Core.Controls.XLabel xLabel18;
        private Core.Controls.XLabel xLabel19;
        private Core.Controls.XDateTimePicker dtpIncomeBackStart;
        private Core.Controls.XDateTimePicker dtpIncomeBackEnd;
        private Core.Controls.XButton xButton4;
        private Core.Controls.XLabel xLabel16;
        private Core.Controls.XDecimalBox dMoney;
        private Core.Controls.XLabel xLabel20;
        private Core.Controls.XButton xButton6;
        private Core.Controls.XButton xButton7;
        private System.Windows.Forms.TabPage tabPage6;
        private Core.Controls.XButton txtpg6Confirm;
        private Core.Controls.XTextBox txtpg6Memo;
        private Core.Controls.XLabel xLabel23;
        private Core.Controls.XDecimalBox txtpg6Money;
        private Core.Controls.XLabel xLabel24;
    }
}
