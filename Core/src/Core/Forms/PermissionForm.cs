using System;
using System.Drawing;
using System.Windows.Forms;
using com.calvelia.common.model;
using Core.Controls;
using Core.Ctrl;

namespace Core.Forms
{
    /// <summary>
    /// 主管授权：输入主管编码与授权密码，通过后 result 为该主管
    /// </summary>
    public class PermissionForm : Form
    {
        public EmployeeMdl result;
        private XTextBox txtCode;
        private XTextBox txtPassword;
        private XButton btnOk;
        private XButton btnCancel;

        public PermissionForm()
        {
            Text = "主管授权";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 160);
            txtCode = new XTextBox { Name = "txtCode", Location = new Point(110, 20), Size = new Size(160, 30) };
            txtPassword = new XTextBox { Name = "txtPassword", Location = new Point(110, 60), Size = new Size(160, 30), UseSystemPasswordChar = true };
            btnOk = new XButton { Name = "btnOk", Text = "确定", Location = new Point(110, 110) };
            btnCancel = new XButton { Name = "btnCancel", Text = "取消", Location = new Point(195, 110), DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "主管编码", Location = new Point(20, 25), AutoSize = true });
            Controls.Add(new Label { Text = "授权密码", Location = new Point(20, 65), AutoSize = true });
            Controls.AddRange(new Control[] { txtCode, txtPassword, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += new EventHandler(btnOk_Click);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            result = EmployeeCtrl.GetEmployeeByCodeAndPermissionPassword(txtCode.Text, txtPassword.Text);
            if (result == null)
            {
                MessageBox.Show("编码或授权密码错误", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
