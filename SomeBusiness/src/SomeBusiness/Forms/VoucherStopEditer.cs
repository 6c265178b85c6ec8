/*
 * Voids a voucher: the user picks a voucher type, enters the voucher number twice, and confirms.
 * Choosing a type stores a numeric code in the type field. Check collects a message line for each
 * failed rule and marks the input controls. SubmitForAdd asks for confirmation, then passes the
 * number and that code to VoucherCtrl.StopVoucher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Core.Forms;
using Core.Framework;
using SomeBusiness.Ctrl;
using Core.Controls;

namespace SomeBusiness.Forms
{
    public class VoucherStopEditer : EditForm
    {
        private XLabel xLabel10;
        private XLabel xLabel1;
        private XTextBox txtCardNo;
        private XTextBox txtEnsure;
        private XLabel xLabel2;
        private XComboBox cbType;
        /// <summary>
        /// Type code sent to StopVoucher; -1 means no type is chosen, and Check rejects it.
        /// </summary>
        private int type = -1;

        private System.ComponentModel.IContainer components = null;

        public VoucherStopEditer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends one message per failed rule, so several failures show together; if every rule
        /// passes, the string is empty.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool state = true;
            if (cbType.SelectedIndex < 0 || type == -1)
            {
                sb.Append("请选择凭证类型\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(cbType, state);
            // The flag is reset before each rule, so each control's mark reflects only the rule
            // checked just before it.
            state = true;
            if (string.IsNullOrEmpty(txtCardNo.Text.ToString()))
            {
                sb.Append("请输入凭证号码\r\n");
                state = false;
            }
            Validator.ValidateTextBoxState(txtCardNo, state);
            state = true;
            if (!txtEnsure.Text.Equals(txtCardNo.Text))
            {
                sb.Append("两次凭证号码不一致\r\n");
                state = false;
            }
            // Both boxes get the mismatch mark: "123" against "124" flags both.
            Validator.ValidateTextBoxState(txtCardNo, state);
            Validator.ValidateTextBoxState(txtEnsure, state);
            return sb.ToString();
        }

        /// <summary>
        /// Returns -1 if the user cancels or StopVoucher returns zero or less; otherwise it returns
        /// StopVoucher's positive result.
        /// </summary>
        protected override int SubmitForAdd()
        {
            string cardNo = txtCardNo.Text;
            DialogResult dr = MessageBox.Show("确定作废该凭证？", "作废凭证",
               MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr != DialogResult.OK)
            {
                return -1;
            }
            int result = VoucherCtrl.StopVoucher(cardNo, type);
            if (result > 0)
            {
                ViewMethod.ShowAlertForm("凭证" + cardNo + "已作废");
            }
            else
            {
                MessageBox.Show("作废失败");
                return -1;
            }
            return result;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Positions follow the order of the three items added in InitializeComponent, so
            // reordering those items means reordering these cases. Any other index, including -1
            // for no selection, resets the code to -1.
            switch (cbType.SelectedIndex)
            {
                case 0:
                    type = 17;
                    break;
                case 1:
                    type = 18;
                    break;
                case 2:
                    type = 91;
                    break;
                default:
                    type = -1;
                    break;
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel10 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XTextBox();
            this.txtEnsure = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cbType = new Core.Controls.XComboBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(177, 197);
            this.btnSubmit.Text = "确认";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 197);
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(12, 91);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 22;
            this.xLabel10.Text = "凭证号码";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 146);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 24;
            this.xLabel1.Text = "确认号码";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(87, 88);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(252, 27);
            this.txtCardNo.TabIndex = 26;
            // 
            // txtEnsure
            // 
            this.txtEnsure.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnsure.Location = new System.Drawing.Point(87, 143);
            this.txtEnsure.Name = "txtEnsure";
            this.txtEnsure.Size = new System.Drawing.Size(252, 27);
            this.txtEnsure.TabIndex = 27;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(12, 31);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 28;
            this.xLabel2.Text = "凭证类型";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "股金证",
            "存折",
            "定期存单"});
            this.cbType.Location = new System.Drawing.Point(87, 28);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(252, 28);
            this.cbType.TabIndex = 29;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // VoucherStopEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 248);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.txtEnsure);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xLabel10);
            this.Name = "VoucherStopEditer";
            this.Text = "凭证作废";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.txtCardNo, 0);
            this.Controls.SetChildIndex(this.txtEnsure, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.cbType, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
