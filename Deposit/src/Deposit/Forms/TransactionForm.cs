/*
 * A three-button dialog for an account whose details are already known, with associator and money
 * set by the caller. The deposit and withdraw buttons each create the matching EditForm and copy
 * both values into its fields, and by control name into its text boxes. The form is then shown
 * modally, and an OK from it becomes this dialog's result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using com.calvelia.core.model;

namespace Deposit.Forms
{
    /// <summary>
    /// 已划卡账户的存取：选择存入或支取后，以该账户打开活期存入或活期支取窗口；办理成功时 DialogResult 为 OK
    /// </summary>
    public class TransactionForm : Form
    {
        private XButton btnIn;
        private XButton btnOut;
        private XButton btnCancel;

        private System.ComponentModel.IContainer components = null;
        public SimpleEmployeeMdl associator = null;
        public decimal money = 0;

        public TransactionForm()
        {
            InitializeComponent();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            // using disposes the child form once its modal dialog returns.
            using (CurrentDepositForm form = new CurrentDepositForm())
            {
                form.associator = associator;
                form.money = money;
                Deal(form);
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            using (DemandWithdrawForm form = new DemandWithdrawForm())
            {
                form.associator = associator;
                form.money = money;
                Deal(form);
            }
        }

        /// <summary>
        /// associator must be set before any button is clicked, or reading its Name throws.
        /// </summary>
        private void Deal(EditForm form)
        {
            // 账户信息已知，显示在窗口上（不再划卡）
            SetText(form, "txtName", associator.Name);
            SetText(form, "txtCardNo", associator.CardNo);
            SetText(form, "txtPersonalId", associator.PersonalId);
            SetText(form, "txtMoney", money.ToString());
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Setting DialogResult closes this modal dialog. Any other outcome leaves it open
                // for another choice.
                DialogResult = DialogResult.OK;
            }
        }

        private static void SetText(Form form, string name, string text)
        {
            // The search includes nested containers. A missing name changes nothing, and every
            // match gets the text.
            foreach (Control c in form.Controls.Find(name, true))
            {
                c.Text = text;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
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
            this.btnIn = new XButton();
            this.btnOut = new XButton();
            this.btnCancel = new XButton();
            this.SuspendLayout();
            // 
            // btnIn
            // 
            this.btnIn.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnIn.Location = new Point(30, 30);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new Size(90, 40);
            this.btnIn.TabIndex = 0;
            this.btnIn.Text = "存入";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new EventHandler(this.btnIn_Click);
            // 
            // btnOut
            // 
            this.btnOut.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOut.Location = new Point(140, 30);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new Size(90, 40);
            this.btnOut.TabIndex = 1;
            this.btnOut.Text = "支取";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new EventHandler(this.btnOut_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new Point(250, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // TransactionForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 100);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnIn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransactionForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "存取";
            this.ResumeLayout(false);
        }
    }
}
