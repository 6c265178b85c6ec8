/*
 * A form for recording the purchase of a fixed asset. On load it fills the kind list with
 * second-level subjects under first subject 50. The number button draws a value from "fixed_seq"
 * to build the asset number. Check collects one message per failed field. PrintMethod asks the
 * server for a business sequence, derives paperNo from it and shows an Out.rdlc slip. SubmitForAdd
 * sends the form values with that paperNo and sequence, so a submit before any successful print
 * sends an empty paperNo and sequence 1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Ctrl;
using Core.Framework;
using Core.Forms;
using com.calvelia.basebusiness.contract;
using BaseBussiness.Forms;
using Convert = System.Convert;
namespace SomeBusiness.Forms
{
    /// <summary>
    /// An EditForm subclass that adds only field layout and the overrides below.
    /// </summary>
    public class BuyFixedEditor : EditForm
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
            this.no = new Core.Controls.XTextBox();
            this.btnCreateNo = new Core.Controls.XButton();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.memo = new Core.Controls.XTextBox();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel5 = new Core.Controls.XLabel();
            this.Abstract = new Core.Controls.XTextBox();
            this.FixedType = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.agelimit = new Core.Controls.XNumberBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(269, 408);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(350, 408);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(44, 35);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "编号";
            // 
            // no
            // 
            this.no.Enabled = false;
            this.no.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.no.Location = new System.Drawing.Point(89, 32);
            this.no.Name = "no";
            this.no.Size = new System.Drawing.Size(235, 27);
            this.no.TabIndex = 3;
            // 
            // btnCreateNo
            // 
            this.btnCreateNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCreateNo.Location = new System.Drawing.Point(330, 30);
            this.btnCreateNo.Name = "btnCreateNo";
            this.btnCreateNo.Size = new System.Drawing.Size(95, 30);
            this.btnCreateNo.TabIndex = 4;
            this.btnCreateNo.Text = "生成编号";
            this.btnCreateNo.UseVisualStyleBackColor = true;
            this.btnCreateNo.Click += new System.EventHandler(this.btnCreateNo_Click);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(42, 226);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 6;
            this.xLabel3.Text = "金额";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(44, 273);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 7;
            this.xLabel4.Text = "备注";
            // 
            // memo
            // 
            this.memo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.memo.Location = new System.Drawing.Point(89, 273);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(336, 108);
            this.memo.TabIndex = 10;
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(89, 219);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(336, 34);
            this.cashBox.TabIndex = 11;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(42, 180);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 12;
            this.xLabel5.Text = "摘要";
            // 
            // Abstract
            // 
            this.Abstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Abstract.Location = new System.Drawing.Point(89, 177);
            this.Abstract.Name = "Abstract";
            this.Abstract.Size = new System.Drawing.Size(336, 27);
            this.Abstract.TabIndex = 13;
            // 
            // FixedType
            // 
            this.FixedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FixedType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FixedType.FormattingEnabled = true;
            this.FixedType.Location = new System.Drawing.Point(89, 84);
            this.FixedType.Name = "FixedType";
            this.FixedType.Size = new System.Drawing.Size(336, 28);
            this.FixedType.TabIndex = 14;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(44, 87);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 15;
            this.xLabel2.Text = "种类";
            // 
            // agelimit
            // 
            this.agelimit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.agelimit.Location = new System.Drawing.Point(89, 130);
            this.agelimit.Name = "agelimit";
            this.agelimit.Size = new System.Drawing.Size(336, 27);
            this.agelimit.TabIndex = 16;
            this.agelimit.Text = "0";
            this.agelimit.Value = 0;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(14, 133);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 17;
            this.xLabel6.Text = "折旧年限";
            // 
            // BuyFixedEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 453);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.agelimit);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.FixedType);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.Abstract);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.no);
            this.Controls.Add(this.btnCreateNo);
            this.Name = "BuyFixedEditor";
            this.Text = "固定资产";
            this.Load += new System.EventHandler(this.BuyFixedEditor_Load);
            this.Controls.SetChildIndex(this.btnCreateNo, 0);
            this.Controls.SetChildIndex(this.no, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.memo, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.Abstract, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.FixedType, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.agelimit, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private XLabel xLabel1;
        private XTextBox no;
        private XButton btnCreateNo;
        private XLabel xLabel3;
        private XLabel xLabel4;
        private XTextBox memo;
        /// <summary>
        /// Gives the amount, the payment Result with its IsCash flag, and IsSuccess.
        /// InitializeComponent sets IsIn and IsAllowZero to false.
        /// </summary>
        private CashBoxControl cashBox;
        private XLabel xLabel5;
        private XTextBox Abstract;
        /// <summary>
        /// SelectedValue is an Id from the second-subject list, converted to int when submitting.
        /// </summary>
        private XComboBox FixedType;
        private XLabel xLabel2;
        /// <summary>
        /// The number of depreciation years, sent unchanged; Check rejects 0 and below.
        /// </summary>
        private XNumberBox agelimit;
        private XLabel xLabel6;
        #endregion
        /// <summary>
        /// Stays empty until PrintMethod gets a positive sequence, and is reassigned on each
        /// successful print.
        /// </summary>
        string paperNo = string.Empty;
        /// <summary>
        /// Overwritten by every PrintMethod call and incremented by every SubmitForAdd, so two
        /// submits after one print send consecutive values.
        /// </summary>
        int businessNum = 0;
        public BuyFixedEditor()
        {
            InitializeComponent();
        }
        private void btnCreateNo_Click(object sender, EventArgs e)
        {
            // Each click takes a new sequence value, even if the number is never saved. The no box
            // is disabled, so this is the only way to fill it.
            int l = DBUtil.GetNextVal("fixed_seq");
            // E.g. 42 gives FS000042; past 999999 the number grows beyond six digits.
            this.no.Text = "FS" + l.ToString().PadLeft(6, '0');
        }
        private void BuyFixedEditor_Load(object sender, EventArgs e)
        {
            // The returned items must expose name and Id, the members bound on the next two lines.
            // Setting DataSource first lets those bindings apply to the loaded list.
            this.FixedType.DataSource = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(50);
            this.FixedType.DisplayMember = "name";
            this.FixedType.ValueMember = "Id";
            // Leaves no entry selected unless an Id equals -1, so Check then requires a choice.
            this.FixedType.SelectedValue = -1;
        }
        #region 覆盖方法
        /// <summary>
        /// Appends one line per failed rule in field order. An empty result means every rule
        /// passed.
        /// </summary>
        protected override string Check()
        {
            StringBuilder strB = new StringBuilder();
            bool valid = true;
            if (string.IsNullOrEmpty(this.no.Text))
            {
                strB.Append("请生成编号.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(this.no, valid);
            // valid is reset before each field so that a control is marked only by its own check.
            valid = true;
            if (this.FixedType.SelectedIndex < 0)
            {
                strB.Append("未选择类型.\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(this.FixedType, valid);
            valid = true;
            if (this.agelimit.Value <= 0)
            {
                strB.Append("请填写合理折旧年限.\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(this.agelimit, valid);
            valid = true;
            if (!this.cashBox.IsSuccess)
            {
                strB.Append("请正确配钞.\r\n");
                valid = false;
            }
            this.cashBox.Valid = valid;
            valid = true;
            if (string.IsNullOrEmpty(this.Abstract.Text.Trim()))
            {
                strB.Append("请填写摘要\r\n");
                valid = false;
            }
            valid = true;
            if (string.IsNullOrEmpty(this.memo.Text.Trim()))
            {
                strB.Append("请填写备注\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(this.memo, valid);
            // Checked only once the cash box has succeeded with a cash payment above the session's
            // cash on hand. It adds a message but marks no control.
            if (this.cashBox.IsSuccess && this.cashBox.Result.IsCash && this.cashBox.Value > Session.Money)
            {
                strB.Append("现金不足\r\n");
            }
            return strB.ToString();
        }

        /// <summary>
        /// The amount goes to the service as a double, and the service's int result is returned as
        /// is.
        /// </summary>
        protected override int SubmitForAdd()
        {
            // businessNum and paperNo come from PrintMethod. The pre-increment sends one past the
            // printed sequence.
            return ServiceUtil.GetService<IFixedAccetServlet>("FixedAccet").BuyFixedAccet(Session.ConnCode,
            Convert.ToInt32(this.FixedType.SelectedValue), this.agelimit.Value, Session.OperCode, Convert.ToDouble(this.cashBox.Value),
                     this.no.Text, this.memo.Text, this.cashBox.Result, paperNo, this.Abstract.Text, ++businessNum);
        }

        /// <summary>
        /// The slip shows one entry under code 37 plus the total, the abstract text, paperNo and
        /// the server's short date.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm pForm = new PrintForm())
                {
                    businessNum = ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A sequence of zero or less prints nothing and leaves paperNo unchanged.
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // Operator code plus the sequence padded to three digits; e.g. A01 and 7 give
                    // A01007.
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    pForm.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // Cash and non-cash payments differ only in the first argument.
                    if (cashBox.Result.IsCash)
                    {
                        pForm.SetNormalOutParam(7,
                          Abstract.Text, new int[] { 37 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        pForm.SetNormalOutParam(8,
                          Abstract.Text, new int[] { 37 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    pForm.RefreshReport();
                    // Blocks until the preview is closed; true is returned only after that.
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
