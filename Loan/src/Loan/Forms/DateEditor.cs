/*
 * Lets the user look up a loan by account number and move its end date later. Pressing Enter in
 * the account box fetches the loan into the shared loan field, locks the box and fills the
 * read-only labels. Check validates that field and the picked date, and SubmitForAdd writes the
 * new end date with the extension count raised by one. Both read loan, so a successful lookup has
 * to come first.
 */
using Core.Controls;
namespace Loan.Forms
{
    public class DateEditor : Core.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;
        private XGroupBox xGroupBox1;
        private XLabel loanState;
        private XLabel xLabel8;
        private XLabel endTime;
        private XLabel xLabel6;
        private XLabel loanMethod;
        private XLabel xLabel7;
        private XLabel personalId;
        private XLabel loanName;
        private XLabel xLabel2;
        private XLabel xLabel3;
        private XLabel xLabel1;
        private XTextBox accountNo;
        private XLabel goOutNum;
        private XLabel xLabel4;
        private XGroupBox xGroupBox2;
        private XDateTimePicker xDateTimePicker1;
        private XLabel xLabel5;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            xGroupBox1 = new Core.Controls.XGroupBox();
            goOutNum = new Core.Controls.XLabel();
            xLabel4 = new Core.Controls.XLabel();
            loanState = new Core.Controls.XLabel();
            xLabel8 = new Core.Controls.XLabel();
            endTime = new Core.Controls.XLabel();
            xLabel6 = new Core.Controls.XLabel();
            loanMethod = new Core.Controls.XLabel();
            xLabel7 = new Core.Controls.XLabel();
            personalId = new Core.Controls.XLabel();
            loanName = new Core.Controls.XLabel();
            xLabel2 = new Core.Controls.XLabel();
            xLabel3 = new Core.Controls.XLabel();
            xLabel1 = new Core.Controls.XLabel();
            accountNo = new Core.Controls.XTextBox();
            xGroupBox2 = new Core.Controls.XGroupBox();
            xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            xLabel5 = new Core.Controls.XLabel();
            xGroupBox1.SuspendLayout();
            xGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(436, 359);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(517, 359);
            // 
            // xGroupBox1
            // 
            xGroupBox1.Controls.Add(goOutNum);
            xGroupBox1.Controls.Add(xLabel4);
            xGroupBox1.Controls.Add(loanState);
            xGroupBox1.Controls.Add(xLabel8);
            xGroupBox1.Controls.Add(endTime);
            xGroupBox1.Controls.Add(xLabel6);
            xGroupBox1.Controls.Add(loanMethod);
            xGroupBox1.Controls.Add(xLabel7);
            xGroupBox1.Controls.Add(personalId);
            xGroupBox1.Controls.Add(loanName);
            xGroupBox1.Controls.Add(xLabel2);
            xGroupBox1.Controls.Add(xLabel3);
            xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xGroupBox1.Location = new System.Drawing.Point(16, 84);
            xGroupBox1.Name = "xGroupBox1";
            xGroupBox1.Size = new System.Drawing.Size(576, 145);
            xGroupBox1.TabIndex = 10;
            xGroupBox1.TabStop = false;
            xGroupBox1.Text = "合同信息";
            // 
            // goOutNum
            // 
            goOutNum.AutoSize = true;
            goOutNum.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            goOutNum.Location = new System.Drawing.Point(97, 107);
            goOutNum.Name = "goOutNum";
            goOutNum.Size = new System.Drawing.Size(24, 20);
            goOutNum.TabIndex = 21;
            goOutNum.Text = "？";
            // 
            // xLabel4
            // 
            xLabel4.AutoSize = true;
            xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel4.Location = new System.Drawing.Point(6, 107);
            xLabel4.Name = "xLabel4";
            xLabel4.Size = new System.Drawing.Size(69, 20);
            xLabel4.TabIndex = 20;
            xLabel4.Text = "展期次数";
            // 
            // loanState
            // 
            loanState.AutoSize = true;
            loanState.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            loanState.Location = new System.Drawing.Point(376, 72);
            loanState.Name = "loanState";
            loanState.Size = new System.Drawing.Size(16, 20);
            loanState.TabIndex = 17;
            loanState.Text = "?";
            // 
            // xLabel8
            // 
            xLabel8.AutoSize = true;
            xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel8.Location = new System.Drawing.Point(285, 72);
            xLabel8.Name = "xLabel8";
            xLabel8.Size = new System.Drawing.Size(69, 20);
            xLabel8.TabIndex = 16;
            xLabel8.Text = "合同状态";
            // 
            // endTime
            // 
            endTime.AutoSize = true;
            endTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            endTime.Location = new System.Drawing.Point(357, 107);
            endTime.Name = "endTime";
            endTime.Size = new System.Drawing.Size(24, 20);
            endTime.TabIndex = 11;
            endTime.Text = "？";
            // 
            // xLabel6
            // 
            xLabel6.AutoSize = true;
            xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel6.Location = new System.Drawing.Point(285, 107);
            xLabel6.Name = "xLabel6";
            xLabel6.Size = new System.Drawing.Size(69, 20);
            xLabel6.TabIndex = 10;
            xLabel6.Text = "到期日期";
            // 
            // loanMethod
            // 
            loanMethod.AutoSize = true;
            loanMethod.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            loanMethod.Location = new System.Drawing.Point(97, 72);
            loanMethod.Name = "loanMethod";
            loanMethod.Size = new System.Drawing.Size(16, 20);
            loanMethod.TabIndex = 9;
            loanMethod.Text = "?";
            // 
            // xLabel7
            // 
            xLabel7.AutoSize = true;
            xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel7.Location = new System.Drawing.Point(6, 72);
            xLabel7.Name = "xLabel7";
            xLabel7.Size = new System.Drawing.Size(69, 20);
            xLabel7.TabIndex = 8;
            xLabel7.Text = "交易方式";
            // 
            // personalId
            // 
            personalId.AutoSize = true;
            personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            personalId.Location = new System.Drawing.Point(97, 38);
            personalId.Name = "personalId";
            personalId.Size = new System.Drawing.Size(24, 20);
            personalId.TabIndex = 7;
            personalId.Text = "？";
            // 
            // loanName
            // 
            loanName.AutoSize = true;
            loanName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            loanName.Location = new System.Drawing.Point(357, 38);
            loanName.Name = "loanName";
            loanName.Size = new System.Drawing.Size(24, 20);
            loanName.TabIndex = 6;
            loanName.Text = "？";
            // 
            // xLabel2
            // 
            xLabel2.AutoSize = true;
            xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel2.Location = new System.Drawing.Point(285, 38);
            xLabel2.Name = "xLabel2";
            xLabel2.Size = new System.Drawing.Size(54, 20);
            xLabel2.TabIndex = 3;
            xLabel2.Text = "投放金人";
            // 
            // xLabel3
            // 
            xLabel3.AutoSize = true;
            xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel3.Location = new System.Drawing.Point(6, 38);
            xLabel3.Name = "xLabel3";
            xLabel3.Size = new System.Drawing.Size(69, 20);
            xLabel3.TabIndex = 4;
            xLabel3.Text = "身份证号";
            // 
            // xLabel1
            // 
            xLabel1.AutoSize = true;
            xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel1.Location = new System.Drawing.Point(12, 27);
            xLabel1.Name = "xLabel1";
            xLabel1.Size = new System.Drawing.Size(99, 20);
            xLabel1.TabIndex = 9;
            xLabel1.Text = "请输入合同号";
            // 
            // accountNo
            // 
            accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            accountNo.Location = new System.Drawing.Point(117, 24);
            accountNo.Name = "accountNo";
            accountNo.Size = new System.Drawing.Size(193, 27);
            accountNo.TabIndex = 8;
            accountNo.KeyUp += accountNo_KeyUp;
            // 
            // xGroupBox2
            // 
            xGroupBox2.Controls.Add(xDateTimePicker1);
            xGroupBox2.Controls.Add(xLabel5);
            xGroupBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xGroupBox2.Location = new System.Drawing.Point(16, 245);
            xGroupBox2.Name = "xGroupBox2";
            xGroupBox2.Size = new System.Drawing.Size(576, 95);
            xGroupBox2.TabIndex = 11;
            xGroupBox2.TabStop = false;
            xGroupBox2.Text = "展期";
            // 
            // xDateTimePicker1
            // 
            xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xDateTimePicker1.Location = new System.Drawing.Point(81, 34);
            xDateTimePicker1.Name = "xDateTimePicker1";
            xDateTimePicker1.Size = new System.Drawing.Size(168, 27);
            xDateTimePicker1.TabIndex = 1;
            // 
            // xLabel5
            // 
            xLabel5.AutoSize = true;
            xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xLabel5.Location = new System.Drawing.Point(10, 39);
            xLabel5.Name = "xLabel5";
            xLabel5.Size = new System.Drawing.Size(54, 20);
            xLabel5.TabIndex = 0;
            xLabel5.Text = "展期至";
            // 
            // DateEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(637, 404);
            Controls.Add(xGroupBox2);
            Controls.Add(xGroupBox1);
            Controls.Add(xLabel1);
            Controls.Add(accountNo);
            Name = "DateEditor";
            Text = "展期";
            Controls.SetChildIndex(btnSubmit, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(accountNo, 0);
            Controls.SetChildIndex(xLabel1, 0);
            Controls.SetChildIndex(xGroupBox1, 0);
            Controls.SetChildIndex(xGroupBox2, 0);
            xGroupBox1.ResumeLayout(false);
            xGroupBox1.PerformLayout();
            xGroupBox2.ResumeLayout(false);
            xGroupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Stays null until an Enter lookup returns a loan; a failed lookup sets it back to null.
        /// </summary>
        private com.calvelia.loan.model.LoanMdl loan = null;


        public DateEditor() {
            InitializeComponent();
        }

        private void accountNo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyData == System.Windows.Forms.Keys.Enter) {
                loan = Loan.Ctrl.LoanCtrl.GetLoanByAccountNoAndInDate(accountNo.Text.Trim());
                if (loan == null) {
                    System.Windows.Forms.MessageBox.Show("合同不在期内");
                    return;
                }
                // Locking the box keeps the shown fields in step with loan, since nothing here
                // unlocks it again.
                accountNo.Enabled = false;
                personalId.Text = loan.PersonalId;
                loanName.Text = loan.LoanName;
                loanMethod.Text = Core.Ctrl.ConstCtrl.GetNameById(loan.LoanMethod);
                endTime.Text = loan.EndTime.ToString();
                loanState.Text = Core.Ctrl.ConstCtrl.GetNameById(loan.LoanState);
                goOutNum.Text = loan.GoOutNum.ToString();
            }
        }

        protected override string Check() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool result = true;
            if (loan == null || string.IsNullOrEmpty(loan.AccountNo)) {
                sb.Append("请输入合同号\r\n");
                result = false;
            }
            Core.Framework.Validator.ValidateEmptyState(accountNo, result);
            // Reset so the date check reports to its own control regardless of the account check.
            result = true;

            // Compares date parts only. This check is skipped when no loan is loaded, because the
            // first check has already reported that.
            if (loan != null && !Core.Framework.DateUtil.IsLater(Core.Framework.DateUtil.ToDate(xDateTimePicker1.Value), Core.Framework.DateUtil.ToDate(System.Convert.ToDateTime(loan.EndTime)))) {
                sb.Append("请正确选择延期时间.\r\n");
                result = false;
            }
            Core.Framework.Validator.ValidateEmptyState(xDateTimePicker1, result);

            // Empty when both checks pass; otherwise one line per failed check.
            return sb.ToString();
        }

        protected override int SubmitForAdd() {
            // A loan with 2 earlier extensions is saved with 3.
            return Loan.Ctrl.LoanCtrl.UpdateEndTimeByAccountNo(loan.AccountNo, Core.Framework.DateUtil.ToDate(xDateTimePicker1.Value), loan.GoOutNum + 1);
        }
    }
}
