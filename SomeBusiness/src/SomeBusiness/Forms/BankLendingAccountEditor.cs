/*
 * Lets the user open a lending account by entering a name and an address. Check gathers a message
 * for each empty text box and has Validator mark that box. SubmitForAdd passes the connection
 * code, name and address to the BankLending service and returns its result. The constructor builds
 * all controls once through InitializeComponent.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Core.Controls;
using Core.Forms;
using com.calvelia.basebusiness.model;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using BaseBussiness.Forms;
using BaseBussiness.Ctrl;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// 拆借户开户登记.
    /// </summary>
    public class BankLendingAccountEditor : EditForm
    {
        /// <summary>
        /// Both text boxes are sent to the service exactly as typed, with no trimming.
        /// </summary>
        private XTextBox address;
        private XTextBox name;
        private XLabel xLabel2;
        private XLabel xLabel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数.
        /// </summary>
        public BankLendingAccountEditor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 检查是否能保存.
        /// </summary>
        /// <returns>不为空则说明不能保存，因为此返回值将是不能保存的原因.</returns>
        protected override string Check()
        {
            // Messages for both fields are collected so the user sees every problem at once. An
            // empty result means the form may be saved.
            StringBuilder errMsg = new StringBuilder();
            // isRight covers only the field being checked. It is reset before the address check,
            // so a missing name does not mark the address invalid.
            bool isRight = true;

            // 检查拆借户名称
            if (string.IsNullOrEmpty(this.name.Text))
            {
                errMsg.Append("未输入名称\r\n");
                isRight = false;
            }
            // The name box goes to ValidateEmptyState and the address box to ValidateTextBoxState.
            // Each call gets only the result of its own check.
            Validator.ValidateEmptyState(this.name, isRight);

            // 检查拆借户行地址
            isRight = true;
            // IsNullOrEmpty lets text made only of spaces through, and the same holds for the name
            // check above.
            if (string.IsNullOrEmpty(this.address.Text))
            {
                errMsg.Append("未输入地址.\r\n");
                isRight = false;
            }
            Validator.ValidateTextBoxState(this.address, isRight);

            return errMsg.ToString();
        }

        /// <summary>
        /// 添加拆借户.
        /// </summary>
        /// <returns>返回影响的行数.</returns>
        protected override int SubmitForAdd()
        {
            // The row count from the service is returned to the base form unchanged.
            int result = ServiceUtil.GetService<IBankLendingServlet>("BankLending").
                    AddBankLendingAccount(
                        Session.ConnCode,
                        this.name.Text,
                        this.address.Text);
            return result;
        }

        /// <summary>
        /// 清理所有正在使用的资源.
        /// </summary>
        /// <param name="disposing">是否释放托管资源.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and the guard
            // skips straight to base.Dispose.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name box has TabIndex 6 and the address box 7, so Tab moves from name to address.
        /// SetChildIndex(control, 0) brings each control to the front in call order, so the address
        /// box ends on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.address = new XTextBox();
            this.name = new XTextBox();
            this.xLabel2 = new XLabel();
            this.xLabel1 = new XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(176, 133);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(257, 133);
            // 
            // address
            // 
            this.address.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.address.Location = new Point(86, 78);
            this.address.Name = "address";
            this.address.Size = new Size(243, 27);
            this.address.TabIndex = 7;
            // 
            // name
            // 
            this.name.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.name.Location = new Point(86, 24);
            this.name.Name = "name";
            this.name.Size = new Size(243, 27);
            this.name.TabIndex = 6;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xLabel2.Location = new Point(26, 27);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new Size(39, 20);
            this.xLabel2.TabIndex = 5;
            this.xLabel2.Text = "名称";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xLabel1.Location = new Point(26, 81);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new Size(39, 20);
            this.xLabel1.TabIndex = 4;
            this.xLabel1.Text = "地址";
            // 
            // BankLendingAccountEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(357, 177);
            this.Controls.Add(this.address);
            this.Controls.Add(this.name);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "BankLendingAccountEditor";
            this.Text = "拆借户开户";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.name, 0);
            this.Controls.SetChildIndex(this.address, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
