/*
 * Records an incoming remittance. The user picks a bank, then one of that bank's accounts, and
 * enters a summary and an amount; a reversal checkbox flips the amount's sign. Load fills the bank
 * list and shows a remaining total from the remittance service, and choosing a bank reloads the
 * account list. PrintMethod draws a business sequence, builds the voucher number in paperNo and
 * prints the voucher. SubmitForAdd sends paperNo and the sequence plus one, so without a prior
 * print it sends an empty paperNo and sequence 1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseBussiness.Ctrl;
using com.calvelia.basebusiness.contract;
using com.calvelia.conveniencebusiness.contract;
using com.calvelia.core.contract;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public class RemittanceIntEditor : EditForm
    {
        private XLabel isRushLeb;
        private XCheckBox IsRush;
        private XLabel xLabel3;
        private XTextBox Abstract;
        private XLabel hasPlan;
        private XLabel xLabel4;
        private XDecimalBox money;
        private XLabel xLabel5;
        private XComboBox CardNo;
        private XComboBox BankName;
        private XLabel xLabel2;
        private XLabel xLabel1;
        /// <summary>
        /// Voucher number built by PrintMethod and passed to AddIn by SubmitForAdd; it stays empty
        /// until a print gets a positive sequence.
        /// </summary>
        private string paperNo = string.Empty;
        //业务总量2015-4-21
        private int bussinessNum = 0;
        /// <summary>
        /// Filled in the constructor with two items, each opening a modal dialog.
        /// </summary>
        private ContextMenuStrip cms = new ContextMenuStrip();
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the menu is
        /// built.
        /// </summary>
        public RemittanceIntEditor()
        {
            InitializeComponent();
            ToolStripMenuItem itemIn = new ToolStripMenuItem();
            itemIn.Name = "in";
            itemIn.Text = "长期待摊费用录入";
            itemIn.Click += this.ti_Click;
            this.cms.Items.Add(itemIn);

            itemIn = new ToolStripMenuItem();
            itemIn.Name = "out";
            itemIn.Text = "长期待摊费用摊销";
            itemIn.Click += this.ti1_click;
            this.cms.Items.Add(itemIn);
        }

        /// <summary>
        /// Opens the dialog modally and ignores its result, so this handler does not change the
        /// editor's state.
        /// </summary>
        private void ti_Click(object sender, EventArgs e)
        {
            PrepaidExpenseIn create = new PrepaidExpenseIn();
            create.ShowDialog();
        }
        /// <summary>
        /// Opens the dialog modally and ignores its result, like ti_Click.
        /// </summary>
        private void ti1_click(object sender, EventArgs e)
        {
            PrepaidExpenseOut create = new PrepaidExpenseOut();
            create.ShowDialog();
        }

        /// <summary>
        /// Returns the service's integer result unchanged, after applying the reversal sign and
        /// converting the amount to double.
        /// </summary>
        protected override int SubmitForAdd()
        {
            decimal temp;
            if (IsRush.Checked)
            {
                // A reversal is stored as a negative amount, so 100 with reversal checked is sent
                // as -100.
                temp = -money.Value;
            }
            else
            {
                temp = money.Value;
            }
            string abstrat = Abstract.Text;
            double d_money = Convert.ToDouble(temp);
            // Check has already rejected a missing bank or card, so both selections are non-null
            // here.
            string cardNo = CardNo.SelectedValue.ToString();
            // SelectedValue is the bank row's "Id" column, bound as ValueMember in Load.
            int bankId = Convert.ToInt32(BankName.SelectedValue);
            // The number drawn in PrintMethod is increased before the call, so the next one is stored.
            return ServiceUtil.GetService<IRemittanceServlet>("Remittance").AddIn(Session.ConnCode, abstrat, d_money, Session.OperCode, cardNo, bankId, paperNo, bussinessNum = bussinessNum + 1);
        }

        /// <summary>
        /// Runs all four checks instead of stopping at the first failure, so a missing bank and a
        /// missing summary produce two message lines. Each control is passed its own pass or fail
        /// state.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool state = true;
            if (this.BankName.SelectedItem == null)
            {
                sb.Append("未选择开户行\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(this.BankName, state);
            // Reset the flag for each control so one failed field does not mark the others.
            state = true;
            if (this.CardNo.SelectedItem == null)
            {
                sb.Append("未选择银行卡\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(this.CardNo, state);
            state = true;
            if (string.IsNullOrEmpty(Abstract.Text))
            {
                sb.Append("未填写摘要\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(this.Abstract, state);
            state = true;
            // Only emptiness is tested, so a zero amount passes.
            if (string.IsNullOrEmpty(this.money.Text))
            {
                sb.Append("未填写正确的金额\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(this.money, state);

            
            // An empty string means every field passed.
            return sb.ToString();
        }

        /// <summary>
        /// Returns true only after the print dialog has closed. A non-positive sequence returns
        /// false before paperNo or bussinessNum change.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                int temp = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                // A non-positive sequence means no voucher number was issued, so nothing is
                // printed.
                if (temp <= 0) return false;
                bussinessNum = temp;
                // The voucher number is the operator code plus the sequence padded to at least
                // three digits: "A01" with sequence 7 gives "A01007", and sequence 1234 gives
                // "A011234".
                this.paperNo = Session.OperCode + temp.ToString().PadLeft(3, '0');
                using (BaseBussiness.Forms.PrintForm print = new BaseBussiness.Forms.PrintForm())
                {
                    // Uses the same sign rule as SubmitForAdd, so the printed amount matches the
                    // amount sent.
                    decimal tempMoney = new decimal(0);
                    if (IsRush.Checked)
                    {
                        tempMoney = -money.Value;
                    }
                    else
                    {
                        tempMoney = money.Value;
                    }
                    // The report path is relative, so it is resolved against the process's working
                    // directory.
                    print.Report.ReportPath = @"Rdlc\In.rdlc";
                    // The date printed comes from the session's server time, not the local clock.
                    print.SetNormalInParam(8, Abstract.Text, new int[] { 217 }, new decimal[] { tempMoney }, tempMoney, this.paperNo, Core.Framework.Session.ServerTime.ToShortDateString());
                    print.RefreshReport();
                    print.ShowDialog();
                }
            }
            catch (Exception)
            {
                // Any failure while numbering or printing is reported to the caller as false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds the bank list and shows the remaining total. Any service failure goes to the
        /// caller after the finally block re-attaches the handler.
        /// </summary>
        private void RemittanceIntEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting DataSource raises SelectedIndexChanged, so the handler is detached first
                // to avoid loading accounts for whichever row binds first. The finally block
                // re-attaches it even when loading fails, leaving exactly one subscription.
                BankName.SelectedIndexChanged -= this.BankName_SelectedIndexChanged;
                DataTable dt = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(8);
                BankName.DataSource = dt;
                // DisplayMember and ValueMember are set after DataSource, so the selection change
                // raised during binding would see the default members; the detached handler avoids
                // acting on that.
                BankName.DisplayMember = "name";
                BankName.ValueMember = "Id";
                // Start with no bank chosen, so the user has to pick one before any accounts load.
                BankName.SelectedIndex = -1;
                // GetRemittanceOutRemain's result is shown as plain double text, replacing the
                // placeholder set in InitializeComponent.
                double temp = ServiceUtil.GetService<IRemittanceServlet>("Remittance").GetRemittanceOutRemain(Session.ConnCode);
                this.hasPlan.Text = temp.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                BankName.SelectedIndexChanged += this.BankName_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Keeps the account list tied to the chosen bank. Clearing the bank clears the accounts,
        /// so an account from a previous bank cannot stay selected.
        /// </summary>
        private void BankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            XComboBox combo = sender as XComboBox;
            if (combo != null)
            {
                if (combo.SelectedIndex < 0)
                {
                    // With no data source, CardNo.SelectedItem is null, so Check reports the
                    // missing card.
                    this.CardNo.DataSource = null;
                }
                else
                {
                    // The account list depends on the chosen bank and is reloaded on every change.
                    // It also starts unselected, so Check reports a missing card until one is
                    // picked.
                    this.CardNo.DataSource = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit").QueryAccountsForBand(Session.ConnCode, Convert.ToInt32(combo.SelectedValue));
                    this.CardNo.DisplayMember = "Text";
                    // The account rows are read through "Text" for display and "Value" for
                    // SubmitForAdd's card number.
                    this.CardNo.ValueMember = "Value";
                    this.CardNo.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Updates only the sign label; the amount box keeps its unsigned value.
        /// </summary>
        private void IsRush_CheckedChanged(object sender, EventArgs e)
        {
            if (IsRush.Checked)
            {
                // The sign shown here matches the sign SubmitForAdd and PrintMethod apply to the
                // amount.
                this.isRushLeb.Text = "-";
            }
            else
            {
                this.isRushLeb.Text = "+";
            }
        }

        private void RemittanceIntEditor_MouseDown(object sender, MouseEventArgs e)
        {
        }
       
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Lays out the controls and wires the handlers for CheckedChanged, BankName
        /// SelectedIndexChanged, Load and MouseDown. Because each SetChildIndex call moves a
        /// control to index 0, later calls leave their controls above earlier ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.isRushLeb = new Core.Controls.XLabel();
            this.IsRush = new Core.Controls.XCheckBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.Abstract = new Core.Controls.XTextBox();
            this.hasPlan = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.money = new Core.Controls.XDecimalBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.CardNo = new Core.Controls.XComboBox();
            this.BankName = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(169, 239);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(250, 239);
            // 
            // isRushLeb
            // 
            this.isRushLeb.AutoSize = true;
            this.isRushLeb.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.isRushLeb.Location = new System.Drawing.Point(87, 195);
            this.isRushLeb.Name = "isRushLeb";
            this.isRushLeb.Size = new System.Drawing.Size(20, 20);
            this.isRushLeb.TabIndex = 86;
            this.isRushLeb.Text = "+";
            // 
            // IsRush
            // 
            this.IsRush.AutoSize = true;
            this.IsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsRush.Location = new System.Drawing.Point(33, 245);
            this.IsRush.Name = "IsRush";
            this.IsRush.Size = new System.Drawing.Size(58, 24);
            this.IsRush.TabIndex = 85;
            this.IsRush.Text = "冲销";
            this.IsRush.UseVisualStyleBackColor = true;
            this.IsRush.CheckedChanged += new System.EventHandler(this.IsRush_CheckedChanged);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(32, 113);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 84;
            this.xLabel3.Text = "摘要";
            // 
            // Abstract
            // 
            this.Abstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Abstract.Location = new System.Drawing.Point(87, 110);
            this.Abstract.Name = "Abstract";
            this.Abstract.Size = new System.Drawing.Size(244, 27);
            this.Abstract.TabIndex = 83;
            // 
            // hasPlan
            // 
            this.hasPlan.AutoSize = true;
            this.hasPlan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hasPlan.Location = new System.Drawing.Point(87, 153);
            this.hasPlan.Name = "hasPlan";
            this.hasPlan.Size = new System.Drawing.Size(24, 20);
            this.hasPlan.TabIndex = 82;
            this.hasPlan.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(17, 153);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 81;
            this.xLabel4.Text = "已支付";
            // 
            // money
            // 
            this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.money.Location = new System.Drawing.Point(112, 192);
            this.money.Name = "money";
            this.money.Size = new System.Drawing.Size(221, 27);
            this.money.TabIndex = 80;
            this.money.Text = "0";
            this.money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(32, 195);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 79;
            this.xLabel5.Text = "金额";
            // 
            // CardNo
            // 
            this.CardNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CardNo.FormattingEnabled = true;
            this.CardNo.Location = new System.Drawing.Point(87, 60);
            this.CardNo.Name = "CardNo";
            this.CardNo.Size = new System.Drawing.Size(242, 28);
            this.CardNo.TabIndex = 78;
            // 
            // BankName
            // 
            this.BankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BankName.FormattingEnabled = true;
            this.BankName.Location = new System.Drawing.Point(87, 13);
            this.BankName.Name = "BankName";
            this.BankName.Size = new System.Drawing.Size(242, 28);
            this.BankName.TabIndex = 77;
            this.BankName.SelectedIndexChanged += new System.EventHandler(this.BankName_SelectedIndexChanged);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(17, 16);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 76;
            this.xLabel2.Text = "开户行";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(32, 63);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 75;
            this.xLabel1.Text = "卡号";
            // 
            // RemittanceIntEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 282);
            this.Controls.Add(this.isRushLeb);
            this.Controls.Add(this.IsRush);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.Abstract);
            this.Controls.Add(this.hasPlan);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.money);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.CardNo);
            this.Controls.Add(this.BankName);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "RemittanceIntEditor";
            this.Text = "应解汇款-汇款到账";
            this.Load += new System.EventHandler(this.RemittanceIntEditor_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RemittanceIntEditor_MouseDown);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.BankName, 0);
            this.Controls.SetChildIndex(this.CardNo, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.money, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.hasPlan, 0);
            this.Controls.SetChildIndex(this.Abstract, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.IsRush, 0);
            this.Controls.SetChildIndex(this.isRushLeb, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
