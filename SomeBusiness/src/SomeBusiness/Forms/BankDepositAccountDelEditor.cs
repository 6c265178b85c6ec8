/*
 * Provides a form that closes a bank deposit account. On load, the bank list fills from
 * second-level subjects. Choosing a bank fills the card list from the BankDeposit service. Check
 * requires a bank, a card and a matching retyped card number. SubmitForAdd sends the chosen card
 * text to DelBankDepositAccount and shows any error message from the reply.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using Core.Forms;
using Core.Framework;
using Core.Controls;
using BaseBussiness.Ctrl;
using System.ComponentModel;
using Convert = System.Convert;


namespace SomeBusiness.Forms
{
    /// <summary>
    /// 银行存款销户
    /// </summary>
    public class BankDepositAccountDelEditor : EditForm
    {
        private IContainer components = null;
        private XComboBox CardNo;
        private XComboBox BankName;
        private XLabel xLabel2;
        private XLabel xLabel1;
        private XLabel xLabel3;
        private XTextBox CardEnsure;

        /// <summary> 创建银行存款销户实例 </summary>
        public BankDepositAccountDelEditor()
        {
            InitializeComponent();
        }

        private void BankDepositDelEditor_Load(object sender, EventArgs e)
        {
            // InitializeComponent has already attached this handler. Detaching it during binding
            // stops the data-source change from loading cards for a bank nobody chose, and
            // re-adding it afterwards leaves exactly one subscription.
            this.BankName.SelectedIndexChanged -= BankName_SelectedIndexChanged;
            
            // bank_deposit
            BankName.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(8);
            BankName.DisplayMember = "name";
            BankName.ValueMember = "Id";
            // When no row has Id -1, nothing is selected, so the user has to pick a bank.
            BankName.SelectedValue = -1;

            BankName.SelectedIndexChanged += BankName_SelectedIndexChanged;
        }
        
        private void BankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the bank selection empties the card list, so a card from the previous bank
            // cannot stay selected.
            if (BankName.SelectedIndex < 0)
            {
                CardNo.DataSource = null;
            }
            else
            {
                // 查询个人账户
                CardNo.DataSource = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IBankDepositServlet>("BankDeposit").QueryAccountsForBand(Session.ConnCode, Convert.ToInt32(BankName.SelectedValue));
                // Card items expose Text and Value. CardNo.Text, the displayed text, is what Check
                // compares and SubmitForAdd sends.
                CardNo.DisplayMember = "Text";
                CardNo.ValueMember = "Value";
                CardNo.SelectedValue = -1;
            }
        }

        /// <summary>
        /// Gathers every failure into one message, one line per problem, and sets each control's
        /// error state through Validator. An empty string means every check passed.
        /// </summary>
        protected override string Check()
        {
            StringBuilder checkInfo = new StringBuilder();
            bool IsRight = true;

            #region 1、开户行ID不能为空
            if (BankName.SelectedItem == null)
            {
                checkInfo.Append("未选择开户行\r\n");
                IsRight = false;
            }
            Validator.ValidateEmptyState(BankName, IsRight);
            #endregion

            #region 2、卡号编号不能为空
            // IsRight is reset before each group so that one control's failure does not mark the
            // next control.
            IsRight = true;
            if (CardNo.SelectedItem == null)
            {
                checkInfo.Append("未选择银行卡\r\n");
                IsRight = false;
            }
            Validator.ValidateEmptyState(CardNo, IsRight);
            #endregion

            #region 3、卡号不能为空
            IsRight = true;
            if (string.IsNullOrEmpty(CardEnsure.Text))
            {
                checkInfo.Append("未确认卡号\r\n");
                IsRight = false;
            }
            Validator.ValidateEmptyState(CardEnsure, IsRight);


            // The comparison is exact and case-sensitive, so for example a trailing space in the
            // retyped number counts as a mismatch.
            if (!CardEnsure.Text.Equals(CardNo.Text))
            {
                checkInfo.Append("卡号与确认卡号不同\r\n");
                IsRight = false;
            }
            Validator.ValidateEmptyState(CardEnsure, IsRight);
            #endregion
            return checkInfo.ToString();
        }

        protected override int SubmitForAdd()
        {
            string retStr = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IBankDepositServlet>("BankDeposit").DelBankDepositAccount(
                Session.ConnCode, CardNo.Text);
            // ResultUtil turns the service's string reply into a code. A negative code shows the
            // error message parsed from the same reply, and the code is returned either way.
            int ret = ResultUtil.GetResult(retStr);

            if (ret < 0)
            {
                MessageBox.Show(ResultUtil.GetResultErrorMsg(retStr));
            }
            return ret;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CardNo = new Core.Controls.XComboBox();
            this.BankName = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.CardEnsure = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Text = "确认";
            // 
            // CardNo
            // 
            this.CardNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CardNo.FormattingEnabled = true;
            this.CardNo.Location = new System.Drawing.Point(101, 83);
            this.CardNo.Name = "CardNo";
            this.CardNo.Size = new System.Drawing.Size(228, 28);
            this.CardNo.TabIndex = 17;
            // 
            // BankName
            // 
            this.BankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BankName.FormattingEnabled = true;
            this.BankName.Location = new System.Drawing.Point(101, 20);
            this.BankName.Name = "BankName";
            this.BankName.Size = new System.Drawing.Size(228, 28);
            this.BankName.TabIndex = 16;
            this.BankName.SelectedIndexChanged += new System.EventHandler(this.BankName_SelectedIndexChanged);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(26, 21);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 15;
            this.xLabel2.Text = "开户行";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(26, 86);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 14;
            this.xLabel1.Text = "卡号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(26, 144);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 18;
            this.xLabel3.Text = "确认卡号";
            // 
            // CardEnsure
            // 
            this.CardEnsure.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CardEnsure.Location = new System.Drawing.Point(101, 141);
            this.CardEnsure.Name = "CardEnsure";
            this.CardEnsure.Size = new System.Drawing.Size(228, 27);
            this.CardEnsure.TabIndex = 19;
            // 
            // BankDepositDelEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 256);
            this.Controls.Add(this.CardEnsure);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.CardNo);
            this.Controls.Add(this.BankName);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "BankDepositDelEditor";
            this.Text = "银行存款销户";
            this.Load += new System.EventHandler(this.BankDepositDelEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.BankName, 0);
            this.Controls.SetChildIndex(this.CardNo, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.CardEnsure, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
