/*
 * Dialog that finds an account through GetBlockAccountByCardNo, shows it, and then submits a
 * defrost request. Clicking the 查询 label fills the private account field only when the service
 * returns a type-18 account whose Personal_id equals the entered text. On success, ChangeInfo
 * locks both inputs; on any failure, ResetInfo clears the field. Both EditForm overrides, Check
 * and SubmitForAdd, rely on that field, so submission acts on the last successful lookup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.account.contract;
using com.calvelia.account.model;
using Core.Controls;
using Core.Forms;

namespace Account.Forms
{
    public class DefrostDeposit : EditForm
    {
        private XLabel xLabel4;
        private XLabel xLabel5;
        private XTextBox personalId;
        private XTextBox cardNo;
        private XLabel xLabel1;
        private XLabel xLabel3;
        private XLabel creatTime;
        private XLabel xLabel6;
        private XLabel accountNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
                  
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.personalId = new Core.Controls.XTextBox();
            this.cardNo = new Core.Controls.XTextBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.creatTime = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.accountNo = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(179, 217);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(260, 217);
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(30, 32);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 36;
            this.xLabel4.Text = "身份证";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(30, 83);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 34;
            this.xLabel5.Text = "卡号";
            // 
            // personalId
            // 
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(99, 29);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(193, 27);
            this.personalId.TabIndex = 38;
            // 
            // cardNo
            // 
            this.cardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cardNo.Location = new System.Drawing.Point(99, 80);
            this.cardNo.Name = "cardNo";
            this.cardNo.Size = new System.Drawing.Size(193, 27);
            this.cardNo.TabIndex = 39;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel1.Location = new System.Drawing.Point(298, 83);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 40;
            this.xLabel1.Text = "查询";
            this.xLabel1.Click += new System.EventHandler(this.xLabel1_Click);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(30, 127);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 41;
            this.xLabel3.Text = "账号";
            // 
            // creatTime
            // 
            this.creatTime.AutoSize = true;
            this.creatTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.creatTime.Location = new System.Drawing.Point(95, 172);
            this.creatTime.Name = "creatTime";
            this.creatTime.Size = new System.Drawing.Size(16, 20);
            this.creatTime.TabIndex = 44;
            this.creatTime.Text = "?";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(30, 172);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 43;
            this.xLabel6.Text = "创建时间";
            // 
            // accountNo
            // 
            this.accountNo.AutoSize = true;
            this.accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.Location = new System.Drawing.Point(95, 127);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new System.Drawing.Size(16, 20);
            this.accountNo.TabIndex = 45;
            this.accountNo.Text = "?";
            // 
            // DefrostDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 269);
            this.Controls.Add(this.accountNo);
            this.Controls.Add(this.creatTime);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.cardNo);
            this.Controls.Add(this.personalId);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel5);
            this.Name = "DefrostDeposit";
            this.Text = "DefrostDeposit";
            this.Load += new System.EventHandler(this.DefrostDeposit_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.personalId, 0);
            this.Controls.SetChildIndex(this.cardNo, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.creatTime, 0);
            this.Controls.SetChildIndex(this.accountNo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by a successful lookup and cleared by ResetInfo; while it is null, Check
        /// reports an error.
        /// </summary>
        private AccountMdl account = null;


        public DefrostDeposit()
        {
            InitializeComponent();
        }

        private void DefrostDeposit_Load(object sender, EventArgs e)
        {

        }

        private void xLabel1_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            bool isValid = true;
            if (string.IsNullOrEmpty(personalId.Text))
            {
                sb.Append("未填写身份证\r\n");
                isValid = false;
            }
            // Each field is marked on its own, with isValid reset between them, so two empty boxes
            // are both flagged and both messages appear in one box.
            Validator.ValidateEmptyState(personalId, isValid);

            isValid = true;
            if (string.IsNullOrEmpty(cardNo.Text))
            {
                sb.Append("未填写卡号\r\n");
                isValid = false;
            }
            Validator.ValidateEmptyState(cardNo, isValid);

            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                MessageBox.Show(sb.ToString(), "校验", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Type 18 is requested here and checked again below, so an account of any other type
            // is treated as not found.
            account = ServiceUtil.GetService<IAccountServlet>("Account").GetBlockAccountByCardNo(Session.ConnCode, cardNo.Text,18);

            if (account == null||account.Type!=18)
            {
                MessageBox.Show("未找到该账户", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetInfo();
                return;
            }

            // This is an ordinal, case-sensitive match against the typed text, so extra spaces
            // cause a mismatch.
            if (!account.Personal_id.Equals(personalId.Text))
            {
                MessageBox.Show("未找账户与身份证不匹配", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetInfo();
                return;
            }
            ChangeInfo();
        }
        private void ChangeInfo()
        {
            // Locking the inputs keeps the displayed account tied to the values it was found by.
            personalId.Enabled = false;
            cardNo.Enabled = false;
            accountNo.Text = account.Account_no;
            creatTime.Text = account.Create_time;
        }
        private void ResetInfo()
        {
            personalId.Enabled = true;
            cardNo.Enabled = true;
            accountNo.Text = "?";
            creatTime.Text = "?";
            // Clearing account makes Check report 未选择账户 until another lookup succeeds.
            account = null; ;
        }
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();

            if (account == null)
            {
                sb.Append("未选择账户\r\n");
            }
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            int result = -1;
            // Uses the account number and type from the lookup, not the text boxes, together with
            // the session operator.
            result = ServiceUtil.GetService<IAccountServlet>("Account").DefrostAccount(Session.ConnCode,account.Account_no,account.Type,Session.OperCode);
            return result;
        }
    }
}
