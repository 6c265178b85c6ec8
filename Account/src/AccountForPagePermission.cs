/*
 * A modal check dialog that finds the account record for a card number, which is either typed in
 * or read from the card reader. GO sends the session connection code, the card number and kind to
 * the "AccountForPage" service. A null reply shows a "not found" message and keeps the dialog
 * open. A non-null reply sets DialogResult to OK, so a caller using ShowDialog reads the account
 * from result. Cancel clears result before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;

namespace Account.Forms
{
    /// <summary>
    /// 划卡取出帐首打印所需的账户资料；成功时 result 非空且 DialogResult 为 OK
    /// </summary>
    public class AccountForPagePermission : Form
    {
        private XLabel xLabel3;
        private XTextBox txtCardNo;
        private XLabel lblCard;
        private XButton xButton1;
        private XButton xButton2;

        private System.ComponentModel.IContainer components = null;
        public AccounForPageMdl result = null;
        /// <summary>
        /// Passed unchanged as the third argument of GetAccountForPage; it is public so a caller
        /// can set it before showing the dialog.
        /// </summary>
        public int kind = 18;

        public AccountForPagePermission()
        {
            InitializeComponent();
        }

        private void GO()
        {
            // Cleared first so that an empty card number or a failed lookup can never leave an
            // earlier account in result.
            result = null;
            if (String.IsNullOrEmpty(txtCardNo.Text))
            {
                // An empty card number returns without a message and without calling the service,
                // so the dialog just stays open.
                return;
            }
            result = ServiceUtil.GetService<IAccountForPageServlet>("AccountForPage").GetAccountForPage(Session.ConnCode, txtCardNo.Text, kind);
            if (result == null)
            {
                MessageBox.Show("没有找到该账户");
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void lblCard_Click(object sender, EventArgs e)
        {
            // The lookup starts at once after the read; if the box ends up empty, GO returns
            // silently.
            txtCardNo.Text = CardUtil.ReadCard();
            GO();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            GO();
        }

        private void xButton2_Click(object sender, EventArgs e)
        {
            // Cleared so that a caller testing result rather than DialogResult does not see an
            // account from an earlier OK attempt.
            result = null;
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xLabel3 = new XLabel();
            this.txtCardNo = new XTextBox();
            this.lblCard = new XLabel();
            this.xButton1 = new XButton();
            this.xButton2 = new XButton();
            this.SuspendLayout();
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Font = new Font("微软雅黑", 11F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.lblCard.ForeColor = SystemColors.MenuHighlight;
            this.lblCard.Location = new Point(106, 12);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new Size(39, 20);
            this.lblCard.TabIndex = 2;
            this.lblCard.Text = "划卡";
            this.lblCard.Click += new EventHandler(this.lblCard_Click);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new Point(31, 53);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new Size(39, 20);
            this.xLabel3.TabIndex = 11;
            this.xLabel3.Text = "卡号";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new Point(106, 50);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new Size(245, 27);
            this.txtCardNo.TabIndex = 0;
            // 
            // xButton1
            // 
            this.xButton1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new Point(195, 95);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new Size(75, 30);
            this.xButton1.TabIndex = 1;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new EventHandler(this.xButton1_Click);
            // 
            // xButton2
            // 
            this.xButton2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new Point(276, 95);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new Size(75, 30);
            this.xButton2.TabIndex = 3;
            this.xButton2.Text = "取消";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new EventHandler(this.xButton2_Click);
            // 
            // AccountForPagePermission
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(386, 140);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.lblCard);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.xLabel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountForPagePermission";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "验证";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
