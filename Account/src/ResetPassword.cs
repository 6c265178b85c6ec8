/*
 * A dialog that takes a card number twice and, on confirm, resets something tied to that card. The
 * click handler checks that the first entry is non-empty and that both entries match, gathering
 * one warning line per failed check; if there are any, it shows them and stops. Otherwise it calls
 * VoucherCtrl.UpdateByCardNo with the card number and the fixed value "000000", then either
 * reports failure or shows an alert and sets DialogResult to OK. InitializeComponent builds the
 * controls and wires the button to the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using SomeBusiness.Ctrl;

namespace Account.Forms
{
    public class ResetPassword : Form
    {
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XTextBox txtCardNo;
        private Core.Controls.XTextBox txtRepeatCardNo;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel xLabel3;
        private IContainer components = null;

        // constructor
        public ResetPassword()
        {
            InitializeComponent();
        }

        // event handler
        #region event handler 

        private void xButton1_Click(object sender, EventArgs e)
        {
            StringBuilder strWarning = new StringBuilder();
            int result;
            if (!string.IsNullOrEmpty(this.txtCardNo.Text))
            {
            }
            else
            {
                strWarning.Append("请填写卡号\r\n");
            }
            // Also runs when the first box is empty, so an empty first box with text in the second
            // gives both warnings and clears both boxes.
            if (this.txtCardNo.Text.Equals(this.txtRepeatCardNo.Text))
            {
            }
            else
            {
                strWarning.Append("两次卡号填写不一致\r\n");
                this.txtCardNo.Text = string.Empty;
                this.txtRepeatCardNo.Text = string.Empty;
            }
            if (strWarning.Length > 0)
            {
                MessageBox.Show(strWarning.ToString());
                return;
            }
            result = VoucherCtrl.UpdateByCardNo(this.txtCardNo.Text, "000000");
            // Only a negative result counts as failure; zero or positive closes the dialog with
            // OK.
            if (result < 0)
            {
                MessageBox.Show("更新失败");
            }
            else
            {
                ViewMethod.ShowAlertForm("更新成功");
                this.DialogResult = DialogResult.OK;
            }
        }

        private void xTextBox1_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing
                && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XTextBox();
            this.txtRepeatCardNo = new Core.Controls.XTextBox();
            this.xButton1 = new Core.Controls.XButton();
            this.xLabel3 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(29, 32);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "卡号";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(29, 82);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "重复卡号";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(106, 29);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(326, 27);
            this.txtCardNo.TabIndex = 23;
            // 
            // txtRepeatCardNo
            // 
            this.txtRepeatCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRepeatCardNo.Location = new System.Drawing.Point(106, 79);
            this.txtRepeatCardNo.Name = "txtRepeatCardNo";
            this.txtRepeatCardNo.Size = new System.Drawing.Size(326, 27);
            this.txtRepeatCardNo.TabIndex = 24;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(357, 125);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 25;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.ForeColor = System.Drawing.Color.DarkRed;
            this.xLabel3.Location = new System.Drawing.Point(102, 130);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(168, 20);
            this.xLabel3.TabIndex = 26;
            this.xLabel3.Text = "重置密码为“000000”";
            // 
            // ResetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 173);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.txtRepeatCardNo);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "ResetPassword";
            this.Text = "重置密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
