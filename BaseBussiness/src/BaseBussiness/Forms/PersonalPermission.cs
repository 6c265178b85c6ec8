/*
 * Lets a member fetch their account of one kind by ID number and password, without a card.
 * Clicking the password label, pressing Enter in the password box and the OK button each run GO.
 * GO looks the account up and closes the dialog with OK on success. Callers set accountType before
 * showing the form and read result afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using com.calvelia.core.contract;
using com.calvelia.core.model;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// 不划卡，凭身份证号和密码取出社员在 accountType 种类下的账户；成功时 result 非空且 DialogResult 为 OK
    /// </summary>
    public class PersonalPermission : Form
    {
        private XLabel xLabel2;
        private XTextBox txtPersonalId;
        private XLabel xLabel4;
        private XTextBox txtPassword;
        private XLabel lblPassword;
        private XButton xButton1;
        private XButton xButton2;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Null unless the last GO found an account; it is also cleared on cancel.
        /// </summary>
        public SimpleEmployeeMdl result = null;
        /// <summary>
        /// Account kind passed to the lookup, 17 unless the caller changes it before GO runs.
        /// </summary>
        public int accountType = 17;

        public PersonalPermission()
        {
            InitializeComponent();
        }

        private void GO()
        {
            // Cleared first so a failed or skipped attempt never leaves an earlier account behind.
            result = null;
            // Either box empty: return with no message and the dialog left open.
            if (String.IsNullOrEmpty(txtPersonalId.Text) || String.IsNullOrEmpty(txtPassword.Text))
            {
                return;
            }
            // 卡号留空：按身份证号查该种类的账户
            result = ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").GetSimpleEmployeeByPersonalId(Session.ConnCode, string.Empty,
                txtPersonalId.Text, Encrypt.DesEncrypt(txtPassword.Text, KeyUtil.GetOneKey()), accountType);
            if (result == null)
            {
                // Only the password is cleared, so the ID stays for a retry.
                txtPassword.Text = string.Empty;
                MessageBox.Show("身份证号或密码错误");
            }
            else
            {
                // Setting DialogResult closes a modal form and returns OK from ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }

        private void lblPassword_Click(object sender, EventArgs e)
        {
            // The password comes from the on-screen password board and is submitted at once.
            txtPassword.Text = PasswordBoardUtil.GetPassword();
            GO();
        }

        private void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                GO();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            GO();
        }

        private void xButton2_Click(object sender, EventArgs e)
        {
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
            this.xLabel2 = new XLabel();
            this.txtPersonalId = new XTextBox();
            this.xLabel4 = new XLabel();
            this.txtPassword = new XTextBox();
            this.lblPassword = new XLabel();
            this.xButton1 = new XButton();
            this.xButton2 = new XButton();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new Font("微软雅黑", 11F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.ForeColor = SystemColors.MenuHighlight;
            this.lblPassword.Location = new Point(106, 12);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(84, 20);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "请输入密码";
            this.lblPassword.Click += new EventHandler(this.lblPassword_Click);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new Point(31, 53);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new Size(69, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "身份证号";
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new Point(106, 50);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new Size(245, 27);
            this.txtPersonalId.TabIndex = 0;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new Point(31, 103);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new Size(39, 20);
            this.xLabel4.TabIndex = 10;
            this.xLabel4.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.Location = new Point(106, 100);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(245, 27);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyUp += new KeyEventHandler(this.txtPassword_KeyUp);
            // 
            // xButton1
            // 
            this.xButton1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new Point(195, 145);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new Size(75, 30);
            this.xButton1.TabIndex = 2;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new EventHandler(this.xButton1_Click);
            // 
            // xButton2
            // 
            this.xButton2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new Point(276, 145);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new Size(75, 30);
            this.xButton2.TabIndex = 3;
            this.xButton2.Text = "取消";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new EventHandler(this.xButton2_Click);
            // 
            // PersonalPermission
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(386, 190);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonalPermission";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "验证";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
