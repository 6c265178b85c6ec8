/*
 * An add-address dialog built on EditForm. Check trims the entered name and rejects it when it is
 * empty or matches an existing address in ls. It returns an empty string on success and
 * newline-ended messages otherwise. Submit sends the trimmed name to the "Address" service and
 * counts any result above zero as success.
 */
using com.calvelia.common.contract;
using com.calvelia.common.model;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// 新增住址
    /// </summary>
    public class AddressEditor : EditForm
    {
        private XLabel xLabel1;
        private XTextBox txtName;
        private IContainer components = null;

        /// <summary>
        /// 已有住址，用于查重
        /// </summary>
        public List<AddressMdl> ls;

        public AddressEditor()
        {
            InitializeComponent();
        }

        protected override string Check()
        {
            StringBuilder messageList = new StringBuilder();
            bool checkOk = true;
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                messageList.Append("未输入住址\r\n");
                checkOk = false;
            }
            else if (ls != null && ls.Exists(t => txtName.Text.Trim().Equals(t.Name)))
            {
                messageList.Append("住址已存在\r\n");
                checkOk = false;
            }
            // Marks the text box valid or invalid to match the message just built, so the
            // highlight and the text agree.
            Validator.ValidateTextBoxState(txtName, checkOk);
            return messageList.ToString();
        }

        protected override bool Submit()
        {
            return ServiceUtil.GetService<IAddressServlet>("Address").AddAddress(Session.ConnCode, txtName.Text.Trim()) > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(142, 80);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(223, 80);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(42, 25);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "住址";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(97, 22);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(253, 27);
            this.txtName.TabIndex = 3;
            // 
            // AddressEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 125);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "AddressEditor";
            this.Text = "住址";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
