/*
 * Picker dialog: the 查询 label loads the accounts for the typed identity number and type into a
 * combo box that shows Card_no and is keyed by iId. The confirm button copies the matching model
 * into the public result field and closes the dialog with OK. Callers may set type before showing
 * the dialog. result stays null when nothing was loaded or no iId matched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using com.calvelia.account.contract;
using com.calvelia.account.model;
using Convert = System.Convert;

namespace Account.Forms
{
    public class PersonalAccount : Form
    {
        private List<AccountMdl> ls;
        private XLabel xLabel5;
        private XTextBox txtPersonalId;
        private XLabel xLabel1;
        private XComboBox cbAccountNo;
        private XLabel xLabel2;
        private XButton xButton1;
        /// <summary>
        /// 0 means unset; the first query replaces it with 17, and that value persists for later
        /// queries.
        /// </summary>
        public int type = 0;
        public AccountMdl result = null;
        private System.ComponentModel.IContainer components = null;

        public PersonalAccount()
        {
            InitializeComponent();
        }

        private void xLabel1_Click(object sender, EventArgs e)
        {
            if (type == 0)
            {
                type = 17;
            }
            ls = ServiceUtil.GetService<IAccountServlet>("Account").QueryAccountByAccountTypeAndPersonalId(Session.ConnCode,type, txtPersonalId.Text);
            
            cbAccountNo.DataSource = ls;
            cbAccountNo.DisplayMember = "Card_no";
            cbAccountNo.ValueMember = "iId";
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            if (ls != null)
            {
                foreach (AccountMdl accountMdl in ls)
                {
                    // Convert.ToInt32 turns a null SelectedValue into 0, so with no selection only
                    // an account with iId 0 would match.
                    if (accountMdl.iId == Convert.ToInt32(cbAccountNo.SelectedValue))
                    {
                        result = accountMdl;
                        break;
                    }
                }
            }

            DialogResult = DialogResult.OK;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.xLabel5 = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.cbAccountNo = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xButton1 = new Core.Controls.XButton();
            this.SuspendLayout();
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(27, 40);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(54, 20);
            this.xLabel5.TabIndex = 32;
            this.xLabel5.Text = "身份证";
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(87, 37);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(197, 27);
            this.txtPersonalId.TabIndex = 33;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel1.Location = new System.Drawing.Point(301, 40);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 34;
            this.xLabel1.Text = "查询";
            this.xLabel1.Click += new System.EventHandler(this.xLabel1_Click);
            // 
            // cbAccountNo
            // 
            this.cbAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAccountNo.FormattingEnabled = true;
            this.cbAccountNo.Location = new System.Drawing.Point(87, 89);
            this.cbAccountNo.Name = "cbAccountNo";
            this.cbAccountNo.Size = new System.Drawing.Size(253, 28);
            this.cbAccountNo.TabIndex = 35;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(27, 92);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 36;
            this.xLabel2.Text = "卡号";
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(265, 142);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 37;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // PersonalAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 198);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cbAccountNo);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel5);
            this.Name = "PersonalAccount";
            this.Text = "\u007F选择卡号";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
