/*
 * A Windows form for handing vouchers over to another operator. The user picks a voucher kind, and
 * the grid lists the current operator's vouchers of that kind in state 26. Choosing an item in the
 * combo box runs xComboBox1_SelectedIndexChanged, which maps the item text to a kind number and
 * then calls DataBind or DataReset. The transfer button reads Code and Stat from the selected
 * rows, builds parallel lists and passes them to VoucherCtrl.GiveVouchersTo. It reports success
 * only when the returned count equals the number of codes sent. The click handler looks up two
 * grid columns by name, so those names must match InitializeComponent.
 */
namespace SomeBusiness.Forms {
    using Convert = System.Convert;
    using System;
    using Core.Framework;
    using com.calvelia.basebusiness.contract;
    using com.calvelia.basebusiness.model;
    using System.Collections.Generic;
    using Core.Forms;
    using System.Windows.Forms;
    using SomeBusiness.Ctrl;
    
    
    /// <summary>
    /// Layout is a toolbar on top, then a selector panel, then a grid that fills the remaining
    /// space.
    /// </summary>
    public class VoucherChangeGetOper : Core.Forms.MasterForm {

        /// <summary>
        /// Gives the grid its design-time VoucherMdl schema; DataBind and DataReset later assign
        /// the grid's DataSource directly.
        /// </summary>
        private System.Windows.Forms.BindingSource voucherMdlBindingSource;

        private System.Windows.Forms.DataGridViewTextBoxColumn buyTimeDataGridViewTextBoxColumn;

        private Core.Controls.XDataGrid xDataGrid1;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Panel panel2;

        private Core.Controls.XComboBox xComboBox1;

        private Core.Controls.XLabel xLabel1;

        private System.Windows.Forms.ToolStrip toolStrip1;

        private System.Windows.Forms.ToolStripButton ChangeGetOper;

        /// <summary>
        /// Read by name in ChangeGetOper_Click to collect voucher codes, so its Name must not
        /// change.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;

        /// <summary>
        /// Hidden in the grid but still read per row to decide which selected vouchers qualify.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn statDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn statNameDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn kindDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn kindNameDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn buyTimeDataGridViewTextBoxColumn1;

        private System.Windows.Forms.DataGridViewTextBoxColumn buyOperCodeDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn getTimeDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn getOperCodeDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn useTimeDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn usePersonalIdDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn useOperCodeDataGridViewTextBoxColumn;

        /// <summary>
        /// Owns the binding source and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the combo box starts with no selection, so the grid shows
        /// nothing until a kind is picked.
        /// </summary>
        public VoucherChangeGetOper() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Resolves the service registered as "Voucher" on every call, so each selection re-queries
        /// rather than filtering cached rows.
        /// </summary>
        private void DataBind(int kind) {
            IVoucherServlet voucherSer = ServiceUtil.GetService<IVoucherServlet>("Voucher");
            // Lists vouchers in state 26 of the given kind whose receiving operator is the current
            // session operator, which is the same state the transfer later requires.
            List<VoucherMdl> result = voucherSer.QueryVoucherByStateAndKindAndGetOperCode(Session.ConnCode, 26, kind, Session.OperCode);
            this.xDataGrid1.DataSource = result;
        }

        /// <summary>
        /// Drops the data source but keeps the columns, since AutoGenerateColumns is off.
        /// </summary>
        private void DataReset() {
            this.xDataGrid1.DataSource = null;
        }

        /// <summary>
        /// For example, picking 存折 calls DataBind(18); any other text clears the grid.
        /// </summary>
        private void xComboBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The kind numbers are tied to the exact combo item texts; renaming an item without
            // changing this comparison leaves the grid empty.
            if (this.xComboBox1.Text == "股金证") {
                this.DataBind(17);
            } else if (this.xComboBox1.Text == "存折") {
                this.DataBind(18);
            } else if (this.xComboBox1.Text == "定期存单") {
                this.DataBind(91);
            } else {
                this.DataReset();
            }
        }

        /// <summary>
        /// The permission dialog is disposed by the using block once the transfer attempt finishes.
        /// </summary>
        private void ChangeGetOper_Click(object sender, System.EventArgs e) {
            // Nothing happens without a selection or if authorization is cancelled.
            if (this.xDataGrid1.SelectedRows != null && this.xDataGrid1.SelectedRows.Count > 0) {
                using (PermissionForm permissionForm = new PermissionForm()) {
                    if (permissionForm.ShowDialog() == DialogResult.OK) {
                        // The receiving operator is whoever authorizes in the permission dialog,
                        // not the operator logged into this session.
                        string operCode = permissionForm.result.Code;
                        List<string> codeList = new List<string>();
                        List<string> operCodeList = new List<string>();

                        foreach (DataGridViewRow dataGridViewRow in this.xDataGrid1.SelectedRows) {
                            // Only rows whose hidden Stat column equals 26 are handed over; other
                            // selected rows are silently skipped, so the success count can be
                            // lower than the number of rows selected. Stat must stay a grid column
                            // named exactly "statDataGridViewTextBoxColumn" or this lookup throws.
                            if (Convert.ToInt32(dataGridViewRow.Cells["statDataGridViewTextBoxColumn"].Value) == 26) {
                                codeList.Add(dataGridViewRow.Cells["codeDataGridViewTextBoxColumn"].Value.ToString());
                                // One entry per code: the two lists are parallel, index by index,
                                // so every voucher goes to the same authorized operator.
                                operCodeList.Add(operCode);
                            }
                        }

                        // Example: three rows selected, two with Stat 26, gives two codes, so
                        // success needs a result of exactly 2. Any shortfall shows the failure box
                        // and leaves the grid unchanged.
                        int result = VoucherCtrl.GiveVouchersTo(codeList, operCodeList);
                        // Success means every collected code was moved. If nothing qualified, both
                        // counts are zero and this still reports success with a count of 0.
                        if (result == codeList.Count) {
                            ViewMethod.ShowAlertForm("成功调换" + result + "本凭证");
                            // Clearing the grid forces the operator to pick a kind again before
                            // the moved vouchers could be selected a second time.
                            this.DataReset();
                        } else {
                            System.Windows.Forms.MessageBox.Show("调换失败");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases container-held components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with full-row selection, so SelectedRows always holds whole
        /// voucher records.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoucherChangeGetOper));
            this.buyTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.voucherMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ChangeGetOper = new System.Windows.Forms.ToolStripButton();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyTimeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.useTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usePersonalIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.useOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherMdlBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buyTimeDataGridViewTextBoxColumn
            // 
            this.buyTimeDataGridViewTextBoxColumn.DataPropertyName = "BuyTime";
            this.buyTimeDataGridViewTextBoxColumn.HeaderText = "购入时间";
            this.buyTimeDataGridViewTextBoxColumn.Name = "buyTimeDataGridViewTextBoxColumn";
            this.buyTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.statDataGridViewTextBoxColumn,
            this.statNameDataGridViewTextBoxColumn,
            this.kindDataGridViewTextBoxColumn,
            this.kindNameDataGridViewTextBoxColumn,
            this.buyTimeDataGridViewTextBoxColumn1,
            this.buyOperCodeDataGridViewTextBoxColumn,
            this.getTimeDataGridViewTextBoxColumn,
            this.getOperCodeDataGridViewTextBoxColumn,
            this.useTimeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.usePersonalIdDataGridViewTextBoxColumn,
            this.useOperCodeDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.voucherMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(876, 501);
            this.xDataGrid1.TabIndex = 4;
            // 
            // voucherMdlBindingSource
            // 
            this.voucherMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.VoucherMdl);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(876, 583);
            this.panel1.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.xDataGrid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 82);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(876, 501);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.xComboBox1);
            this.panel2.Controls.Add(this.xLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(876, 82);
            this.panel2.TabIndex = 0;
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Items.AddRange(new object[] {
            "股金证",
            "存折",
            "定期存单"});
            this.xComboBox1.Location = new System.Drawing.Point(120, 31);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(135, 28);
            this.xComboBox1.TabIndex = 1;
            this.xComboBox1.SelectedIndexChanged += new System.EventHandler(this.xComboBox1_SelectedIndexChanged);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(32, 34);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "凭证种类";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChangeGetOper});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(876, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ChangeGetOper
            // 
            this.ChangeGetOper.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ChangeGetOper.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ChangeGetOper.Image = ((System.Drawing.Image)(resources.GetObject("ChangeGetOper.Image")));
            this.ChangeGetOper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChangeGetOper.Name = "ChangeGetOper";
            this.ChangeGetOper.Size = new System.Drawing.Size(48, 22);
            this.ChangeGetOper.Text = "调换至";
            this.ChangeGetOper.Click += new System.EventHandler(this.ChangeGetOper_Click);
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "编码";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // statDataGridViewTextBoxColumn
            // 
            this.statDataGridViewTextBoxColumn.DataPropertyName = "Stat";
            this.statDataGridViewTextBoxColumn.HeaderText = "Stat";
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
            this.kindDataGridViewTextBoxColumn.HeaderText = "Kind";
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
            // buyTimeDataGridViewTextBoxColumn1
            // 
            this.buyTimeDataGridViewTextBoxColumn1.DataPropertyName = "BuyTime";
            this.buyTimeDataGridViewTextBoxColumn1.HeaderText = "购入时间";
            this.buyTimeDataGridViewTextBoxColumn1.Name = "buyTimeDataGridViewTextBoxColumn1";
            this.buyTimeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // buyOperCodeDataGridViewTextBoxColumn
            // 
            this.buyOperCodeDataGridViewTextBoxColumn.DataPropertyName = "BuyOperCode";
            this.buyOperCodeDataGridViewTextBoxColumn.HeaderText = "购买人";
            this.buyOperCodeDataGridViewTextBoxColumn.Name = "buyOperCodeDataGridViewTextBoxColumn";
            this.buyOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // getTimeDataGridViewTextBoxColumn
            // 
            this.getTimeDataGridViewTextBoxColumn.DataPropertyName = "GetTime";
            this.getTimeDataGridViewTextBoxColumn.HeaderText = "领用时间";
            this.getTimeDataGridViewTextBoxColumn.Name = "getTimeDataGridViewTextBoxColumn";
            this.getTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // getOperCodeDataGridViewTextBoxColumn
            // 
            this.getOperCodeDataGridViewTextBoxColumn.DataPropertyName = "GetOperCode";
            this.getOperCodeDataGridViewTextBoxColumn.HeaderText = "领用人";
            this.getOperCodeDataGridViewTextBoxColumn.Name = "getOperCodeDataGridViewTextBoxColumn";
            this.getOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // useTimeDataGridViewTextBoxColumn
            // 
            this.useTimeDataGridViewTextBoxColumn.DataPropertyName = "UseTime";
            this.useTimeDataGridViewTextBoxColumn.HeaderText = "UseTime";
            this.useTimeDataGridViewTextBoxColumn.Name = "useTimeDataGridViewTextBoxColumn";
            this.useTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.useTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Visible = false;
            // 
            // usePersonalIdDataGridViewTextBoxColumn
            // 
            this.usePersonalIdDataGridViewTextBoxColumn.DataPropertyName = "UsePersonalId";
            this.usePersonalIdDataGridViewTextBoxColumn.HeaderText = "UsePersonalId";
            this.usePersonalIdDataGridViewTextBoxColumn.Name = "usePersonalIdDataGridViewTextBoxColumn";
            this.usePersonalIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.usePersonalIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // useOperCodeDataGridViewTextBoxColumn
            // 
            this.useOperCodeDataGridViewTextBoxColumn.DataPropertyName = "UseOperCode";
            this.useOperCodeDataGridViewTextBoxColumn.HeaderText = "UseOperCode";
            this.useOperCodeDataGridViewTextBoxColumn.Name = "useOperCodeDataGridViewTextBoxColumn";
            this.useOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.useOperCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // VoucherChangeGetOper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 608);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "VoucherChangeGetOper";
            this.Text = "VoucherChangeGetOper";
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherMdlBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
