/*
 * Lets the user open a bank deposit account by choosing a bank from a drop-down and typing a card
 * number. On load, the drop-down is bound to the rows returned for first subject id 8. Each row
 * shows its name and keeps its Id as the value. Check gathers one message for each missing field
 * and has Validator mark that control. SubmitForAdd sends the connection code, the card number,
 * the chosen Id and businessNum to the BankDeposit service and returns its row count.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Core.Controls;
using Core.Forms;
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using com.calvelia.basebusiness.model;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using Convert = System.Convert;


namespace SomeBusiness.Forms
{
    /// <summary>
    /// 银行存款开户登记.
    /// </summary>
    public class BankDepositAccountEditor1 : EditForm
    {
        private XTextBox cardNo;
        private XLabel xLabel2;
        private XLabel xLabel1;
        /// <summary>
        /// The drop-down uses the DropDownList style, so the user can pick only listed rows.
        /// SelectedItem is therefore null only when no bank has been chosen.
        /// </summary>
        private XComboBox BankName;
        private XLabel xLabel3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数.
        /// </summary>
        public BankDepositAccountEditor1()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 初始化,填充BankName对象。
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">数据</param>
        private void BankDepositAccountEditor1_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set after DataSource. They decide which text is
            // shown and which Id SubmitForAdd later reads through SelectedValue.
            this.BankName.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(8);
            this.BankName.DisplayMember = "name";
            this.BankName.ValueMember = "Id";
            // This must come after DataSource and ValueMember, because the value is matched
            // against the Id column. Unless some row has Id -1, no bank starts selected, so Check
            // makes the user choose one.
            this.BankName.SelectedValue = (int)-1;
        }

        /// <summary>
        /// 检查是否能保存.
        /// </summary>
        /// <returns>不为空则说明不能保存，因为此返回值将是不能保存的原因.</returns>
        protected override string Check()
        {
            // Errors from both fields are collected together. isRight is reset before the card
            // check, so the bank result does not carry over.
            StringBuilder errMsg = new StringBuilder();
            bool isRight = true;

            // 检查开户行名称
            if (this.BankName.SelectedItem == null)
            {
                errMsg.Append("未选择开户行\r\n");
                isRight = false;
            }
            // Validator receives only the bank result here, so a missing card number cannot mark
            // the bank control.
            Validator.ValidateEmptyState(this.BankName, isRight);

            // 检查卡号
            isRight = true;
            // A card number made only of spaces passes this check.
            if (string.IsNullOrEmpty(this.cardNo.Text))
            {
                errMsg.Append("填写卡号.\r\n");
                isRight = false;
            }
            Validator.ValidateTextBoxState(this.cardNo, isRight);
           
            return errMsg.ToString();
        }

        /// <summary>
        /// 添加银行帐户
        /// </summary>
        /// <returns>返回影响的行数</returns>
        protected override int SubmitForAdd()
        {
            // SelectedValue is the chosen row's Id typed as object, so Convert.ToInt32 turns it
            // into the int argument the service takes.
            int result = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit").
                    AddBankDepositAccount(
                        Session.ConnCode,
                        this.cardNo.Text,
                        Convert.ToInt32(this.BankName.SelectedValue),
                        this.businessNum);
            return result;
        }
        /// <summary>
        /// This is never assigned in this class, so every add sends 0.
        /// </summary>
        private int businessNum = 0;


        /// <summary>
        /// xLabel3 is created with Visible set to false, so this handler cannot fire until the
        /// label is made visible.
        /// </summary>
        private void xLabel3_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes, because ShowDialog does not
            // dispose the form itself.
            using (BankDepositAccountDelEditor delEditor = new BankDepositAccountDelEditor())
            {
                delEditor.ShowDialog();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源.
        /// </summary>
        /// <param name="disposing">是否释放托管资源.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SetChildIndex(control, 0) moves each control to the front in turn. The last call, for
        /// xLabel3, leaves it on top. The TabIndex values 7, 8 and 9 belong to the card box, the
        /// bank list and the label.
        /// </summary>
        private void InitializeComponent()
        {
            this.cardNo = new XTextBox();
            this.xLabel2 = new XLabel();
            this.xLabel1 = new XLabel();
            this.BankName = new XComboBox();
            this.xLabel3 = new XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(176, 149);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(257, 149);
            // 
            // cardNo
            // 
            this.cardNo.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cardNo.Location = new Point(89, 88);
            this.cardNo.Name = "cardNo";
            this.cardNo.Size = new Size(243, 27);
            this.cardNo.TabIndex = 7;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xLabel2.Location = new Point(29, 37);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new Size(54, 20);
            this.xLabel2.TabIndex = 5;
            this.xLabel2.Text = "开户行";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xLabel1.Location = new Point(29, 91);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new Size(39, 20);
            this.xLabel1.TabIndex = 4;
            this.xLabel1.Text = "卡号";
            // 
            // BankName
            // 
            this.BankName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BankName.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.BankName.FormattingEnabled = true;
            this.BankName.Location = new Point(90, 36);
            this.BankName.Name = "BankName";
            this.BankName.Size = new Size(242, 28);
            this.BankName.TabIndex = 8;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xLabel3.Location = new Point(29, 134);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new Size(39, 20);
            this.xLabel3.TabIndex = 9;
            this.xLabel3.Text = "删除";
            this.xLabel3.Visible = false;
            this.xLabel3.Click += new EventHandler(this.xLabel3_Click);
            // 
            // BankDepositAccountEditor1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(357, 194);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.BankName);
            this.Controls.Add(this.cardNo);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "BankDepositAccountEditor1";
            this.Text = "银行存款开户";
            this.Load += new EventHandler(this.BankDepositAccountEditor1_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.cardNo, 0);
            this.Controls.SetChildIndex(this.BankName, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
