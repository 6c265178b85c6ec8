/*
 * Runs a desk form that records the loss of a share certificate. An account is found from an ID
 * number, a card number is chosen from a list loaded at startup, and a PIN is read twice from a
 * keypad. btnWrite_Click checks every input together, prints the loss slip, asks for confirmation,
 * writes the card and can read it back. RememberCardInfo then records the loss through
 * ShareCapitalCtrl. On success, PrintAfter prints the unprinted passbook rows and marks them
 * printed, and the form closes. Each later step reads the account, card and PIN straight from the
 * controls, so their state at write time is what gets recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using BaseBussiness.Forms;
using BaseBussiness.Mdl;
using com.calvelia.account.contract;
using com.calvelia.associator.contract;
using com.calvelia.core.model;
using com.calvelia.sharecapital.contract;
using com.calvelia.sharecapital.model;
using Core.Framework;
using Core.Ctrl;
using ShareCapital.Ctrl;

namespace ShareCapital.Forms
{
    /// <summary>
    /// Desk form for reporting a lost share certificate. It finds accounts by ID number, checks the
    /// inputs, prints the loss slip, writes the card, records the loss and prints passbook rows.
    /// </summary>
    public class LoseShareCapitalAccountEditor : Form
    {
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XTextBox xTextBox2;
        private Core.Controls.XTextBox xTextBox1;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XButton btnWrite;
        private Core.Controls.XTextBox repeatCard;
        private Core.Controls.XLabel txtStart;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XTextBox personalId;
        private Core.Controls.XComboBox card;
        private Core.Controls.XComboBox accountNo;
        private Core.Controls.XLabel query;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XTextBox reason;

        /// <summary>
        /// In the code shown this container is never assigned, so Dispose skips it and only the
        /// base class disposes the controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers for Load, the query label, Enter in the ID box,
        /// the write button and focus on the first PIN box. By TabIndex, tabbing goes from the ID
        /// box to the repeated card number and then into the first PIN box, which starts a keypad
        /// read.
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xTextBox2 = new Core.Controls.XTextBox();
            this.xTextBox1 = new Core.Controls.XTextBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.btnWrite = new Core.Controls.XButton();
            this.repeatCard = new Core.Controls.XTextBox();
            this.txtStart = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.personalId = new Core.Controls.XTextBox();
            this.card = new Core.Controls.XComboBox();
            this.accountNo = new Core.Controls.XComboBox();
            this.query = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.reason = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(58, 28);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "身份证号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(88, 77);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "账户";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(88, 234);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "卡号";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(58, 382);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 26;
            this.xLabel7.Text = "重复密码";
            // 
            // xTextBox2
            // 
            this.xTextBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox2.Location = new System.Drawing.Point(141, 379);
            this.xTextBox2.Name = "xTextBox2";
            this.xTextBox2.Size = new System.Drawing.Size(288, 27);
            this.xTextBox2.TabIndex = 3;
            this.xTextBox2.UseSystemPasswordChar = true;
            // 
            // xTextBox1
            // 
            this.xTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(141, 330);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new System.Drawing.Size(288, 27);
            this.xTextBox1.TabIndex = 2;
            this.xTextBox1.UseSystemPasswordChar = true;
            this.xTextBox1.Enter += new System.EventHandler(this.password0_Enter);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(58, 333);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 23;
            this.xLabel6.Text = "设置密码";
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWrite.Location = new System.Drawing.Point(354, 423);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 30);
            this.btnWrite.TabIndex = 4;
            this.btnWrite.Text = "刷磁";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // repeatCard
            // 
            this.repeatCard.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.repeatCard.Location = new System.Drawing.Point(141, 281);
            this.repeatCard.Name = "repeatCard";
            this.repeatCard.Size = new System.Drawing.Size(288, 27);
            this.repeatCard.TabIndex = 1;
            // 
            // txtStart
            // 
            this.txtStart.AutoSize = true;
            this.txtStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.Location = new System.Drawing.Point(137, 428);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(54, 20);
            this.txtStart.TabIndex = 20;
            this.txtStart.Text = "未刷磁";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(58, 428);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 19;
            this.xLabel5.Text = "磁卡状态";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(28, 284);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(99, 20);
            this.xLabel8.TabIndex = 18;
            this.xLabel8.Text = "重复股金证号";
            // 
            // personalId
            // 
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(141, 25);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(243, 27);
            this.personalId.TabIndex = 0;
            this.personalId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.personalId_KeyUp);
            // 
            // card
            // 
            this.card.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.card.FormattingEnabled = true;
            this.card.Location = new System.Drawing.Point(141, 231);
            this.card.Name = "card";
            this.card.Size = new System.Drawing.Size(288, 28);
            this.card.TabIndex = 31;
            // 
            // accountNo
            // 
            this.accountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.FormattingEnabled = true;
            this.accountNo.Location = new System.Drawing.Point(141, 74);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new System.Drawing.Size(288, 28);
            this.accountNo.TabIndex = 32;
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.query.Location = new System.Drawing.Point(390, 28);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(39, 20);
            this.query.TabIndex = 33;
            this.query.Text = "查询";
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(58, 124);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 53;
            this.xLabel2.Text = "挂失理由";
            // 
            // reason
            // 
            this.reason.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reason.Location = new System.Drawing.Point(141, 121);
            this.reason.Multiline = true;
            this.reason.Name = "reason";
            this.reason.Size = new System.Drawing.Size(288, 92);
            this.reason.TabIndex = 52;
            // 
            // LoseShareCapitalAccountEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 475);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.reason);
            this.Controls.Add(this.query);
            this.Controls.Add(this.accountNo);
            this.Controls.Add(this.card);
            this.Controls.Add(this.personalId);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xTextBox2);
            this.Controls.Add(this.xTextBox1);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.repeatCard);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Name = "LoseShareCapitalAccountEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "股金证挂失";
            this.Load += new System.EventHandler(this.LoseShareCapitalAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LoseShareCapitalAccountEditor() 
        {
            InitializeComponent();
        }

        private void LoseShareCapitalAccount_Load(object sender, EventArgs e)
        {
            // The card list is loaded once, when the form opens, using the connection and operator
            // codes. Each item has a Text and a Value.
            List<BindComboMdl> voucherCode = ServiceUtil.GetService<IAssociatorServlet>("Associator").QueryBandVoucherCode(Session.ConnCode,Session.OperCode);
            // DataSource is set before DisplayMember and ValueMember, as in query_Click.
            card.DataSource = voucherCode;
            card.DisplayMember = "Text";
            card.ValueMember = "Value";
            // With no card numbers, SelectedIndex stays -1 and btnWrite reports that no card is
            // chosen.
            if (voucherCode.Count > 0)
            {
                card.SelectedIndex = 0;
            }
             
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The steps run in a fixed order: validate, print the slip, confirm, write the card,
        /// optionally read it back, then record. Cancelling the confirmation stops before anything
        /// is written to the card or recorded.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            // Every failed check adds its own line, so the operator sees all problems at once.
            // Nothing is printed or written while any message exists.
            if (accountNo.SelectedIndex == -1)
            {
                sb.Append("请填写正确身份证号，并选择一个可用账户\r\n");
            }
            if (string.IsNullOrEmpty(reason.Text))
            {
                sb.Append("请填写挂失原因\r\n");
            }
            if (card.SelectedIndex == -1)
            {
                sb.Append("请选择一个可用卡号\r\n");
            }
           
            // SelectedItem is checked first so SelectedValue is never read with nothing selected.
            // The repeated number must equal the value exactly.
            if (card.SelectedItem != null && !repeatCard.Text.Equals(card.SelectedValue.ToString()))
            {
                // The card is written and recorded with card.Text, but the repeated number is
                // compared with card.SelectedValue. If an item's Text and Value differ, the
                // operator must type the Value.
                sb.Append("请重复股金证号\r\n");
            }
            if (string.IsNullOrEmpty(xTextBox1.Text))
            {
                sb.Append("请输入密码\r\n");
            }
            // This also catches a blank second box when the first is filled.
            if (!xTextBox1.Text.Equals(xTextBox2.Text))
            {
                sb.Append("两次输入密码不一致\r\n");
            }
            string msg = sb.ToString();
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                return;
            }
            // The slip prints before the confirmation, so it prints even if the operator then
            // cancels.
            PrintMethod();
            if (MessageBox.Show("确认挂失", "确认挂失", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                // The card is written with the shown card text, and the read-back later compares
                // against the same text.
                if (CardUtil.WriteCard(card.Text))
                {
                    DialogResult dr = MessageBox.Show("是否进行读卡验证", "读卡验证", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        String voucher = CardUtil.ReadCard();
                        // The loss is recorded only if the card reads back the same text;
                        // otherwise the form stays open.
                        if (voucher.Equals(card.Text))
                        {
                            RememberCardInfo();
                        }
                    }
                    else
                    {
                        // Skipping verification records the loss straight after a successful
                        // write.
                        RememberCardInfo();
                    }
                }
                else
                {
                    // By this point the slip has already printed, but nothing is recorded. The
                    // operator can press the button again, which prints the slip again.
                    txtStart.Text = "刷磁未成功";
                    MessageBox.Show("刷磁未成功");
                }
            }
        }
        /// <summary>
        /// The loss is recorded with the shown card text, the ID number, the first PIN box and the
        /// shown account number, all read from the controls at this moment.
        /// </summary>
        private void RememberCardInfo()
        {
            // A count above zero is success; passbook printing and Close run only then.
            int count = ShareCapitalCtrl.LoseShareCapital(card.Text, personalId.Text, xTextBox1.Text, accountNo.Text);
            if (count > 0)
            {
                txtStart.Text = "开户成功";
                ViewMethod.ShowAlertForm("开户成功");
                PrintAfter();
                // Close runs after PrintAfter returns, whether passbook printing was cancelled or
                // failed. PrintAfter handles its own errors with a message.
                Close();
            }
            else
            {
                MessageBox.Show("挂失失败");
            }
        }
        /// <summary>
        /// Each query replaces the whole account list. If no accounts come back for the ID,
        /// SelectedIndex stays -1 and btnWrite_Click rejects the form.
        /// </summary>
        private void query_Click(object sender, EventArgs e)
        {
           // ValueMember is Text, so SelectedValue equals the shown account number. Later calls
           // use accountNo.Text.
           accountNo.DataSource= ServiceUtil.GetService<IAccountServlet>("Account").ShareCapitalQueryBandAccountNo(Session.ConnCode, personalId.Text);
            accountNo.DisplayMember = "Text";
            accountNo.ValueMember = "Text";
        }

        /// <summary>
        /// Pressing Enter in the ID box runs the same lookup as clicking the query label.
        /// </summary>
        private void personalId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                query_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs each time the first PIN box gains focus. DoEvents lets the boxes repaint between
        /// keypad reads. An empty first PIN skips the repeat read.
        /// </summary>
        private void password0_Enter(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Whatever the keypad returns replaces any text already in the box, so each new entry
            // into this box starts the PIN over.
            xTextBox1.Text = PasswordBoardUtil.GetPassword();
            Application.DoEvents();
            if (!string.IsNullOrEmpty(xTextBox1.Text))
            {
                xTextBox2.Focus();
                Application.DoEvents();
                xTextBox2.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                if (!xTextBox2.Text.Equals(xTextBox1.Text))
                {
                    // Both boxes are cleared so that btnWrite_Click's empty-PIN and match checks
                    // fail until a fresh pair is entered.
                    xTextBox1.Text = string.Empty;
                    xTextBox2.Text = string.Empty;
                    MessageBox.Show("两次密码不一致");
                    // Focus moves away so that entering the first box again starts a new keypad
                    // read.
                    repeatCard.Focus();
                }
                else
                {
                    if (!string.IsNullOrEmpty(xTextBox1.Text))
                    {
                        ViewMethod.ShowAlertForm("密码一致，可以刷磁");
                    }
                }
            }
            
        }
        /// <summary>
        /// Any exception from the name lookup, setting up the report or showing it is caught
        /// without a message. The method returns true in every case, and btnWrite_Click ignores
        /// that result anyway.
        /// </summary>
        protected bool PrintMethod()
        {
            try
            {
                using (PrintForm printForm = new PrintForm())
                {
                    printForm.Report.ReportPath = @"Rdlc\LoseShare.rdlc";
                    // The holder's name is looked up from the ID number at print time. The other
                    // slip fields come from the account, card, reason and ID controls and the
                    // session's operator code.
                    printForm.SetNormalLoseShareParam(accountNo.Text,ServiceUtil.GetService<IAccountServlet>("Account").GetNameByPersonalId(Session.ConnCode,personalId.Text), Session.OperCode,card.Text,personalId.Text,reason.Text);
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
            }
            return true;
        }
        protected void PrintAfter()
        {
            // Cancelling here skips both printing and marking rows as printed, so those rows stay
            // in the unprinted query for a later run.
            if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            try
            {
                using (PrintForm printForm = new PrintForm())
                {
                    // The list is filled with print_num empty rows so the report always gets a
                    // full page. For example, print_num 20 with 3 logs gives 3 filled rows and 17
                    // blank ones.
                    int rowPerPage = CodeCtrl.GetCodeValueForInt("print_num");

                    List<RowsForPage> outForPage = new List<RowsForPage>();
                    for (int i = 0; i < rowPerPage; i++)
                    {
                        outForPage.Add(new RowsForPage());
                    }
                    // This returns the account's rows that are not yet printed. The loop below
                    // walks them in the order returned, so the running balance depends on that
                    // order.
                    List<SharcapitalForPrintMdl> shareCapitalTransLogs = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").QueryNotPrintRows(Session.ConnCode, accountNo.Text);
                    // The balance starts from the remainder before the unprinted rows and moves row by row. For
                    // example, 100 + 50 − 0 = 150, then 150 + 0 − 20 = 130, each rounded to 2
                    // places.
                    double latestRemain=ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetRemainMoneyByAccountNo(Session.ConnCode, accountNo.Text) - shareCapitalTransLogs.Sum(l => l.InMoney - l.OutMoney);
                    
                    int modIndex = 0;
                    int startGiveNotice = rowPerPage;
                    // At most one page of rows is filled, starting at the top since modIndex is 0.
                    int endGiveNotice = shareCapitalTransLogs.Count > startGiveNotice ? startGiveNotice : shareCapitalTransLogs.Count;//第几行结束

                    for (int i = 0; i < endGiveNotice; i++)
                    {
                        // Only the balance column changes from row to row. Money is written as "0"
                        // and the memo text is fixed for every row.
                        latestRemain += shareCapitalTransLogs[i].InMoney;
                        latestRemain -= shareCapitalTransLogs[i].OutMoney;
                        // OperDate must be convertible to a date, or the whole print falls into
                        // the catch. For example, a date in 2024 on the 5th of March prints as
                        // 24/03/05.
                        outForPage[i + modIndex].Date = System.Convert.ToDateTime(shareCapitalTransLogs[i].OperDate).ToString("yy/MM/dd");
                        outForPage[i + modIndex].Money = "0";
                        outForPage[i + modIndex].Remain = Core.Framework.Convert.FormatNum(decimal.Round(System.Convert.ToDecimal(latestRemain), 2), true, false);
                        outForPage[i + modIndex].AbstractMemo = "余额";
                        outForPage[i + modIndex].OperName = shareCapitalTransLogs[i].OperName;
                        outForPage[i + modIndex].BusinessNo = shareCapitalTransLogs[i].BusinessNo;
                    }
                    // The print state is updated before the report is shown. A negative result
                    // goes to the catch, and the page is not shown.
                    int issu = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").UpdatePrintStateTrueAndPrintNum(Session.ConnCode, accountNo.Text,card.Text, endGiveNotice);
                    if (issu < 0)
                    {
                        throw new Exception("Update Fail");
                    }
                    // The data source name must match the dataset name in InPage.rdlc, or the
                    // report shows no rows.
                    printForm.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Rows", outForPage));
                    printForm.Report.ReportPath = @"Rdlc\InPage.rdlc";
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
                // Every failure lands here, whether from a service call, date conversion, the
                // "Update Fail" throw or the report. If it happens after
                // UpdatePrintStateTrueAndPrintNum succeeded, the rows are already marked printed
                // even though no page was shown.
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }
    }
}
