/*
 * A dialog that lets the employee held in Session.Employee update their password, phone number and
 * permission password. On load it fills the code and name labels and the phone and
 * permission-password boxes from Session.Employee. Submit checks that the two new-password boxes
 * match, then sends everything to EmployeeCtrl.UpdateEmployeeInfoByIdAndPassword by the employee's
 * id. Submit and cancel report their outcome to the caller through DialogResult.
 */
#region Using Directives

using Core.Controls;
using Core.Ctrl;
using Core.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion Using Directives

namespace Core.Forms {
    /// <summary>
    /// 修改个人资料
    /// </summary>
    public class EmployeeMaintainForm : Form {
        private XButton btnSubmit;
        private XButton btnCancel;
        private XLabel lblCode;
        private XLabel lblName;
        private XLabel xLabel1;
        private XLabel xLabel2;
        private XTextBox txtOldPassword;
        private XLabel xLabel3;
        private XLabel xLabel4;
        private XLabel xLabel5;
        private XTextBox txtPassword0;
        private XTextBox txtPassword1;
        private XTextBox txtPhone;
        private XLabel xLabel6;
        private XLabel xLabel7;
        private XTextBox txtPermissionPwd;

        private IContainer components = null;

        /// <summary>
        /// 初始化类<see cref="EmployeeMaintainForm"/>的新实例
        /// 修改个人资料
        /// </summary>
        public EmployeeMaintainForm() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.txtPermissionPwd = new XTextBox();
            this.xLabel7 = new XLabel();
            this.xLabel6 = new XLabel();
            this.txtPhone = new XTextBox();
            this.txtPassword1 = new XTextBox();
            this.txtPassword0 = new XTextBox();
            this.xLabel5 = new XLabel();
            this.xLabel4 = new XLabel();
            this.xLabel3 = new XLabel();
            this.txtOldPassword = new XTextBox();
            this.xLabel2 = new XLabel();
            this.xLabel1 = new XLabel();
            this.lblName = new XLabel();
            this.lblCode = new XLabel();
            this.btnCancel = new XButton();
            this.btnSubmit = new XButton();
            this.SuspendLayout();
            // 
            // txtPermissionPwd
            // 
            this.txtPermissionPwd.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPermissionPwd.Location = new Point(104, 246);
            this.txtPermissionPwd.Name = "txtPermissionPwd";
            this.txtPermissionPwd.Size = new Size(267, 27);
            this.txtPermissionPwd.TabIndex = 29;
            this.txtPermissionPwd.UseSystemPasswordChar = true;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new Point(26, 249);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new Size(69, 20);
            this.xLabel7.TabIndex = 28;
            this.xLabel7.Text = "授权密码";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new Point(217, 24);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new Size(39, 20);
            this.xLabel6.TabIndex = 27;
            this.xLabel6.Text = "姓名";
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone.Location = new Point(104, 195);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(267, 27);
            this.txtPhone.TabIndex = 26;
            // 
            // txtPassword1
            // 
            this.txtPassword1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword1.Location = new Point(104, 150);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.Size = new Size(267, 27);
            this.txtPassword1.TabIndex = 25;
            this.txtPassword1.UseSystemPasswordChar = true;
            // 
            // txtPassword0
            // 
            this.txtPassword0.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword0.Location = new Point(104, 104);
            this.txtPassword0.Name = "txtPassword0";
            this.txtPassword0.Size = new Size(267, 27);
            this.txtPassword0.TabIndex = 24;
            this.txtPassword0.UseSystemPasswordChar = true;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new Point(26, 198);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new Size(69, 20);
            this.xLabel5.TabIndex = 23;
            this.xLabel5.Text = "电话号码";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new Point(26, 153);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new Size(69, 20);
            this.xLabel4.TabIndex = 22;
            this.xLabel4.Text = "重复密码";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new Point(41, 107);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new Size(54, 20);
            this.xLabel3.TabIndex = 21;
            this.xLabel3.Text = "新密码";
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtOldPassword.Location = new Point(104, 63);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Size = new Size(267, 27);
            this.txtOldPassword.TabIndex = 20;
            this.txtOldPassword.UseSystemPasswordChar = true;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new Point(41, 66);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new Size(54, 20);
            this.xLabel2.TabIndex = 19;
            this.xLabel2.Text = "原密码";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new Point(41, 24);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new Size(54, 20);
            this.xLabel1.TabIndex = 18;
            this.xLabel1.Text = "员工号";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new Point(272, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(65, 20);
            this.lblName.TabIndex = 17;
            this.lblName.Text = "xLabel1";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new Point(100, 24);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(65, 20);
            this.lblCode.TabIndex = 16;
            this.lblCode.Text = "xLabel1";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new Point(296, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.Location = new Point(196, 293);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(75, 30);
            this.btnSubmit.TabIndex = 14;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.button1_Click);
            // 
            // EmployeeMaintainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(405, 342);
            this.Controls.Add(this.txtPermissionPwd);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txtPassword1);
            this.Controls.Add(this.txtPassword0);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.txtOldPassword);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Name = "EmployeeMaintainForm";
            this.Text = "修改个人信息";
            this.Load += new EventHandler(this.EmployeeMaintainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            // The comparison is ordinal and case-sensitive. On a mismatch only the two
            // new-password boxes are cleared, nothing is saved, and the other fields keep their
            // text.
            if (!this.txtPassword0.Text.Equals(this.txtPassword1.Text)) {
                MessageBox.Show("两次输入密码不一致，请重新输入");
                this.txtPassword0.Text = string.Empty;
                this.txtPassword1.Text = string.Empty;
            } else {
                // If the new password is empty, the old password is sent as the new one. This lets
                // the phone or permission password change while the password stays the same.
                int count = EmployeeCtrl.UpdateEmployeeInfoByIdAndPassword(Session.Employee.id,
                    this.txtOldPassword.Text, this.txtPassword0.Text == null || this.txtPassword0.Text.Equals(string.Empty) ? this.txtOldPassword.Text :
                    this.txtPassword0.Text, this.txtPhone.Text, this.txtPermissionPwd.Text);

                // Any non-negative count, including 0, counts as success and closes the dialog
                // with OK. Only a negative count shows the failure message and keeps the form
                // open.
                if (count >= 0) {
                    ViewMethod.ShowAlertForm("更新成功");
                    this.DialogResult = DialogResult.OK;
                } else {
                    MessageBox.Show("更新失败");
                }
            }
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void EmployeeMaintainForm_Load(object sender, EventArgs e) {
            this.lblCode.Text = Session.Employee.code;
            this.lblName.Text = Session.Employee.name;
            this.txtPhone.Text = Session.Employee.phoneNo;
            this.txtPermissionPwd.Text = Session.Employee.permissionPwd;
            this.txtOldPassword.Text = string.Empty;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Setting DialogResult closes a form shown with ShowDialog and returns Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
