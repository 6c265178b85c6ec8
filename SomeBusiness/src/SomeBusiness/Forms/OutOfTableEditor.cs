/*
 * Records a non-business income entry: the user types an abstract, picks a credit account from a
 * list loaded on form load, and enters an amount in a cash box. Check validates all three inputs
 * and marks each control. PrintMethod takes a new sequence from the core service, builds the
 * receipt number into paperNo and shows the receipt. SubmitForAdd sends the entry to the
 * "OutOfTable" service. It reads paperNo and businessNum, the two fields PrintMethod sets.
 */
using System;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using BaseBussiness.Ctrl;
using com.calvelia.core.contract;
using com.calvelia.basebusiness.contract;
using System.Text;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// 营业外收入编辑
    /// </summary>
    public class OutOfTableEditor : EditForm
    {
        /// <summary>
        /// Set only by PrintMethod, so it stays null until a receipt has been printed.
        /// </summary>
        private string paperNo = null;//业务流水号
        /// <summary>
        /// PrintMethod overwrites this with the fetched sequence, and SubmitForAdd pre-increments
        /// it before sending. With sequence 7, paperNo is built from 7 and the submit passes 8.
        /// </summary>
        private int businessNum = 0;//键数
        /// <summary>
        /// 营业外收入编辑构造函数
        /// </summary>
        public OutOfTableEditor()
        {
            // Base constructors run first, so the inherited btnSubmit and btnCancel already exist
            // when this sets their position and tab order.
            InitializeComponent();
        }
        /// <summary>
        /// 重写check方法
        /// </summary>
        /// <returns></returns>
        protected override string Check()
        {
            // Every field is checked and marked, so all problems are listed together. An empty
            // result means the input is valid.
            StringBuilder msg = new StringBuilder();

            #region 摘要
            // Reset at the start of each section, so one failed field does not mark the controls
            // checked after it.
            bool succeed = true;
            if (string.IsNullOrEmpty(txtAbstract.Text))
            {
                msg.Append("未填写摘要.\r\n");
                succeed = false;
            }
            // Called whether or not the check passed, with the outcome as its argument.
            Validator.ValidateTextBoxState(txtAbstract, succeed);
            #endregion

            #region 贷方科目
            succeed = true;
            // SelectedIndex is set to -1 on load, so this stays null until the user picks an
            // account.
            if (cbLend.SelectedItem == null)
            {
                msg.Append("未选择贷方科目\r\n");
                succeed = false;
            }
            Validator.ValidateEmptyState(cbLend, succeed);
            #endregion

            #region 现金配钞
            succeed = true;
            // How the amount and payment method are judged valid is left to the cash box control.
            if (!cashBox.IsSuccess)
            {
                msg.Append("请正确配钞.\r\n");
                succeed = false;
            }
            cashBox.Valid = succeed;
            #endregion

            // An empty string means every section passed.
            return msg.ToString();
        }

        /// <summary>
        /// 提交函数
        /// </summary>
        /// <returns></returns>
        protected override int SubmitForAdd()
        {
            // The receipt number passed here is the one built in PrintMethod, so this relies on
            // printing having run first.
            return ServiceUtil.GetService<IOutOfTableServlet>("OutOfTable").AddOutOfTableInBusiness(
                Session.ConnCode, 
                txtAbstract.Text, 
                Session.OperCode, 
                Convert.ToDouble(cashBox.Value), 
                Convert.ToInt32(cbLend.SelectedValue),
                paperNo,
                cashBox.Result, 
                ++businessNum);
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutOfTableEditor_Load(object sender, EventArgs e)
        {
            // Binds the items returned for id 122. DisplayMember and ValueMember must name
            // properties on those items, because SelectedValue later supplies the account id to
            // both printing and submitting.
            cbLend.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(122);
            cbLend.DisplayMember = "name";
            cbLend.ValueMember = "Id";
            // Start with no account selected so that Check reports a missing credit account until
            // the user picks one.
            cbLend.SelectedIndex = -1;
        }
        /// <summary>
        /// 打印方法
        /// </summary>
        /// <param name="strs"></param>
        /// <returns></returns>
        protected override bool PrintMethod(params string[] strs)
        {
            
            // Fetched again on every print, so each printed receipt takes a new sequence.
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            // A non-positive sequence aborts printing before paperNo is rebuilt, so the previous
            // number is kept.
            if (businessNum <=0)
            {
                return false;
            }
            // Serial number is the operator code plus the sequence, left-padded to at least three
            // digits: operator "A01" with sequence 7 gives "A01007"; 1234 stays "A011234".
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
            try
            {
                // The using block disposes the print form once its modal dialog has closed.
                using (var print = new BaseBussiness.Forms.PrintForm())
                {
                    // Both branches below fill this same report.
                    print.Report.ReportPath = "Rdlc\\In.rdlc";
                    // The cash and non-cash receipts differ only in the first argument.
                    if (cashBox.Result.IsCash)
                        print.SetNormalInParam(7, txtAbstract.Text, new int[] { Convert.ToInt32(cbLend.SelectedValue) }, new decimal[] { cashBox.Value }, cashBox.Value,paperNo, Session.ServerTime.ToShortDateString());                    
                    else
                        print.SetNormalInParam(8, txtAbstract.Text, new int[] { Convert.ToInt32(cbLend.SelectedValue) }, new decimal[] { cashBox.Value }, cashBox.Value,paperNo, Session.ServerTime.ToShortDateString());
                    print.RefreshReport();
                    // This blocks until the user closes the preview, so true is returned only
                    // after that.
                    print.ShowDialog();
                }
                
            }
            catch
            {
                // Any failure while loading or showing the report is reported as false. The
                // sequence already fetched is kept.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 窗体释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base form
            // always gets its turn afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 窗体设计
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XComboBox cbLend;
        private Core.Controls.CashBoxControl cashBox;
        private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// The layout puts the account at tab index 2 and the abstract at tab index 3. The cash box
        /// is set to reject zero and starts at 0. Each SetChildIndex(…, 0) call moves a control to
        /// the front, so the last one, cashBox, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.cbLend = new Core.Controls.XComboBox();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(258, 169);
            this.btnSubmit.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 169);
            this.btnCancel.TabIndex = 8;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(55, 69);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "摘要";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(55, 116);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "金额";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(109, 66);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(309, 27);
            this.txtAbstract.TabIndex = 3;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(25, 21);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 8;
            this.xLabel7.Text = "贷方科目";
            // 
            // cbLend
            // 
            this.cbLend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLend.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbLend.FormattingEnabled = true;
            this.cbLend.Location = new System.Drawing.Point(109, 18);
            this.cbLend.Name = "cbLend";
            this.cbLend.Size = new System.Drawing.Size(309, 28);
            this.cbLend.TabIndex = 2;
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(105, 109);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(313, 34);
            this.cashBox.TabIndex = 11;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // OutOfTableEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 211);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.cbLend);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Name = "OutOfTableEditor";
            this.Text = "营业外收入";
            this.Load += new System.EventHandler(this.OutOfTableEditor_Load);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.cbLend, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
