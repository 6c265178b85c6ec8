/*
 * A dialog for adding a second-level subject beneath a chosen first-level subject. On load, the
 * combo box is filled from FirstSubjectCtrl.QueryFirstSubjects. Picking a row copies that row's
 * code into the read-only code box. Check builds a message for each empty required field (name,
 * parent subject, sub code) and sets each control's validation state; the memo is optional. Submit
 * passes the name, joined code, parent Id and memo to SecondSubjectCtrl.AddSecondSubject and turns
 * its result into true or false, while the inherited submit and cancel buttons are only
 * repositioned here.
 */
using BaseBussiness.Ctrl;
using Core.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// Dialog that adds a second-level subject under the first-level subject picked in the combo
    /// box.
    /// </summary>
    public class SecondSubjectEditor : EditForm
    {
        private XLabel xLabel1;
        private XTextBox txtSecondSubjectName;
        private XLabel xLabel2;
        private XTextBox txtCode;
        private XLabel xLabel3;
        private XTextBox txtMemo;
        private XLabel xLabel4;
        private XComboBox cbFirstSubject;
        private XLabel xLabel5;
        /// <summary>
        /// Holds the user-typed suffix that Submit appends directly after the parent code from
        /// txtCode.
        /// </summary>
        private XTextBox txtSubCode;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public SecondSubjectEditor()
        {
            InitializeComponent();
        }

        private void SecondSubjectEditor_Load(object sender, EventArgs e)
        {
            // The designer already subscribes this handler. It is removed while binding so that
            // setting DataSource and SelectedIndex does not fill txtCode, then added back once,
            // leaving a single subscription.
            this.cbFirstSubject.SelectedIndexChanged-= cbFirstSubject_SelectedIndexChanged ;
            // Each bound row needs three columns: name is displayed, Id is read by Submit, and
            // code is read by the change handler.
            this.cbFirstSubject.DataSource = FirstSubjectCtrl.QueryFirstSubjects();
            this.cbFirstSubject.DisplayMember = "name";
            this.cbFirstSubject.ValueMember = "Id";
            // Starts with nothing picked, so Check reports the missing first subject until the
            // user picks one.
            this.cbFirstSubject.SelectedIndex = -1;
            this.cbFirstSubject.SelectedIndexChanged += cbFirstSubject_SelectedIndexChanged;
        }

        private void cbFirstSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When nothing is picked, txtCode is left unchanged rather than cleared.
            if (this.cbFirstSubject.SelectedItem != null)
            { 
                 // txtCode is read-only and is only filled here, from the picked row's code
                 // column.
                 txtCode.Text = cbFirstSubject.GetSelectColumn<string>("code");
            }
        }

        /// <summary>
        /// Returns every problem on its own CRLF-ended line. An empty string means the input
        /// passed.
        /// </summary>
        protected override string Check()
        {
            StringBuilder messageList = new StringBuilder();
            bool checkOk = true;
            if (string.IsNullOrEmpty(txtSecondSubjectName.Text))
            {
                messageList.Append("未输入二级科目名\r\n");
                checkOk = false;
            }
            // The validator gets the pass flag for this field alone and updates how the text box
            // shows its state.
            Validator.ValidateTextBoxState(txtSecondSubjectName, checkOk);

            // Reset before each field so each control's state reflects only its own check.
            checkOk = true;
            if (cbFirstSubject.SelectedItem == null)
            {
                messageList.Append("未选择所属一级科目\r\n");
                checkOk = false;
            }
            // The combo box uses ValidateEmptyState, while the two text boxes use
            // ValidateTextBoxState.
            Validator.ValidateEmptyState(this.cbFirstSubject, checkOk);

            checkOk = true;
            if (string.IsNullOrEmpty(this.txtSubCode.Text))
            {
                messageList.Append("未输入二级科目编码\r\n");
                checkOk = false;
            }
            Validator.ValidateTextBoxState(txtSubCode, checkOk);
            // For example, with only the sub code empty, the result is the single line 未输入二级科目编码
            // followed by CRLF.
            return messageList.ToString();
        }

        protected override bool Submit()
        {
            int result = 0;
            try
            {
                // The stored code joins the parent code and the sub code with no separator. The
                // "-" label is display only. For example, "1001" + "01" gives "100101".
                result = SecondSubjectCtrl.AddSecondSubject(txtSecondSubjectName.Text, txtCode.Text + txtSubCode.Text, cbFirstSubject.GetSelectColumnForInt("Id"), txtMemo.Text);
            }
            catch (Exception)
            {

                // Any exception from the add is swallowed and reported only as a failed submit.
                return false;
            }

            // Counts as success only when the add reports a positive result.
            return result > 0;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, then the base form
            // releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtSecondSubjectName = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtCode = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtMemo = new Core.Controls.XTextBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.cbFirstSubject = new Core.Controls.XComboBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.txtSubCode = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(239, 319);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(320, 319);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(42, 25);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(84, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "二级科目名";
            // 
            // txtSecondSubjectName
            // 
            this.txtSecondSubjectName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSecondSubjectName.Location = new System.Drawing.Point(142, 22);
            this.txtSecondSubjectName.Name = "txtSecondSubjectName";
            this.txtSecondSubjectName.Size = new System.Drawing.Size(253, 27);
            this.txtSecondSubjectName.TabIndex = 3;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(87, 120);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 4;
            this.xLabel2.Text = "编码";
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.Location = new System.Drawing.Point(142, 117);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(60, 27);
            this.txtCode.TabIndex = 5;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(87, 165);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 6;
            this.xLabel3.Text = "备注";
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.Location = new System.Drawing.Point(142, 162);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(253, 137);
            this.txtMemo.TabIndex = 7;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(27, 71);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(99, 20);
            this.xLabel4.TabIndex = 8;
            this.xLabel4.Text = "属于一级科目";
            // 
            // cbFirstSubject
            // 
            this.cbFirstSubject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFirstSubject.FormattingEnabled = true;
            this.cbFirstSubject.Location = new System.Drawing.Point(142, 68);
            this.cbFirstSubject.Name = "cbFirstSubject";
            this.cbFirstSubject.Size = new System.Drawing.Size(253, 28);
            this.cbFirstSubject.TabIndex = 9;
            this.cbFirstSubject.SelectedIndexChanged += new System.EventHandler(this.cbFirstSubject_SelectedIndexChanged);
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(208, 120);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(15, 20);
            this.xLabel5.TabIndex = 10;
            this.xLabel5.Text = "-";
            // 
            // txtSubCode
            // 
            this.txtSubCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubCode.Location = new System.Drawing.Point(229, 117);
            this.txtSubCode.Name = "txtSubCode";
            this.txtSubCode.Size = new System.Drawing.Size(166, 27);
            this.txtSubCode.TabIndex = 11;
            // 
            // SecondSubjectEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 375);
            this.Controls.Add(this.txtSubCode);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.cbFirstSubject);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.txtSecondSubjectName);
            this.Name = "SecondSubjectEditor";
            this.Text = "添加二级科目";
            this.Load += new System.EventHandler(this.SecondSubjectEditor_Load);
            this.Controls.SetChildIndex(this.txtSecondSubjectName, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.cbFirstSubject, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.txtSubCode, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
