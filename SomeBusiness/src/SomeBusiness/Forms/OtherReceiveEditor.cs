/*
 * Records an other-receivable entry in a dialog. The user picks a credit subject, types an
 * abstract, sets the amount in the cash box, and may tick IsRush to reverse the entry. Check
 * gathers every validation message into one string and marks each failing control. PrintMethod
 * gets a business sequence from the Core service, builds paperNo from it and shows the report.
 * SubmitForAdd sends the signed amount, paperNo and the incremented sequence to the OtherReceive
 * service.
 */
namespace SomeBusiness.Forms {
    using Convert = System.Convert;

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Core.Forms;
    using BaseBussiness.Ctrl;
    using Core.Framework;
    using com.calvelia.somebusiness.servlet;
    using BaseBussiness.Forms;
    using com.calvelia.core.contract;
    using System.Text;
    using Core.Controls;

    public class OtherReceiveEditor : EditForm {

        private IContainer components = null;

        /// <summary>
        /// Set by PrintMethod from the operator code and the sequence; it stays null until then and
        /// is passed as is to AddOtherReceive.
        /// </summary>
        private string paperNo = null;

        /// <summary>
        /// Holds the sequence from GetBusinessSeq; SubmitForAdd adds one to it before sending.
        /// </summary>
        private int businessNum = 0;

        private XLabel xLabel2;
        private XLabel xLabel3;
        private XTextBox txtAbstract;
        private XLabel xLabel7;
        private XComboBox cbLend;
        private CashBoxControl cashBox;
        private XCheckBox IsRush;
        private XLabel isRushLeb;

        public OtherReceiveEditor() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.cbLend = new Core.Controls.XComboBox();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.IsRush = new Core.Controls.XCheckBox();
            this.isRushLeb = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(258, 169);
            this.btnSubmit.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 169);
            this.btnCancel.TabIndex = 8;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(55, 69);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "摘要";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(55, 116);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "金额";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(109, 66);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(309, 27);
            this.txtAbstract.TabIndex = 3;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(25, 21);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 8;
            this.xLabel7.Text = "贷方科目";
            // 
            // cbLend
            // 
            this.cbLend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLend.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbLend.FormattingEnabled = true;
            this.cbLend.Location = new System.Drawing.Point(109, 18);
            this.cbLend.Name = "cbLend";
            this.cbLend.Size = new System.Drawing.Size(309, 28);
            this.cbLend.TabIndex = 2;
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(125, 109);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(293, 34);
            this.cashBox.TabIndex = 11;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // IsRush
            // 
            this.IsRush.AutoSize = true;
            this.IsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsRush.Location = new System.Drawing.Point(59, 173);
            this.IsRush.Name = "IsRush";
            this.IsRush.Size = new System.Drawing.Size(58, 24);
            this.IsRush.TabIndex = 25;
            this.IsRush.Text = "冲销";
            this.IsRush.UseVisualStyleBackColor = true;
            this.IsRush.CheckedChanged += new System.EventHandler(this.IsRush_CheckedChanged);
            // 
            // isRushLeb
            // 
            this.isRushLeb.AutoSize = true;
            this.isRushLeb.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.isRushLeb.Location = new System.Drawing.Point(105, 116);
            this.isRushLeb.Name = "isRushLeb";
            this.isRushLeb.Size = new System.Drawing.Size(20, 20);
            this.isRushLeb.TabIndex = 26;
            this.isRushLeb.Text = "+";
            // 
            // OtherReceiveEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 211);
            this.Controls.Add(this.isRushLeb);
            this.Controls.Add(this.IsRush);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.cbLend);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Name = "OtherReceiveEditor";
            this.Text = "其他应收款添加";
            this.Load += new System.EventHandler(this.OutOfTableEditor_Load);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.cbLend, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.IsRush, 0);
            this.Controls.SetChildIndex(this.isRushLeb, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override string Check() {

            StringBuilder sb = new StringBuilder();

            // Each check resets valid, so one field's failure only marks its own control.
            bool valid = true;
            if (string.IsNullOrEmpty(this.txtAbstract.Text)) {
                sb.Append("未填写摘要.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(this.txtAbstract, valid);

            valid = true;
            if (this.cbLend.SelectedItem == null) {
                sb.Append("未选择贷方科目\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(this.cbLend, valid);


            valid = true;
            if (!this.cashBox.IsSuccess) {
                sb.Append("请正确配钞.\r\n");
                valid = false;
            }
            this.cashBox.Valid = valid;

            // Only applies to reversed cash entries and appends a message without marking a
            // control; any exception while reading the cash box result is swallowed, which skips
            // this check.
            try {
                if (this.IsRush.Checked && this.cashBox.Result.IsCash && this.cashBox.Value > Session.Money) {
                    sb.Append("现金不足\r\n");
                }
            } catch { }

            // An empty string means every check passed.
            return sb.ToString();

        }

        protected override int SubmitForAdd() {

            // A reversal sends the amount negated, so 150 becomes -150.
            decimal tempVal;
            if (this.IsRush.Checked) {
                tempVal = -this.cashBox.Value;
            } else {
                tempVal = this.cashBox.Value;
            }

            IOtherReceiveServlet receiveSrv = ServiceUtil.GetService<IOtherReceiveServlet>
                    ("OtherReceive");
            // businessNum += 1 both stores and passes the next value: with 7 from PrintMethod the
            // service gets 8; if PrintMethod never ran, paperNo is null and 1 is sent.
            return receiveSrv.AddOtherReceive(Session.ConnCode, this.txtAbstract.Text, Session.OperCode, Convert.ToDouble(tempVal),
                    Convert.ToInt32(this.cbLend.SelectedValue), this.cashBox.Result, this.paperNo, this.businessNum += 1);

        }

        private void OutOfTableEditor_Load(object sender, EventArgs e) {

            // The list is reloaded on each load and left with no selection, so Check reports the
            // subject until the user picks one.
            this.cbLend.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(21);
            this.cbLend.DisplayMember = "name";
            this.cbLend.ValueMember = "Id";
            this.cbLend.SelectedIndex = -1;

        }

        protected override bool PrintMethod(params string[] strs) {
            this.businessNum = ServiceUtil.GetService<ICoreServlet>("Core")
               .GetBusinessSeq(Session.ConnCode, Session.OperCode);
            // A sequence of zero or below returns false before paperNo is changed.
            if (this.businessNum <= 0) {
                return false;
            }
            // PadLeft only widens to three digits: operator A1 with sequence 7 gives A1007, and
            // with 1234 gives A11234.
            this.paperNo = Session.OperCode + this.businessNum.ToString().PadLeft(3, '0');
            try {
                using (PrintForm form = new PrintForm()) {
                    decimal tempVal;
                    if (this.IsRush.Checked) {
                        tempVal = -this.cashBox.Value;
                    } else {
                        tempVal = this.cashBox.Value;
                    }
                    form.Report.ReportPath = "Rdlc\\In.rdlc";
                    // Only the first argument differs between cash and non-cash results.
                    if (this.cashBox.Result.IsCash) {
                        form.SetNormalInParam(7, this.txtAbstract.Text, new int[] { Convert
                           .ToInt32(this.cbLend.SelectedValue) }, new decimal[] { tempVal }, tempVal, this.paperNo,
                           Session.ServerTime.ToShortDateString());
                    } else {
                        form.SetNormalInParam(8, this.txtAbstract.Text, new int[] { Convert
                           .ToInt32(this.cbLend.SelectedValue) }, new decimal[] { tempVal }, tempVal, this.paperNo,
                           Session.ServerTime.ToShortDateString());
                    }
                    form.RefreshReport();
                    form.ShowDialog();
                }
            } catch (Exception) {
                // Any exception from building or showing the report makes printing report failure.
                return false;
            }
            return true;

        }

        /// <summary>
        /// Keeps the sign label and the cash box's IsRush in step with the checkbox.
        /// </summary>
        private void IsRush_CheckedChanged(object sender, EventArgs e) {
            if (this.IsRush.Checked) {
                this.isRushLeb.Text = "-";
                this.cashBox.IsRush = true;
            } else {
                this.isRushLeb.Text = "+";
                this.cashBox.IsRush = false;
            }
        }
    }
}
