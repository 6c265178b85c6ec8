/*
 * Records a cash deposit into a customer's current account. The teller selects a customer, by card
 * or by identity lookup, counts the cash, and picks an introducer. The selected customer and the
 * balance read when it was chosen are stored in fields, and Check, PrintMethod, SubmitForAdd and
 * PrintAfter all read them. PrintMethod stores the receipt numbers in fields, and SubmitForAdd
 * sends those fields, so PrintMethod must run first for them to hold this deposit's values.
 * PrintAfter then prints the account's unprinted rows onto the passbook page, starting where the
 * last print stopped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Core.Controls;
using Core.Ctrl;
using Core.Framework;

using com.calvelia.core.contract;
using com.calvelia.common.contract;
using com.calvelia.deposit.contract;

using com.calvelia.core.model;
using BaseBussiness.Mdl;
using Core.Forms;

namespace Deposit.Forms {
    /// <summary>
    /// The fields below are shared between the override steps, so a customer or receipt number from
    /// one step is still there in the next.
    /// </summary>
    public class CurrentDepositForm : EditForm {
        private XGroupBox xGroupBox1;
        private XLabel xLabel3;
        private XLabel xLabel2;
        private XLabel xLabel1;
        private XLabel xLabel4;
        private XLabel xLabel5;
        private XLabel txtPersonalId;
        private XLabel txtMoney;
        private XLabel txtName;
        private XLabel txtCardNo;
        /// <summary>
        /// Set up so that zero is not accepted. Its Value is the deposited amount, and its Result
        /// goes unchanged to In41.
        /// </summary>
        private CashBoxControl cashBox;
        private XLabel xLabel6;
        private XLabel xLabel7;
        /// <summary>
        /// DropDownList style means the teller can only choose a bound item and cannot type free
        /// text.
        /// </summary>
        private XComboBox cbIntroductor;
        /// <summary>
        /// Clickable label that opens the identity lookup. xLabel6 opens the card lookup.
        /// </summary>
        private XLabel pPersonal;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ends by bringing each control to the front with SetChildIndex 0, so the last one moved
        /// is topmost.
        /// </summary>
        private void InitializeComponent() {
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.pPersonal = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XLabel();
            this.txtMoney = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel7 = new Core.Controls.XLabel();
            this.cbIntroductor = new Core.Controls.XComboBox();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(405, 252);
            this.btnSubmit.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(486, 252);
            this.btnCancel.TabIndex = 2;
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.pPersonal);
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.txtPersonalId);
            this.xGroupBox1.Controls.Add(this.txtMoney);
            this.xGroupBox1.Controls.Add(this.txtName);
            this.xGroupBox1.Controls.Add(this.txtCardNo);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(23, 25);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(538, 147);
            this.xGroupBox1.TabIndex = 3;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "信息";
            // 
            // pPersonal
            // 
            this.pPersonal.AutoSize = true;
            this.pPersonal.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pPersonal.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.pPersonal.Location = new System.Drawing.Point(473, 61);
            this.pPersonal.Name = "pPersonal";
            this.pPersonal.Size = new System.Drawing.Size(39, 20);
            this.pPersonal.TabIndex = 16;
            this.pPersonal.Text = "身份";
            this.pPersonal.Click += new System.EventHandler(this.pPersonal_Click);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.xLabel6.Location = new System.Drawing.Point(473, 41);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 9;
            this.xLabel6.Text = "划卡";
            this.xLabel6.Click += new System.EventHandler(this.xLabel6_Click);
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.AutoSize = true;
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(341, 95);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(16, 20);
            this.txtPersonalId.TabIndex = 8;
            this.txtPersonalId.Text = "?";
            // 
            // txtMoney
            // 
            this.txtMoney.AutoSize = true;
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Location = new System.Drawing.Point(341, 41);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(16, 20);
            this.txtMoney.TabIndex = 7;
            this.txtMoney.Text = "?";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(81, 95);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(16, 20);
            this.txtName.TabIndex = 6;
            this.txtName.Text = "?";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AutoSize = true;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(81, 41);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(16, 20);
            this.txtCardNo.TabIndex = 5;
            this.txtCardNo.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(269, 95);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "身份证号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(36, 95);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "姓名";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(269, 41);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "余额";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(36, 41);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "卡号";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(292, 197);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(54, 20);
            this.xLabel5.TabIndex = 3;
            this.xLabel5.Text = "发生额";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(356, 190);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(186, 34);
            this.cashBox.TabIndex = 4;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(44, 197);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(54, 20);
            this.xLabel7.TabIndex = 5;
            this.xLabel7.Text = "介绍人";
            // 
            // cbIntroductor
            // 
            this.cbIntroductor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntroductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIntroductor.FormattingEnabled = true;
            this.cbIntroductor.Location = new System.Drawing.Point(108, 194);
            this.cbIntroductor.Name = "cbIntroductor";
            this.cbIntroductor.Size = new System.Drawing.Size(122, 28);
            this.cbIntroductor.TabIndex = 6;
            // 
            // CurrentDepositForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 309);
            this.Controls.Add(this.cbIntroductor);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.cashBox);
            this.Name = "CurrentDepositForm";
            this.Text = "活期存入";
            this.Load += new System.EventHandler(this.CurrentDepositForm_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.cbIntroductor, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Data
        /// <summary>
        /// 储蓄员
        /// </summary>
        public SimpleEmployeeMdl associator = null;
        /// <summary>
        /// 存储余额
        /// </summary>
        public decimal money = 0;
        /// <summary>
        /// Together with businessNum and businessNo, written by PrintMethod and sent by
        /// SubmitForAdd. They keep their last values until PrintMethod runs again.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Holds the value from GetBusinessSeq. SubmitForAdd increments the field in place, so
        /// afterwards it is one above the number printed in paperNo.
        /// </summary>
        private int businessNum;
        private string businessNo;

        #endregion
        public CurrentDepositForm() {
            InitializeComponent();
        }

        private void CurrentDepositForm_Load(object sender, EventArgs e) {
            //绑定专管员下拉框自
            cbIntroductor.DataSource = ServiceUtil.GetService<IEmployeeServlet>("Employee").QueryBindComboEmployee(Session.ConnCode);
            // The bound items must expose Text and Value properties. SubmitForAdd later reads
            // Value through SelectedValue as the introducer code.
            cbIntroductor.DisplayMember = "Text";
            cbIntroductor.ValueMember = "Value";
            // No introducer is preselected, so Check forces the teller to pick one.
            cbIntroductor.SelectedIndex = -1;
        }

        /// <summary>
        /// Returns one line per failed check, and an empty string when every check passes. Only the
        /// cash box and the introducer combo get a visual error state; a missing customer adds a
        /// message but marks no control.
        /// </summary>
        protected override string Check() {
            StringBuilder result = new StringBuilder();
            bool valid = true;
            bool isSuccess = cashBox.IsSuccess;
            if (!isSuccess) {
                result.Append("请正确配钞.\r\n");
                valid = false;
            }
            // The cash box's error state reflects only the cash check.
            cashBox.Valid = valid;

            isSuccess = associator != null;
            if (!isSuccess) {
                result.Append("请划卡\r\n");
            }
            // Reset so the introducer check sets the combo's state on its own result, not the cash
            // box's.
            valid = true;

            isSuccess = cbIntroductor.SelectedIndex >= 0;
            if (!isSuccess) {
                result.Append("请选择介绍人\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(this.cbIntroductor, valid);

            return result.ToString();
        }

        /// <summary>
        /// The introducer value is read directly, so SelectedIndex must be at least 0, which Check
        /// requires. paperNo, businessNum and businessNo are set only in PrintMethod. The
        /// pre-increment sends businessNum + 1, one more than the number inside paperNo.
        /// </summary>
        protected override int SubmitForAdd() {
            int result = 0;
            // The amount is converted from decimal to double for the call. The description text is
            // fixed.
            result = ServiceUtil.GetService<I41Servlet>("Deposit41").In41(
                Session.ConnCode, 
                associator.AccountNo, 
                "存入", 
                System.Convert.ToDouble(cashBox.Value), 
                cbIntroductor.SelectedValue.ToString(), 
                Session.OperCode, 
                cashBox.Result,
                paperNo,
                ++businessNum,
                businessNo);
            // Passes through whatever In41 returns, without checking it.
            return result;
        }
        /// <summary>
        /// Returns false when no sequence is issued or the cash is not positive. Any exception is
        /// swallowed and false is returned.
        /// </summary>
        protected override bool PrintMethod(params string[] strs) {
            try {
                // Both the sequence and the deposit number are requested before the amount is
                // checked below, so a non-positive amount returns false after they have been
                // fetched.
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0) {
                    return false;
                }
                // The sequence is left-padded to at least three digits and never cut. Operator
                // "A01" with 7 gives "A01007"; with 1234 it gives "A011234".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                businessNo = ServiceUtil.GetService<I41Servlet>("Deposit41").GetDeposit41Seq(Session.ConnCode);
                using (BaseBussiness.Forms.PrintForm printer = new BaseBussiness.Forms.PrintForm()) {
                    string PrintName = string.Empty;
                    decimal outMoney = cashBox.Value;
                    if (cashBox.Value <= 0) {
                        return false;
                    }
                    // The printed new balance is the deposit plus the balance read when the
                    // customer was chosen. A balance of 100 and a deposit of 50 print 150.
                    printer.Report.ReportPath = "Rdlc\\CurrentIn.rdlc";
                    printer.SetNormalCurrentInParam(businessNo, 13, Session.CompanyName,
                        associator.AccountNo, Session.OperCode, associator.Name, outMoney, outMoney + money,
                        paperNo, associator.AssociatorCode);
                    printer.RefreshReport();
                    // Blocks until the preview is closed. The using block then disposes the print
                    // form.
                    printer.ShowDialog();
                }
            } catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs only if the teller confirms the passbook printer is ready; otherwise nothing is
        /// printed or updated.
        /// </summary>
        protected override void PrintAfter() {
            //插入打印状态
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) {
                return;
            }

            try {
                using (BaseBussiness.Forms.PrintForm printer = new BaseBussiness.Forms.PrintForm()) {
                    //获得本次打印位置
                    //查询该账号的打印位置

                    int ThisPrintNum = ServiceUtil.GetService<I41Servlet>("Deposit41").Get41PrintNum(Session.ConnCode, associator.CardNo);
                    // The number of rows on a passbook page, read from the code table. Page is
                    // filled with that many blank rows, so rows before StartRow, and any after the
                    // last transaction, print empty.
                    int PageCount = CodeCtrl.GetCodeValueForInt("print_num");
                    List<BaseBussiness.Mdl.RowsForPage> Page = new List<BaseBussiness.Mdl.RowsForPage>();
                    for (int i = 0; i < PageCount; i++) {
                        Page.Add(new BaseBussiness.Mdl.RowsForPage());
                    }
                    // Detail41 holds the rows not yet printed, in the order the service returns
                    // them. OldPrint holds the rows already printed and is used only to seed the
                    // balance.
                    List<com.calvelia.deposit.model._41ForPrintMdl> Detail41 = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoNotPrint(Session.ConnCode, associator.AccountNo);
                    List<com.calvelia.deposit.model._41ForRemainMdl> OldPrint = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoForPrint(Session.ConnCode, associator.AccountNo);
                    // The running balance starts from the net of the rows already printed (in
                    // minus out). Each new row then adds to it.
                    double Remain = 0;
                    foreach (com.calvelia.deposit.model._41ForRemainMdl _41 in OldPrint) {
                        Remain += _41.InMoney;
                        Remain -= _41.OutMoney;
                    }
                    // Printing resumes on the passbook page where the last run stopped. With
                    // PageCount 20 and ThisPrintNum 45, it starts at row 5 with 15 rows free. If
                    // PageCount is 0, this divides by zero and drops into the catch.
                    int StartRow = ThisPrintNum % PageCount;
                    int PrintCount = PageCount - ThisPrintNum % PageCount;
                    // MaxRow caps printing at the rows free on this page. With 15 free and 20
                    // unprinted, 15 print and the message appears. Because of this cap, i +
                    // StartRow stays below PageCount.
                    int MaxRow = (Detail41.Count > PrintCount) ? PrintCount : (Detail41.Count);

                    if (Detail41.Count > PrintCount) {
                        MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");
                    }
                    for (int i = 0; i < MaxRow; ++i) {
                        Remain += Detail41[i].InMoney;
                        Remain -= Detail41[i].OutMoney;
                        // OperDate is converted to a date and printed as two-digit year/month/day.
                        Page[i + StartRow].Date = System.Convert.ToDateTime(Detail41[i].OperDate).ToString("yy/MM/dd");
                        // A row with no inflow shows its outflow with a leading minus.
                        Page[i + StartRow].Money = Detail41[i].InMoney > 0 ? Core.Framework.Convert.FormatNum(Detail41[i].InMoney, false, false) : ("-" + Core.Framework.Convert.FormatNum(Detail41[i].OutMoney, false, false));
                        // Each row shows the running balance after that row is applied, rounded to
                        // two places.
                        Page[i + StartRow].Remain = Core.Framework.Convert.FormatNum(decimal.Round(System.Convert.ToDecimal(Remain), 2), true, false);
                        Page[i + StartRow].AbstractMemo = Detail41[i].AbstractMemo;
                        Page[i + StartRow].OperName = Detail41[i].OperName;
                        Page[i + StartRow].BusinessNo = Detail41[i].BusinessNo;
                    }

                    // The stored print position advances by every unprinted row, including any
                    // beyond this page. It is written before the report is shown, so closing the
                    // dialog without printing still marks the rows printed.
                    int Res = ServiceUtil.GetService<I41Servlet>("Deposit41").UpdatePrintStateTrueAndPrintNum(Session.ConnCode, associator.AccountNo, associator.CardNo, Detail41.Count + ThisPrintNum);
                    if (Res < 0) {
                        throw new Exception("Update Fail");
                    }

                    // The name "Rows" is the dataset name that the report looks up to bind Page.
                    printer.Report.DataSources.Add(
                        new Microsoft.Reporting.WinForms.ReportDataSource("Rows", Page));
                    printer.Report.ReportPath = "Rdlc\\InPage.rdlc";
                    printer.RefreshReport();
                    printer.ShowDialog();
                }
            } catch {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        /// <summary>
        /// A cancelled dialog keeps the customer already chosen. pPersonal_Click clears it instead.
        /// </summary>
        private void xLabel6_Click(object sender, EventArgs e) {
            // The dialog is opened with kind 18, and on OK its result becomes the current
            // customer.
            using (SomeBusiness.Forms.VoucherPermission associatorPermission = new SomeBusiness.Forms.VoucherPermission()) {
                associatorPermission.kind = 18;
                associatorPermission.ShowDialog();
                if (associatorPermission.DialogResult == DialogResult.OK) {
                    associator = associatorPermission.result;
                    txtName.Text = associator.Name;
                    txtCardNo.Text = associator.CardNo;
                    txtPersonalId.Text = associator.PersonalId;
                    // The balance is read once here and kept in money. PrintMethod later uses it
                    // to compute the printed new balance.
                    money = System.Convert.ToDecimal(ServiceUtil.GetService<I41Servlet>("Deposit41").Get41Remain(Session.ConnCode, associator.AccountNo));
                    txtMoney.Text = money.ToString();
                }
            }
        }

        private void pPersonal_Click(object sender, EventArgs e) {
            using (BaseBussiness.Forms.PersonalPermission associatorPermission = new BaseBussiness.Forms.PersonalPermission() { accountType = 18 }) {
                associatorPermission.ShowDialog();
                if (associatorPermission.DialogResult == DialogResult.OK) {
                    associator = associatorPermission.result;
                    txtName.Text = associator.Name;
                    txtCardNo.Text = associator.CardNo;
                    txtPersonalId.Text = associator.PersonalId;
                    money = System.Convert.ToDecimal(ServiceUtil.GetService<I41Servlet>("Deposit41").Get41Remain(Session.ConnCode, associator.AccountNo));
                    txtMoney.Text = money.ToString();
                } else {
                    // Any answer other than OK clears the customer and the balance, so Check then
                    // reports that no customer is selected.
                    associator = null;
                    txtName.Text = "?";
                    txtCardNo.Text = "?";
                    txtPersonalId.Text = "?";
                    money = 0;
                    txtMoney.Text = "?";
                }
            }
        }
    }
}
