/*
 * A WinForms edit form for blocking an account: the operator picks an account through a
 * PersonalAccount dialog, its details fill the labels, and submitting sends a block request to the
 * "Account" service. The chosen account lives in the account field. Clicking xLabel2 sets it and
 * then either fills or resets the labels. The Check and SubmitForAdd overrides both read that same
 * field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.calvelia.account.model;
using Core.Framework;
using com.calvelia.account.contract;
using System.Text;
using Core.Controls;
using Core.Forms;

namespace Account.Forms
{
    /// <summary>
    /// 冻结活期
    /// </summary>
    public class BlockDeposit : EditForm
    {
        private XLabel personalId;
        private XLabel xLabel4;
        private XLabel accountNo;
        private XLabel xLabel5;
        private XLabel xLabel2;
        private XLabel cardNo;
        private XLabel xLabel1;
        private XLabel creatTime;
        private XLabel xLabel6;
        /// <summary>
        /// Stays null until the dialog returns an account; a null here makes Check report an error.
        /// </summary>
        private AccountMdl account = null;

        public BlockDeposit()
        {
            InitializeComponent();
        }

        private void BlockDeposit_Load(object sender, EventArgs e)
        {
        }

        private void xLabel2_Click(object sender, EventArgs e)
        {
            using (PersonalAccount pAc = new PersonalAccount())
            {
                pAc.type = 18;
                pAc.ShowDialog();
                // The dialog's result replaces any earlier selection, so a null result clears a
                // previously chosen account.
                account = pAc.result;
            }
            if (account == null)
            {
                ResetInfo();
            }
            else
            {
                ChangeInfo();
            }
        }

        private void ChangeInfo()
        {
            personalId.Text = account.Personal_id.ToString();
            accountNo.Text = account.Account_no;
            cardNo.Text = account.Card_no;
            creatTime.Text = account.Create_time;
        }

        private void ResetInfo()
        {
            // "?" matches the placeholder text that InitializeComponent gives these labels.
            personalId.Text = "?";
            accountNo.Text = "?";
            cardNo.Text = "?";
            creatTime.Text = "?";
        }

        /// <summary>
        /// Returns an empty string when an account is selected; otherwise it returns one line
        /// saying no account was chosen.
        /// </summary>
        protected override string Check()
        {
            StringBuilder strB = new StringBuilder();
            if (account == null)
            {
                strB.Append("未选择账户\r\n");
            }
            return strB.ToString();
        }

        protected override int SubmitForAdd()
        {
            int result = -1;
            // Reads account without a null check, so it relies on Check having rejected a missing
            // selection. The service's int result is returned as-is, and the initial -1 is always
            // overwritten.
            result = ServiceUtil.GetService<IAccountServlet>("Account").BlockAccount(Session.ConnCode
                ,account.Account_no,account.Type,Session.OperCode);
            return result;


        }

        #region "Windows 窗体设计器生成的代码"

        //窗体重写 Dispose 以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components = null;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。 不要使用代码编辑器修改它。
        private void InitializeComponent()
        {
            this.personalId = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.accountNo = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cardNo = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.creatTime = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(203, 247);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(284, 247);
            // 
            // personalId
            // 
            this.personalId.AutoSize = true;
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(117, 36);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(16, 20);
            this.personalId.TabIndex = 33;
            this.personalId.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(42, 36);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 32;
            this.xLabel4.Text = "身份证";
            // 
            // accountNo
            // 
            this.accountNo.AutoSize = true;
            this.accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.Location = new System.Drawing.Point(117, 87);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new System.Drawing.Size(16, 20);
            this.accountNo.TabIndex = 31;
            this.accountNo.Text = "?";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(42, 87);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 30;
            this.xLabel5.Text = "账号";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel2.Location = new System.Drawing.Point(279, 36);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 29;
            this.xLabel2.Text = "身份证";
            this.xLabel2.Click += new System.EventHandler(this.xLabel2_Click);
            // 
            // cardNo
            // 
            this.cardNo.AutoSize = true;
            this.cardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cardNo.Location = new System.Drawing.Point(117, 141);
            this.cardNo.Name = "cardNo";
            this.cardNo.Size = new System.Drawing.Size(16, 20);
            this.cardNo.TabIndex = 28;
            this.cardNo.Text = "?";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(42, 141);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 27;
            this.xLabel1.Text = "卡号";
            // 
            // creatTime
            // 
            this.creatTime.AutoSize = true;
            this.creatTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.creatTime.Location = new System.Drawing.Point(117, 195);
            this.creatTime.Name = "creatTime";
            this.creatTime.Size = new System.Drawing.Size(16, 20);
            this.creatTime.TabIndex = 35;
            this.creatTime.Text = "?";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(42, 195);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 34;
            this.xLabel6.Text = "创建时间";
            // 
            // BlockDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 299);
            this.Controls.Add(this.creatTime);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.personalId);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.accountNo);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cardNo);
            this.Controls.Add(this.xLabel1);
            this.Name = "BlockDeposit";
            this.Text = "冻结活期";
            this.Load += new System.EventHandler(this.BlockDeposit_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.cardNo, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.accountNo, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.personalId, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.creatTime, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
