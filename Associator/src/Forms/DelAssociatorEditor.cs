/*
 * A dialog for checking one person's record by ID number and name, then disabling it. Clicking the
 * 查询 label validates both boxes, fetches the record by ID, and rejects it if the stored name
 * differs. On a match it shows the code and the withdrawal status, and sets the stat flag.
 * Submitting goes through SubmitForAdd, which disables the record only when that earlier lookup
 * set stat to 1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using Core.Forms;
using com.calvelia.associator.contract;
using com.calvelia.associator.model;
using Associator.Ctrl;

namespace Associator.Forms
{
    public class DelAssociatorEditor : EditForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XLabel xLabel1;
        private XTextBox txtName;
        private XTextBox txtPersonalId;
        private XLabel xLabel3;
        private XLabel xLabel2;
        private XLabel xLabel5;
        private XLabel Stat;
        private XLabel xLabel4;
        private XLabel txtCode;
        /// <summary>
        /// Set to 1 only after a successful lookup with DelState not above zero, so submitting
        /// before any lookup is refused.
        /// </summary>
        int stat = 0;

        private AssociatorForDelMdl result = null;
        //-------
        // 构造函数
        //-------
        public DelAssociatorEditor()
        {
            InitializeComponent();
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
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XTextBox();
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.Stat = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.txtCode = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(242, 216);
            this.btnSubmit.Text = "退社";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(323, 216);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(21, 36);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 40;
            this.xLabel1.Text = "名称";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(115, 33);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(238, 27);
            this.txtName.TabIndex = 41;
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(115, 86);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(238, 27);
            this.txtPersonalId.TabIndex = 43;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(21, 89);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 42;
            this.xLabel3.Text = "证件号码";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel2.Location = new System.Drawing.Point(359, 89);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 44;
            this.xLabel2.Text = "查询";
            this.xLabel2.Click += new System.EventHandler(this.xLabel2_Click);
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(21, 185);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 46;
            this.xLabel5.Text = "状态";
            // 
            // Stat
            // 
            this.Stat.AutoSize = true;
            this.Stat.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Stat.Location = new System.Drawing.Point(111, 185);
            this.Stat.Name = "Stat";
            this.Stat.Size = new System.Drawing.Size(24, 20);
            this.Stat.TabIndex = 47;
            this.Stat.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(21, 138);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 45;
            this.xLabel4.Text = "社员编号";
            // 
            // txtCode
            // 
            this.txtCode.AutoSize = true;
            this.txtCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.Location = new System.Drawing.Point(111, 138);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(24, 20);
            this.txtCode.TabIndex = 48;
            this.txtCode.Text = "？";
            // 
            // DelAssociatorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 267);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.Stat);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "DelAssociatorEditor";
            this.Text = "社员退社";
            this.Load += new System.EventHandler(this.DelAssociatorEditor_Load);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.txtPersonalId, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.Stat, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void DelAssociatorEditor_Load(object sender, EventArgs e)
        {
            
        }

        private void xLabel2_Click(object sender, EventArgs e)
        {
            string msg = GetCheck();
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The query uses the ID text alone; the name is checked against the returned record
            // afterwards.
            result = ServiceUtil.GetService<IAssociatorServlet>("Associator").GetAssociatorForDelByPersonalId(Session.ConnCode, txtPersonalId.Text);

            if (result == null)
            {
                MessageBox.Show("无法找到此人", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Validator.ValidateEmptyState(txtName, false); 
                return;
            }
            // string.Equals here is an exact ordinal comparison, so a difference in spaces or case
            // counts as a mismatch.
            if (!result.Name.Equals(txtName.Text))
            {
                MessageBox.Show("姓名与身份证不匹配!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Validator.ValidateEmptyState(txtName, false); 
                return;
            }
            //向控件赋值
            txtCode.Text = result.Code;
            //判断是否可退社
            if (result.DelState > 0)
            {
                Stat.Text = "不可退社(有未销账户)"; stat = 0;
            }
            else
            { Stat.Text = "可退社"; stat = 1; }
            // Locking the ID box keeps the ID passed at submit the same as the one just checked.
            txtPersonalId.Enabled = false;
        }
        private string GetCheck()
        {
            StringBuilder sb = new StringBuilder();
            bool flag = true;
            // flag is reset for each field so each box gets its own empty-state mark; an empty
            // return string means both boxes are filled.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                sb.Append("未填写担保人甲姓名\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(txtName, flag);
            flag = true;
            if (string.IsNullOrEmpty(txtPersonalId.Text))
            {
                sb.Append("未填写担保人甲身份证号\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(txtPersonalId, flag);
            return sb.ToString();
        }
        protected override string Check()
        {
            return GetCheck();
        }
        protected override int SubmitForAdd()
        {
            // Returns -1 after the refusal message when stat is not 1.
            if(stat==1) return AssociatorCtrl.DisableOneAssociator(txtPersonalId.Text);
            else
            { MessageBox.Show("不可退社！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return -1; }
        }
    }
}
