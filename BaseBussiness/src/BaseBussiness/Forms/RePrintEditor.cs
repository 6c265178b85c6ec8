/*
 * Reprints a voucher. The user builds entries in a read-only grid, each with a first-level
 * subject, a detail subject under it, a debit or credit side and an amount, then enters a password
 * and prints. Loading fills the first-subject list, and choosing a first subject reloads the
 * detail list. Add appends a row and resets the inputs, and Delete removes the selected row. The
 * fields cp and isIn carry state from adding to printing. Print runs Check, and if it returns no
 * messages, PrintMethod picks one of three RDLC reports from cp and isIn and shows it in a
 * PrintForm dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using BaseBussiness.Ctrl;
using Microsoft.Reporting.WinForms;
using Convert = System.Convert;


namespace BaseBussiness.Forms
{
    /// <summary>
    /// Editor form whose printing works only from the grid rows and the memo text; submitting is a
    /// no-op and the submit button is hidden.
    /// </summary>
    public class RePrintEditor : EditForm
    {
        private XLabel xLabel1;
        private XLabel xLabel2;
        private XComboBox cbFirst;
        private XComboBox cbSecond;
        private XLabel xLabel3;
        private XTextBox txtMemo;
        private XButton btnAdd;
        private XButton btnDelete;
        private XDataGrid xDataGrid1;
        private XLabel xLabel4;
        private XComboBox xComboBox3;
        private XLabel xLabel5;
        private XDecimalBox money;
        private DataGridViewTextBoxColumn firstSubjectName;
        private DataGridViewTextBoxColumn secondSubjectName;
        private DataGridViewTextBoxColumn secondSubjectId;
        private DataGridViewTextBoxColumn firstSubjectId;
        private DataGridViewTextBoxColumn borrow;
        private DataGridViewTextBoxColumn lend;
        private DataGridViewTextBoxColumn isCash;
        private XTextBox txtPassword;
        private XLabel xLabel6;
        private XCheckBox IsRush;
        private XButton print;
        /// <summary>
        /// Side of the row whose first-subject id is 7 or 8: true when that row was added on the
        /// first choice of xComboBox3. It is read by PrintMethod only while cp is nonzero.
        /// </summary>
        private bool isIn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column names set here ("firstSubjectId", "borrow", "isCash" and so on) are the keys that
        /// btnAdd_Click, Check and PrintMethod use to read cells. xComboBox3 lists the debit side
        /// at index 0 and the credit side at index 1, and btnAdd_Click relies on that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cbFirst = new Core.Controls.XComboBox();
            this.cbSecond = new Core.Controls.XComboBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtMemo = new Core.Controls.XTextBox();
            this.btnAdd = new Core.Controls.XButton();
            this.btnDelete = new Core.Controls.XButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xComboBox3 = new Core.Controls.XComboBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.money = new Core.Controls.XDecimalBox();
            this.txtPassword = new Core.Controls.XTextBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.IsRush = new Core.Controls.XCheckBox();
            this.print = new Core.Controls.XButton();
            this.firstSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(415, 395);
            this.btnSubmit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(639, 395);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 67);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "一级科目";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(316, 67);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "明细科目";
            // 
            // cbFirst
            // 
            this.cbFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirst.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFirst.FormattingEnabled = true;
            this.cbFirst.Location = new System.Drawing.Point(87, 64);
            this.cbFirst.Name = "cbFirst";
            this.cbFirst.Size = new System.Drawing.Size(201, 28);
            this.cbFirst.TabIndex = 2;
            this.cbFirst.SelectedIndexChanged += new System.EventHandler(this.cbFirst_SelectedIndexChanged);
            // 
            // cbSecond
            // 
            this.cbSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecond.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSecond.FormattingEnabled = true;
            this.cbSecond.Location = new System.Drawing.Point(400, 64);
            this.cbSecond.Name = "cbSecond";
            this.cbSecond.Size = new System.Drawing.Size(233, 28);
            this.cbSecond.TabIndex = 3;
            this.cbSecond.SelectedIndexChanged += new System.EventHandler(this.cbSecond_SelectedIndexChanged);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(12, 22);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "摘要";
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.Location = new System.Drawing.Point(87, 19);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(627, 27);
            this.txtMemo.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(558, 114);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 30);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Location = new System.Drawing.Point(639, 114);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 30);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstSubjectName,
            this.secondSubjectName,
            this.secondSubjectId,
            this.firstSubjectId,
            this.borrow,
            this.lend,
            this.isCash});
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(16, 195);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(698, 194);
            this.xDataGrid1.TabIndex = 8;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(12, 119);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(45, 20);
            this.xLabel4.TabIndex = 9;
            this.xLabel4.Text = "借/贷";
            // 
            // xComboBox3
            // 
            this.xComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox3.FormattingEnabled = true;
            this.xComboBox3.Items.AddRange(new object[] {
            "借",
            "贷"});
            this.xComboBox3.Location = new System.Drawing.Point(87, 116);
            this.xComboBox3.Name = "xComboBox3";
            this.xComboBox3.Size = new System.Drawing.Size(111, 28);
            this.xComboBox3.TabIndex = 10;
            this.xComboBox3.SelectedIndexChanged += new System.EventHandler(this.xComboBox3_SelectedIndexChanged);
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(234, 119);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 11;
            this.xLabel5.Text = "金额";
            // 
            // money
            // 
            this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.money.Location = new System.Drawing.Point(291, 116);
            this.money.Name = "money";
            this.money.Size = new System.Drawing.Size(245, 27);
            this.money.TabIndex = 15;
            this.money.Text = "0";
            this.money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.Location = new System.Drawing.Point(87, 157);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(627, 27);
            this.txtPassword.TabIndex = 17;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(12, 160);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 16;
            this.xLabel6.Text = "终极级密";
            // 
            // IsRush
            // 
            this.IsRush.AutoSize = true;
            this.IsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsRush.Location = new System.Drawing.Point(656, 66);
            this.IsRush.Name = "IsRush";
            this.IsRush.Size = new System.Drawing.Size(58, 24);
            this.IsRush.TabIndex = 18;
            this.IsRush.Text = "冲销";
            this.IsRush.UseVisualStyleBackColor = true;
            this.IsRush.CheckedChanged += new System.EventHandler(this.IsRush_CheckedChanged);
            // 
            // print
            // 
            this.print.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.print.Location = new System.Drawing.Point(558, 395);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(75, 30);
            this.print.TabIndex = 19;
            this.print.Text = "打印";
            this.print.UseVisualStyleBackColor = true;
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // firstSubjectName
            // 
            this.firstSubjectName.HeaderText = "一级科目";
            this.firstSubjectName.Name = "firstSubjectName";
            this.firstSubjectName.ReadOnly = true;
            // 
            // secondSubjectName
            // 
            this.secondSubjectName.HeaderText = "二级科目";
            this.secondSubjectName.Name = "secondSubjectName";
            this.secondSubjectName.ReadOnly = true;
            // 
            // secondSubjectId
            // 
            this.secondSubjectId.HeaderText = "secondSubjectId";
            this.secondSubjectId.Name = "secondSubjectId";
            this.secondSubjectId.ReadOnly = true;
            this.secondSubjectId.Visible = false;
            // 
            // firstSubjectId
            // 
            this.firstSubjectId.HeaderText = "firstSubjectId";
            this.firstSubjectId.Name = "firstSubjectId";
            this.firstSubjectId.ReadOnly = true;
            this.firstSubjectId.Visible = false;
            // 
            // borrow
            // 
            this.borrow.HeaderText = "借";
            this.borrow.Name = "borrow";
            this.borrow.ReadOnly = true;
            // 
            // lend
            // 
            this.lend.HeaderText = "贷";
            this.lend.Name = "lend";
            this.lend.ReadOnly = true;
            // 
            // isCash
            // 
            this.isCash.HeaderText = "isCash";
            this.isCash.Name = "isCash";
            this.isCash.ReadOnly = true;
            this.isCash.Visible = false;
            // 
            // RePrintEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 435);
            this.Controls.Add(this.print);
            this.Controls.Add(this.IsRush);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.money);
            this.Controls.Add(this.xComboBox3);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.cbSecond);
            this.Controls.Add(this.cbFirst);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "RePrintEditor";
            this.Text = "票据补打";
            this.Load += new System.EventHandler(this.JournalAccountEditor_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.cbFirst, 0);
            this.Controls.SetChildIndex(this.cbSecond, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xComboBox3, 0);
            this.Controls.SetChildIndex(this.money, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.IsRush, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.print, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        System.ComponentModel.IContainer components = null;

        //记录第一科目是现金
        int cp = 0;

        public RePrintEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the first-subject table with "name" shown and "Id" as the value, then clears the
        /// selection.
        /// </summary>
        private void JournalAccountEditor_Load(object sender, EventArgs e)
        {
            DataTable dt = FirstSubjectCtrl.QueryFirstSubjects();
            // The handler is detached so that binding and setting SelectedIndex to -1 do not
            // trigger a detail-subject query for an empty selection.
            cbFirst.SelectedIndexChanged -= cbFirst_SelectedIndexChanged;
            cbFirst.DataSource = dt;
            cbFirst.DisplayMember = "name";
            cbFirst.ValueMember = "Id";
            cbFirst.SelectedIndex = -1;
            cbFirst.SelectedIndexChanged += cbFirst_SelectedIndexChanged;
        }

        /// <summary>
        /// Reloads the detail-subject list for the chosen first subject and leaves it unselected,
        /// so the user must pick a detail subject again after every change.
        /// </summary>
        private void cbFirst_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbSecond.SelectedIndexChanged -= cbSecond_SelectedIndexChanged;
            // Convert.ToInt32 turns a null SelectedValue into 0, so the query still runs if the
            // selection is somehow empty.
            DataTable dt = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(Convert.ToInt32(cbFirst.SelectedValue));
            cbSecond.DataSource = dt;
            cbSecond.DisplayMember = "name";
            cbSecond.ValueMember = "Id";
            cbSecond.SelectedIndex = -1;
            cbSecond.SelectedIndexChanged += cbSecond_SelectedIndexChanged;
        }

        private void cbSecond_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void xComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The side must be chosen first. The icon used here is the question icon, even though
            // the caption is a warning.
            if (xComboBox3.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择借/贷!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // Index 0 (debit) gives xz = 1 and boolvalue = true. Index 1 (credit) gives xz = 0 and
            // boolvalue = false.
            int xz = xComboBox3.SelectedIndex == 0 ? 1 : 0;

            bool boolvalue = xz != 0 ? true : false;

            //全选框
            if (cbFirst.SelectedIndex < 0 || cbSecond.SelectedIndex < 0)
            {
                // A missing first or detail subject ends the add silently, with no message and no
                // reset.
                return;
            }

            int firstId = Convert.ToInt32(cbFirst.SelectedValue);
            int secondId = Convert.ToInt32(cbSecond.SelectedValue);

            // Only one row with first-subject id 7 or 8 is allowed. cp stays nonzero until that
            // row is deleted, so any later row with either id is refused.
            if ((firstId == 7 || firstId == 8) && cp != 0)
            {
                MessageBox.Show("不支持多次配钞或转账!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            bool isCash = false;

            // The first 7/8 row records its id in cp and its side in isIn. PrintMethod uses both
            // to choose a report.
            if (firstId == 7 || firstId ==8 )
            {
                isCash = true;
                cp = firstId;
                isIn = boolvalue;
            }
            // AllowUserToAddRows is false, so no placeholder row follows the new one, and Count -
            // 1 is always the row just added.
            xDataGrid1.Rows.Add(1);
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["firstSubjectId"].Value = firstId;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["firstSubjectName"].Value = cbFirst.Text;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["secondSubjectId"].Value = secondId;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["secondSubjectName"].Value = cbSecond.Text;
            // Only one of the two amount cells gets the amount. Example: debit with 100 stores
            // borrow = 100 and lend = 0, while credit with 100 stores borrow = 0 and lend = 100.
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["borrow"].Value = boolvalue ? money.Value : 0;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["lend"].Value = boolvalue ? 0 : money.Value;
            xDataGrid1.Rows[xDataGrid1.Rows.Count - 1].Cells["isCash"].Value = isCash;
            // Clears the amount and all three selections so that the next entry starts empty.
            Reset();
        }

        /// <summary>
        /// Returns the inputs to their unselected state. The first-subject and side handlers are
        /// detached around the change so that clearing does not reload the detail list.
        /// </summary>
        private void Reset()
        {
            money.Value = 0;
            money.Visible = true;
            cbFirst.SelectedIndexChanged -= cbFirst_SelectedIndexChanged;
            cbFirst.SelectedIndex = -1;
            cbFirst.SelectedIndexChanged += cbFirst_SelectedIndexChanged;
            cbSecond.SelectedIndexChanged -= cbSecond_SelectedIndexChanged;
            cbSecond.SelectedIndex = -1;
            cbSecond.SelectedIndexChanged -= cbSecond_SelectedIndexChanged;
            xComboBox3.SelectedIndexChanged -= xComboBox3_SelectedIndexChanged;
            xComboBox3.SelectedIndex = -1;
            xComboBox3.SelectedIndexChanged += xComboBox3_SelectedIndexChanged;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (xDataGrid1.SelectedRows != null && xDataGrid1.SelectedRows.Count > 0)
            {
                // isCash holds a bool, and Convert.ToInt32(true) is 1. Removing the 7/8 row
                // therefore clears cp, which allows a new 7/8 row to be added.
                if (Convert.ToInt32(xDataGrid1.SelectedRows[0].Cells["isCash"].Value) == 1)//当为配钞或转账时
                {
                    cp = 0;
                }

                // Only the first selected row is removed, even when several rows are selected.
                xDataGrid1.Rows.RemoveAt(xDataGrid1.SelectedRows[0].Index);
            }
        }


        /// <summary>
        /// Gathers every problem as lines of one message. An empty result means the form can print.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sbr = new StringBuilder();

            decimal sumMoney = 0;

            // Printing requires the password box to equal this exact literal.
            if (string.IsNullOrEmpty(txtPassword.Text) || !txtPassword.Text.Equals("MASTER_PASSWORD_PLACEHOLDER"))
            {
                sbr.Append("此处需要终极密码，请联系开发人员\r\n");
            }
            if (xDataGrid1.Rows.Count == 0)
            {
                sbr.Append("未添加任何条目！\r\n");
            }
            //判断借贷相互否
            decimal sum = 0;
            // Debits must balance credits. Example: one row with borrow 100 and one with lend 100
            // gives sum 0 and sumMoney 100, which passes. Borrow 100 with lend 80 leaves sum 20,
            // which fails.
            foreach (DataGridViewRow row in xDataGrid1.Rows)
            {
                sum += Convert.ToDecimal(row.Cells["borrow"].Value);
                sum -= Convert.ToDecimal(row.Cells["lend"].Value);
                //计算转账总额
                sumMoney += Convert.ToDecimal(row.Cells["borrow"].Value);
            }
            if (sum != 0)
            {
                sbr.Append("借方总额与贷方总额不相等\r\n");
            }
            // An empty grid, or rows holding only zero amounts, also trip this rule.
            if (sumMoney == 0)
            {
                sbr.Append("转账总金额不可为0!\r\n");
            }

            return sbr.ToString();
        }

        /// <summary>
        /// Reports success without saving anything.
        /// </summary>
        protected override int SubmitForAdd()
        {
            return 1;
        }

        /// <summary>
        /// The total printed is the sum of the borrow column, which equals the lend total once
        /// Check has passed. The strs argument is not read.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            decimal sum = 0;
            int j = 0;
            for (; j < xDataGrid1.Rows.Count; j++)
            {
                sum += Convert.ToDecimal(xDataGrid1.Rows[j].Cells["borrow"].Value);
            }

            bool isRush = IsRush.Checked;

            // Reversal negates the total. Example: a borrow total of 250 prints as -250.
            if (isRush)
            {
                sum = 0 - sum;
            }


            // Any exception while building or showing the report makes the method return false.
            try
            {
                using (PrintForm p = new PrintForm())
                {
                    string no = "补打票据";
                    // With no 7/8 row, the Move report gets one numbered parameter set per grid
                    // row, indexed from 0.
                    if (cp == 0)//若没有钞
                    {
                        p.Report.ReportPath = "Rdlc\\Move.rdlc";

                        List<ReportParameter> plist = new List<ReportParameter>();
                        plist.Add(new ReportParameter("date", Session.ServerTime.ToShortDateString()));
                        plist.Add(new ReportParameter("no", no));
                        plist.Add(new ReportParameter("abstractMemo", txtMemo.Text));
                        plist.Add(new ReportParameter("money", Core.Framework.Convert.FormatNum(sum, true, false)));
                        plist.Add(new ReportParameter("bigCapital", Core.Framework.Convert.ToCapital(sum)));
                        j = 0;
                        for (j = 0; j < xDataGrid1.Rows.Count; j++)
                        {
                            // Only rows 0 through 4 are printed. On reaching a sixth row, the
                            // warning is shown once and the loop stops.
                            if (j > 4)
                            {
                                MessageBox.Show("条目数量过多，超出一页部分不予打印!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                break;
                            }
                            plist.Add(new ReportParameter("first" + j, xDataGrid1.Rows[j].Cells["firstSubjectName"].Value.ToString()));
                            plist.Add(new ReportParameter("second" + j, xDataGrid1.Rows[j].Cells["secondSubjectName"].Value.ToString()));
                            // A row with a zero borrow amount is treated as a credit row, so each
                            // printed row supplies either borrowN or lendN, never both.
                            if (Convert.ToDecimal(xDataGrid1.Rows[j].Cells["borrow"].Value) != 0)
                            {
                                if (isRush)
                                {
                                    // Reversal only prefixes "-" to the cell text; the stored
                                    // value is left unchanged.
                                    plist.Add(new ReportParameter("borrow" + j, "-" + xDataGrid1.Rows[j].Cells["borrow"].Value.ToString()));
                                }
                                else
                                {
                                    plist.Add(new ReportParameter("borrow" + j, xDataGrid1.Rows[j].Cells["borrow"].Value.ToString()));
                                }
                            }
                            else
                            {
                                if (isRush)
                                {
                                    plist.Add(new ReportParameter("lend" + j, "-" + xDataGrid1.Rows[j].Cells["lend"].Value.ToString()));
                                }
                                else
                                {
                                    plist.Add(new ReportParameter("lend" + j, xDataGrid1.Rows[j].Cells["lend"].Value.ToString()));
                                }
                            }
                        }
                        p.Report.SetParameters(plist.ToArray());
                    }

                    else if (isIn)
                    {
                        // Exactly one row has id 7 or 8 whenever cp is nonzero, so the remaining
                        // rows number Rows.Count - 1.
                        int count = xDataGrid1.Rows.Count - 1;//减去第一行
                        // Example: 8 rows give count 7, which is capped to 5 along with a warning.
                        // 6 rows give count 5 with no warning.
                        if (xDataGrid1.Rows.Count > 6)//第一行科目子集是现金，不计算在内
                        {
                            count = 5;
                            MessageBox.Show("条目数量过多，超出一页部分不予打印!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }
                        int[] list = new int[count];
                        decimal[] values = new decimal[count];
                        j = 0;
                        foreach (DataGridViewRow drow in xDataGrid1.Rows)
                        {
                            // The 7/8 row is skipped, so list and values hold only the other rows,
                            // in grid order.
                            if (Convert.ToInt32(drow.Cells["firstSubjectId"].Value) == 7 || Convert.ToInt32(drow.Cells["firstSubjectId"].Value) == 8)
                            {
                                continue;
                            }
                            list[j] = Convert.ToInt32(drow.Cells["secondSubjectId"].Value);

                            if (isRush)
                            {
                                // When the 7/8 row is a debit, the other rows are credits, so
                                // their lend amounts are printed, negated when reversing.
                                values[j] = 0 - Convert.ToDecimal(drow.Cells["lend"].Value);
                            }
                            else
                            {
                                values[j] = Convert.ToDecimal(drow.Cells["lend"].Value);
                            }
                            j++;
                            // Stops once count rows are filled. Without this stop, the capped
                            // arrays would overflow when there are more than 5 other rows.
                            if (j >= count)
                            {
                                break;
                            }
                        }
                        p.Report.ReportPath = "Rdlc\\In.rdlc";

                        // The recorded id 7 or 8 is passed through so the In report knows which of
                        // the two subjects the 7/8 row used.
                        if (cp == 7)
                        {
                            p.SetNormalInParam(7, txtMemo.Text, list, values, sum, no, Session.ServerTime.ToShortDateString());
                        }
                        else
                        {
                            p.SetNormalInParam(8, txtMemo.Text, list, values, sum, no, Session.ServerTime.ToShortDateString());
                        }
                    }
                    else
                    {
                        // When the 7/8 row is a credit, the other rows' borrow amounts are printed
                        // on the Out report, with the same skipping and the same cap of 5.
                        int count = xDataGrid1.Rows.Count - 1;//减去第一行
                        if (xDataGrid1.Rows.Count > 6)//第一行科目子集是现金，不计算在内
                        {
                            count = 5;
                            MessageBox.Show("条目数量过多，超出一页部分不予打印!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }
                        int[] list = new int[count];
                        decimal[] values = new decimal[list.Length];
                        j = 0;
                        foreach (DataGridViewRow drow in xDataGrid1.Rows)
                        {
                            if (Convert.ToInt32(drow.Cells["firstSubjectId"].Value) == 7 || Convert.ToInt32(drow.Cells["firstSubjectId"].Value) == 8)
                            {
                                continue;
                            }
                            list[j] = Convert.ToInt32(drow.Cells["secondSubjectId"].Value);

                            if (isRush)
                            {
                                values[j] = 0 - Convert.ToDecimal(drow.Cells["borrow"].Value);
                            }
                            else
                            {
                                values[j] = Convert.ToDecimal(drow.Cells["borrow"].Value);
                            }

                            j++;
                            if (j >= count)
                            {
                                break;
                            }
                        }
                        p.Report.ReportPath = "Rdlc\\Out.rdlc";
                        if (cp == 7)
                        {
                            p.SetNormalOutParam(7, txtMemo.Text, list, values, sum, no, Session.ServerTime.ToShortDateString());
                        }
                        else
                        {
                            p.SetNormalOutParam(8, txtMemo.Text, list, values, sum, no, Session.ServerTime.ToShortDateString());
                        }
                    }
                    // Parameters must be set before the refresh. The dialog blocks until it is
                    // closed, and the using block then disposes the form.
                    p.RefreshReport();
                    p.ShowDialog();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Forwards to the side-selection handler, which has an empty body. The checkbox state
        /// matters only when PrintMethod reads it.
        /// </summary>
        private void IsRush_CheckedChanged(object sender, EventArgs e)
        {
            xComboBox3_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Prints only when Check returns an empty string. Otherwise all of its messages are shown
        /// together in one box.
        /// </summary>
        private void print_Click(object sender, EventArgs e)
        {
            string error = this.Check();
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error);
            }
            else
            {
                PrintMethod(null);
            }
        }
        
      

    }
}
