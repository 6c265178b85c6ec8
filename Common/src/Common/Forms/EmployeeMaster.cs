/*
 * Shows the employees from EmployeeCtrl in a read-only grid and re-queries them after an editor
 * dialog closes with OK. Add opens an empty EmployeeEditor, and Edit passes the selected row's
 * bound item as Data. Both go through ShowEditor, which disposes the editor after use.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Forms;
using EmployeeCtrl = Common.Ctrl.EmployeeCtrl;

namespace Common.Forms
{
    /// <summary>
    /// 雇员维护：雇员列表，新增或修改雇员
    /// </summary>
    public class EmployeeMaster : MasterForm
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private Core.Controls.XDataGrid xDataGrid1;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewCheckBoxColumn colValid;
        private DataGridViewCheckBoxColumn colLoan;
        private DataGridViewTextBoxColumn colPer;
        private DataGridViewTextBoxColumn colAll;
        private DataGridViewTextBoxColumn colPhone;
        private IContainer components = null;

        public EmployeeMaster()
        {
            InitializeComponent();
        }

        private void EmployeeMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        private void DataBind()
        {
            xDataGrid1.DataSource = EmployeeCtrl.QueryEmployees();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditor(new EmployeeEditor());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no selected row Edit does nothing, and with MultiSelect off, at most one row is
            // ever used.
            if (xDataGrid1.SelectedRows.Count == 0) return;
            ShowEditor(new EmployeeEditor { Data = xDataGrid1.SelectedRows[0].DataBoundItem });
        }

        /// <summary>
        /// The list is re-queried only on OK, so a cancelled edit leaves the grid as it was.
        /// </summary>
        private void ShowEditor(EmployeeEditor editor)
        {
            using (editor)
            {
                if (editor.ShowDialog() == DialogResult.OK)
                    DataBind();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the eight declared columns appear. Each
        /// DataPropertyName must match a property of the rows QueryEmployees returns, or that
        /// column stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLoan = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colName,
            this.colType,
            this.colValid,
            this.colLoan,
            this.colPer,
            this.colAll,
            this.colPhone});
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.MultiSelect = false;
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // columns
            // 
            this.colCode.DataPropertyName = "Code";
            this.colCode.HeaderText = "人员编码";
            this.colCode.Name = "colCode";
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "人员姓名";
            this.colName.Name = "colName";
            this.colType.DataPropertyName = "EmployeeTypeName";
            this.colType.HeaderText = "人员类型";
            this.colType.Name = "colType";
            this.colValid.DataPropertyName = "IsValid";
            this.colValid.HeaderText = "有效性";
            this.colValid.Name = "colValid";
            this.colLoan.DataPropertyName = "LimitLoan";
            this.colLoan.HeaderText = "允许贷款";
            this.colLoan.Name = "colLoan";
            this.colPer.DataPropertyName = "LimitPer";
            this.colPer.HeaderText = "单户放款额度";
            this.colPer.Name = "colPer";
            this.colAll.DataPropertyName = "LimitAll";
            this.colAll.HeaderText = "累计放款额度";
            this.colAll.Name = "colAll";
            this.colPhone.DataPropertyName = "PhoneNo";
            this.colPhone.HeaderText = "电话号码";
            this.colPhone.Name = "colPhone";
            // 
            // EmployeeMaster
            // 
            this.ClientSize = new System.Drawing.Size(850, 400);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EmployeeMaster";
            this.Text = "雇员维护";
            this.Load += new System.EventHandler(this.EmployeeMaster_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
