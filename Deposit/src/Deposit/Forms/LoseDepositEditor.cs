/*
 * A counter dialog where the clerk looks up a customer's accounts by personal ID, picks a card
 * bound to the current operator and takes a password from the PIN pad. The write button then runs
 * the whole loss in order: validation, loss slip, confirmation, card write, optional read-back,
 * registration through DemandDepositCtrl.LoseDeposit and the passbook page. The controls
 * themselves are the only shared state: the account and card text chosen here are reused by every
 * later service call and both reports. The account lookup must run before the write button, or the
 * account check fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using Core.Ctrl;
using com.calvelia.account.contract;
using com.calvelia.core.model;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using com.calvelia.deposit.contract;
using System.Text;
using BaseBussiness.Mdl;

namespace Deposit.Forms
{
    /// <summary>
    /// Counter form for reporting a lost passbook. It checks the input, prints the loss slip,
    /// writes the magnetic card, registers the loss, then prints the pending passbook lines.
    /// </summary>
    public class LoseDepositEditor : Form
    {
        /// <summary>
        /// Holds designer components and is disposed with the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Filled only by the personal-ID lookup. Its displayed Text is the account number passed
        /// to the loss registration and to both print routines.
        /// </summary>
        private XComboBox accountNo;
        /// <summary>
        /// Bound on load to the operator's cards. Its Text is what gets written to and read back
        /// from the magnetic card, while its Value is what the retyped number must match.
        /// </summary>
        private XComboBox card;
        /// <summary>
        /// Pressing Return here runs the same lookup as the query link.
        /// </summary>
        private XTextBox personalId;
        private XLabel xLabel7;
        private XTextBox xTextBox2;
        /// <summary>
        /// First password, filled from the PIN pad whenever the box gains focus rather than by
        /// typing.
        /// </summary>
        private XTextBox xTextBox1;
        private XLabel xLabel6;
        private XButton btnWrite;
        private XTextBox repeatCard;
        /// <summary>
        /// Status label, updated after a failed card write or a successful loss.
        /// </summary>
        private XLabel txtStart;
        private XLabel xLabel5;
        private XLabel xLabel8;
        private XLabel xLabel4;
        private XLabel xLabel3;
        private XLabel xLabel1;
        private XLabel query;
        /// <summary>
        /// Must be non-empty to pass validation. Its text is printed on the loss slip.
        /// </summary>
        private XTextBox reason;
        private XLabel xLabel2;

        public LoseDepositEditor()
        {
            InitializeComponent();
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
        /// Besides layout, this wires the form's five handlers: Load, the query link's Click,
        /// Return in the ID box, Enter on the first password box and the write button's Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.accountNo = new XComboBox();
            this.card = new XComboBox();
            this.personalId = new XTextBox();
            this.xLabel7 = new XLabel();
            this.xTextBox2 = new XTextBox();
            this.xTextBox1 = new XTextBox();
            this.xLabel6 = new XLabel();
            this.btnWrite = new XButton();
            this.repeatCard = new XTextBox();
            this.txtStart = new XLabel();
            this.xLabel5 = new XLabel();
            this.xLabel8 = new XLabel();
            this.xLabel4 = new XLabel();
            this.xLabel3 = new XLabel();
            this.xLabel1 = new XLabel();
            this.query = new XLabel();
            this.reason = new XTextBox();
            this.xLabel2 = new XLabel();
            this.SuspendLayout();
            // 
            // accountNo
            // 
            this.accountNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.accountNo.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.FormattingEnabled = true;
            this.accountNo.Location = new Point(138, 75);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new Size(288, 28);
            this.accountNo.TabIndex = 48;
            // 
            // card
            // 
            this.card.DropDownStyle = ComboBoxStyle.DropDownList;
            this.card.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.card.FormattingEnabled = true;
            this.card.Location = new Point(138, 231);
            this.card.Name = "card";
            this.card.Size = new Size(288, 28);
            this.card.TabIndex = 47;
            // 
            // personalId
            // 
            this.personalId.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new Point(138, 26);
            this.personalId.Name = "personalId";
            this.personalId.Size = new Size(243, 27);
            this.personalId.TabIndex = 0;
            this.personalId.KeyUp += new KeyEventHandler(this.personalId_KeyUp);
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new Point(55, 382);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new Size(69, 20);
            this.xLabel7.TabIndex = 44;
            this.xLabel7.Text = "重复密码";
            // 
            // xTextBox2
            // 
            this.xTextBox2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox2.Location = new Point(138, 379);
            this.xTextBox2.Name = "xTextBox2";
            this.xTextBox2.Size = new Size(288, 27);
            this.xTextBox2.TabIndex = 3;
            this.xTextBox2.UseSystemPasswordChar = true;
            // 
            // xTextBox1
            // 
            this.xTextBox1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new Point(138, 330);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new Size(288, 27);
            this.xTextBox1.TabIndex = 2;
            this.xTextBox1.UseSystemPasswordChar = true;
            this.xTextBox1.Enter += new EventHandler(this.password0_Enter);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new Point(55, 333);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new Size(69, 20);
            this.xLabel6.TabIndex = 41;
            this.xLabel6.Text = "设置密码";
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnWrite.Location = new Point(351, 423);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new Size(75, 30);
            this.btnWrite.TabIndex = 4;
            this.btnWrite.Text = "刷磁";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            // 
            // repeatCard
            // 
            this.repeatCard.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.repeatCard.Location = new Point(138, 281);
            this.repeatCard.Name = "repeatCard";
            this.repeatCard.Size = new Size(288, 27);
            this.repeatCard.TabIndex = 1;
            // 
            // txtStart
            // 
            this.txtStart.AutoSize = true;
            this.txtStart.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.Location = new Point(134, 428);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new Size(54, 20);
            this.txtStart.TabIndex = 38;
            this.txtStart.Text = "未刷磁";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new Point(55, 428);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new Size(69, 20);
            this.xLabel5.TabIndex = 37;
            this.xLabel5.Text = "磁卡状态";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new Point(55, 284);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new Size(69, 20);
            this.xLabel8.TabIndex = 36;
            this.xLabel8.Text = "重复卡号";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new Point(85, 234);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new Size(39, 20);
            this.xLabel4.TabIndex = 35;
            this.xLabel4.Text = "卡号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new Point(85, 78);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new Size(39, 20);
            this.xLabel3.TabIndex = 34;
            this.xLabel3.Text = "账户";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new Point(55, 29);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new Size(69, 20);
            this.xLabel1.TabIndex = 33;
            this.xLabel1.Text = "身份证号";
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new Font("微软雅黑", 11F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = SystemColors.HotTrack;
            this.query.Location = new Point(387, 29);
            this.query.Name = "query";
            this.query.Size = new Size(39, 20);
            this.query.TabIndex = 49;
            this.query.Text = "查询";
            this.query.Click += new EventHandler(this.query_Click);
            // 
            // reason
            // 
            this.reason.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reason.Location = new Point(138, 120);
            this.reason.Multiline = true;
            this.reason.Name = "reason";
            this.reason.Size = new Size(288, 92);
            this.reason.TabIndex = 50;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new Point(55, 123);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new Size(69, 20);
            this.xLabel2.TabIndex = 51;
            this.xLabel2.Text = "挂失理由";
            // 
            // LoseDepositEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 481);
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
            this.Name = "LoseDepositEditor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "存折挂失";
            this.Load += new EventHandler(this.LoseDeposit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
       
        /// <summary>
        /// Fills the card list for the current operator. If the list is empty nothing is selected,
        /// so the later check reports that no card was chosen.
        /// </summary>
        private void LoseDeposit_Load(object sender, EventArgs e)
        {
            List<BindComboMdl> list = ServiceUtil.GetService<IAccountServlet>
                ("Account").DepositQueryBandVoucherCode(Session.ConnCode, Session.OperCode);
            // The list is bound before the member names are set. An empty list leaves
            // SelectedIndex at -1.
            card.DataSource = list;
            card.DisplayMember = "Text";
            card.ValueMember = "Value";

            if (list.Count > 0)
            {
                card.SelectedIndex = 0;
            }
        }
        private void xButton1_Click(object sender, EventArgs e)
        {

            List<BindComboMdl> list1 = ServiceUtil.GetService<IAccountServlet>
               ("Account").DepositQueryBandAccountNo(Session.ConnCode, personalId.Text);
            accountNo.DisplayMember = "Text";
            accountNo.ValueMember = "Value";

        }

        /// <summary>
        /// The clerk must have run the lookup, typed a reason, retyped the card number and entered
        /// matching passwords before anything is printed or written.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // Each failed check adds one line. All lines are shown together in one message box,
            // and nothing is printed or written.
            if (accountNo.SelectedIndex == -1)
            {
                sb.Append("请填写正确身份证号，并选择一个可用账户\r\n");
            }
            if (string .IsNullOrEmpty( reason.Text))
            {
                sb.Append("请填写挂失原因\r\n");
            }
            
            if (card.SelectedIndex == -1)
            {
                sb.Append("请选择一个可用卡号\r\n");
            }
            // The retyped number is compared with the selected card's Value, not its displayed
            // Text.
            if (card.SelectedItem != null && !repeatCard.Text.Equals(card.SelectedValue.ToString()))
            {
                sb.Append("请重复股金证号\r\n");
            }
            if (string.IsNullOrEmpty(xTextBox1.Text))
            {
                sb.Append("请输入密码\r\n");
            }
            // Two empty boxes count as equal here, so an empty password is reported only once, by
            // the check above.
            if (!xTextBox1.Text.Equals(xTextBox2.Text))
            {
                sb.Append("两次输入密码不一致\r\n");
            }
            string s = sb.ToString();
            if (!string.IsNullOrEmpty(s))
            {
                MessageBox.Show(s);
                return;
            }
            // The loss slip is printed before the clerk confirms, so cancelling at the next prompt
            // still leaves a printed slip.
            PrintMethod();

            if (MessageBox.Show("确认挂失", "确认挂失", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // The loss is registered only after the card write succeeds. If read-back is chosen,
            // the card must also read back exactly card.Text; otherwise nothing is registered and
            // the form stays open.
            if (CardUtil.WriteCard(card.Text))
            {
                if (MessageBox.Show("是否进行读卡验证", "读卡验证", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    String  ss = CardUtil.ReadCard();
                    if (ss.Equals(card.Text))
                    {
                        RememberCardInfo();
                    }
                }
                else
                {
                    RememberCardInfo();
                }
            }
            else
            {
                // The status label and message box report the failure. Nothing is registered, and
                // the clerk can press the button again after the slip has already been printed
                // once.
                txtStart.Text = "刷磁未成功";
                MessageBox.Show("刷磁未成功");
            }
        }
        /// <summary>
        /// Sends the card text, personal ID, first password and account text to the loss
        /// registration. On success the passbook page is offered before the form closes, so
        /// PrintAfter still reads the live control values.
        /// </summary>
        private void RememberCardInfo()
        {

            // A result of zero or less leaves the form open without any message.
            int i = Deposit.Ctrl.DemandDepositCtrl.LoseDeposit(card.Text, personalId.Text, xTextBox1.Text, accountNo.Text);
            if (i > 0)
            {
                txtStart.Text = "开户成功";
                ViewMethod.ShowAlertForm("开户成功");

                PrintAfter();
                Close();
            }
            
        }
        /// <summary>
        /// Each lookup replaces the account list outright. When no rows come back, SelectedIndex
        /// stays at -1, and the write button then asks for a correct ID and account.
        /// </summary>
        private void query_Click(object sender, EventArgs e)
        {
            List<BindComboMdl> list = ServiceUtil.GetService<IAccountServlet>
                   ("Account").DepositQueryBandAccountNo(Session.ConnCode, personalId.Text);
            accountNo.DataSource = list;
            accountNo.DisplayMember = "Text";
            accountNo.ValueMember = "Value";

            // The first account is selected, and focus moves on, only when the lookup returned at
            // least one row.
            if (list.Count > 0)
                accountNo.SelectedIndex = 0;

            if (list.Count > 0)
                repeatCard.Focus();


        }

        /// <summary>
        /// KeyData includes modifier keys, so Shift+Return or Ctrl+Return does not start the
        /// lookup.
        /// </summary>
        private void personalId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                query_Click(sender, e);
            }
        }

        /// <summary>
        /// DoEvents lets the form repaint around the blocking PIN pad calls.
        /// </summary>
        private void password0_Enter(object sender, EventArgs e)
        {
            Application.DoEvents();
            // If the pad returns nothing, the second prompt is skipped and focus stays in this
            // box.
            xTextBox1.Text = PasswordBoardUtil.GetPassword();
            Application.DoEvents();
            if (!string.IsNullOrEmpty(xTextBox1.Text))
            {
                xTextBox2.Focus();
                Application.DoEvents();
                // The second PIN pad entry goes into the repeat box and is compared with the
                // first.
                xTextBox2.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                if (!xTextBox2.Text.Equals(xTextBox1.Text))
                {
                    // On a mismatch both boxes are cleared and focus leaves the password box.
                    // Entering it again fires Enter and prompts the PIN pad anew.
                    xTextBox1.Text = string.Empty;
                    xTextBox2.Text = string.Empty;
                    MessageBox.Show("两次密码不一致");
                    repeatCard.Focus();
                }
                else if (!string.IsNullOrEmpty(xTextBox1.Text))
                {
                    ViewMethod.ShowAlertForm("密码一致，可以刷磁");
                }
            }

        }
        #region 打印 上下
        
        /// <summary>
        /// Any failure while building or showing the slip is swallowed, and the result is always
        /// true.
        /// </summary>
        protected bool PrintMethod()
        {
            // Because failures are swallowed, a slip that never appeared does not stop the
            // confirmation prompt that follows.
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\LoseDeposit.rdlc";

                    // The customer's name is fetched from the account service by personal ID just
                    // for the slip. The other values come straight from the form.
                    form.SetNormalLoseDepositParam(accountNo.Text ,
                        ServiceUtil.GetService<IAccountServlet>("Account").GetNameByPersonalId(Session.ConnCode ,personalId .Text),
                        Session.OperCode ,
                        card.Text ,
                        personalId.Text ,
                        reason .Text);
                   
                    form.RefreshReport();
                    // The dialog is modal, so the confirmation prompt appears only after the slip
                    // window is closed.
                    form.ShowDialog();
                }
               
            }
            catch
            {
            }
            return true;
        }

        protected void PrintAfter()
        {
            // Cancelling skips the whole page, and no pending lines are marked as printed.
            if (System.Windows.Forms.MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {

            }
            else
            {
                try
                {
                    using (PrintForm form = new PrintForm())
                    {
                        // The configured number of rows per passbook page, read from the code
                        // table.
                        int itemnum = CodeCtrl.GetCodeValueForInt("print_num");
                        // The page always holds exactly print_num rows. Slots past the pending
                        // lines stay blank.
                        List<RowsForPage> rows = new List<RowsForPage>();

                        for (int i = 0; i < itemnum; i++)
                        {
                            rows.Add(new RowsForPage());
                        }

                        // The account's lines not yet printed, plus the stored remainder that the
                        // running balance starts from.
                        var query = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoNotPrint(Session.ConnCode, accountNo.Text);
                        double last = ServiceUtil.GetService<I41Servlet>("Deposit41").Get41RemainForReprint(Session.ConnCode, accountNo.Text);
                        // j stays 0, so pending line i always fills row i.
                        int j = 0;
                        int num = itemnum;
                        // At most print_num pending lines are laid out on one page.
                        int c = query.Count > num ? num : query.Count;
                        for (int i = 0; i < c; i++)
                        {
                            // Running balance starting from the stored remainder. For example,
                            // 100.00 with InMoney 50 and OutMoney 20 gives 130.00 on that row.
                            last += query[i].InMoney;
                            last -= query[i].OutMoney;

                            // The date is printed as a two-digit year, month and day.
                            rows[i + j].Date = System.Convert.ToDateTime(query[i].OperDate).ToString("yy/MM/dd");
                            // The amount column shows the net movement, InMoney minus OutMoney,
                            // rounded to two places.
                            rows[i + j].Money = Core.Framework.Convert.FormatNum(Math.Round(System.Convert.ToDecimal(query[i].InMoney - query[i].OutMoney), 2), true, false);
                            rows[i + j].Remain = Core.Framework.Convert.FormatNum(Math.Round(System.Convert.ToDecimal(last), 2), true, false);
                            rows[i + j].AbstractMemo = query[i].AbstractMemo;
                            rows[i + j].OperName = query[i].OperName;
                            rows[i + j].BusinessNo = query[i].BusinessNo;
                        }
                        // Exactly c lines are marked as printed, and this happens before the page
                        // is displayed.
                        int ok = ServiceUtil.GetService<I41Servlet>("Deposit41").UpdatePrintStateTrueAndPrintNum(Session.ConnCode, accountNo.Text, card.Text, c);

                        // A negative result aborts before the page is shown, and the catch below
                        // reports it.
                        if (ok < 0)
                        {
                            throw new Exception("Update Fail");
                        }

                        // The data source name "Rows" must match the dataset name used inside
                        // InPage.rdlc.
                        form.Report.DataSources.Add(new ReportDataSource("Rows", rows));
                        form.Report.ReportPath = "Rdlc\\InPage.rdlc";
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                }
                catch
                {
                    // Any exception in this block, including the update failure above, ends here
                    // with a message, and no page is shown.
                    MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
                }
            }

        }
        #endregion
       
    }
}
