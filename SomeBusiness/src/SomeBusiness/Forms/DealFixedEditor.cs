/*
 * A form that records a depreciation amount against a fixed asset. The caller sets Extend and Memo
 * before showing it, and load copies them into the read-only number label and memo box. Check
 * accepts only a positive amount. PrintMethod gets a business sequence, builds paperNo and shows a
 * Move.rdlc slip. SubmitForAdd sends the amount, Extend, abstract, paperNo and sequence to
 * DealFixedAccet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using com.calvelia.basebusiness.contract;
using Core.Controls;
using Core.Ctrl;
using Core.Framework;
using Core.Forms;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// An EditForm subclass holding the amount entry, two caller-set values and the print state
    /// shared by PrintMethod and SubmitForAdd.
    /// </summary>
    public class DealFixedEditor : EditForm
    {
        #region Windows 窗体设计器生成的代码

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.money = new Core.Controls.XDecimalBox();
            this.txtNo = new Core.Controls.XLabel();
            this.txtMemo = new Core.Controls.XTextBox();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(189, 351);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(270, 351);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(40, 26);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "编号";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(40, 106);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "备注";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(40, 311);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "折旧";
            // 
            // money
            // 
            this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.money.Location = new System.Drawing.Point(103, 308);
            this.money.Name = "money";
            this.money.Size = new System.Drawing.Size(242, 27);
            this.money.TabIndex = 5;
            this.money.Text = "0";
            this.money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtNo
            // 
            this.txtNo.AutoSize = true;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNo.Location = new System.Drawing.Point(99, 26);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(16, 20);
            this.txtNo.TabIndex = 6;
            this.txtNo.Text = "?";
            // 
            // txtMemo
            // 
            this.txtMemo.Enabled = false;
            this.txtMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.Location = new System.Drawing.Point(103, 106);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(242, 183);
            this.txtMemo.TabIndex = 7;
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstractMemo.Location = new System.Drawing.Point(103, 61);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(242, 27);
            this.txtAbstractMemo.TabIndex = 8;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(40, 64);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 9;
            this.xLabel4.Text = "摘要";
            // 
            // DealFixedEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 397);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.money);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "DealFixedEditor";
            this.Text = "固定资产折旧";
            this.Load += new System.EventHandler(this.DealFixedEditor_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.money, 0);
            this.Controls.SetChildIndex(this.txtNo, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private XLabel xLabel1;
        private XLabel xLabel2;
        private XLabel xLabel3;
        /// <summary>
        /// The only field Check validates; it is sent as a double and printed as a decimal.
        /// </summary>
        private XDecimalBox money;
        /// <summary>
        /// A label, not an input; it shows "?" until load puts Extend in it.
        /// </summary>
        private XLabel txtNo;
        /// <summary>
        /// Disabled, so it only displays Memo; its text is never submitted.
        /// </summary>
        private XTextBox txtMemo;
        /// <summary>
        /// Not validated, so the abstract may be empty when printed and submitted.
        /// </summary>
        private XTextBox txtAbstractMemo;
        private XLabel xLabel4; 
        
        #endregion
        string memo = string.Empty;
        /// <summary>
        /// Sent unchanged as the asset argument of DealFixedAccet; stays empty if the caller never
        /// sets Extend.
        /// </summary>
        string extend = string.Empty;
        int businessNum = 0;
        public DealFixedEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Copies Memo and Extend into the controls once, on load. Set them before the form is
        /// shown, because later changes are not displayed.
        /// </summary>
        private void DealFixedEditor_Load(object sender, EventArgs e)
        {
            txtMemo.Text = memo;
            txtNo.Text = extend;
        }
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        public string Extend
        {
            get { return extend; }
            set { extend = value; }
        }
        /// <summary>
        /// Has no initializer, so it is null until PrintMethod gets a positive sequence.
        /// </summary>
        string paperNo;

        #region 覆盖方法
        /// <summary>
        /// Checks only the amount and returns its message, or an empty string when it is positive.
        /// </summary>
        protected override string Check()
        {
            StringBuilder strB = new StringBuilder();
            bool valid = true;
            // Zero is rejected as well as negatives. The box starts at 0, so an amount must be
            // typed.
            if (money.Value <= 0)
            {
                strB.Append("请输入折旧额.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(money, valid);
            return strB.ToString();
        }

        protected override int SubmitForAdd()
        {
            int l = 0;
            // paperNo and businessNum are only assigned in PrintMethod. The pre-increment sends
            // the sequence after the one on the slip, and a second submit would send one more.
            l = ServiceUtil.GetService<IFixedAccetServlet>("FixedAccet").DealFixedAccet(Session.ConnCode, Session.OperCode, Convert.ToDouble(money.Value), this.extend, this.txtAbstractMemo.Text, paperNo, ++businessNum);
            return l;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm pForm = new PrintForm())
                {
                    businessNum = ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A sequence of zero or less prints nothing and leaves paperNo as it was.
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // Operator code plus the sequence padded to three digits; e.g. A01 and 7 give
                    // A01007, while 1234 stays four digits.
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    pForm.Report.ReportPath = "Rdlc\\Move.rdlc";
                    // One amount fills both one-entry arrays and the total. Codes 41 and 39 label
                    // the two entries.
                    pForm.SetNormalMoveParam(txtAbstractMemo.Text,
                     new int[] { 41 }, new int[] { 39}, new decimal[] { money.Value },new decimal[] { money.Value }, money.Value, 
                     paperNo, Session.ServerTime.ToShortDateString());
                    pForm.RefreshReport();
                    // Blocks until the preview closes; true follows only after that.
                    pForm.ShowDialog();
                }
            }
            catch
            {
                // Any failure, including one from the dialog, is reported as false.
                return false;
            }
            return true;
        }
        #endregion

    }
}
