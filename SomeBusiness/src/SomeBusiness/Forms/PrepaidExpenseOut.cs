/*
 * Builds a data-entry form that posts one amortization voucher, with a debit account, a credit
 * account, a summary and an amount that is negated when the reversal box is ticked. Check
 * validates the inputs and compares the amount with the credit balance shown in lblRemain, which
 * is refreshed whenever the credit selection changes. PrintMethod fetches a business sequence
 * number, builds the document number and shows the voucher report. SubmitForAdd then reuses that
 * sequence number when it posts the entry, so printing must happen before submitting.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BaseBussiness.Forms;
using BaseBussiness.Ctrl;
using com.calvelia.core.contract;
using com.calvelia.somebusiness.contract;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using Session = Core.Framework.Session;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class PrepaidExpenseOut : EditForm
    {
        /// <summary>
        /// Shared between PrintMethod, which sets it, and SubmitForAdd, which reads it; it stays -1
        /// until a print has fetched a sequence.
        /// </summary>
        private int currentBussinessNum = -1;
        /// <summary>
        /// Set by PrintMethod; SubmitForAdd declares a local of the same name, so it does not read
        /// this field.
        /// </summary>
        private string paperNo = string.Empty;

        public PrepaidExpenseOut()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each field resets flag so only its own result marks it; the balance check reuses the
        /// summary's flag, so it runs only when a summary is filled in.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool flag = true;
            if (this.cbBorrow.SelectedItem == null)
            {
                sb.Append("未选择借方科目\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(this.cbBorrow, flag);

            flag = true;
            if (this.cbLend.SelectedItem == null)
            {
                sb.Append("未选则贷方科目\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(this.cbLend, flag);

            flag = true;
            if (this.txtAbstract.Text == null || txtAbstract.Text.Length == 0)
            {
                sb.Append("未填写摘要\r\n");
                flag = false;
            }
            Validator.ValidateEmptyState(this.txtAbstract, flag);

            if (flag)
            {
                // Compares against the balance shown in the label, so the label must hold the
                // latest balance for the chosen credit account.
                if (Convert.ToDecimal(lblRemain.Text) < txtMoney.Value)
                {
                    sb.Append("长期待摊费用余额不足！");
                    flag = false;
                }
            }
            Validator.ValidateEmptyState(this.txtMoney, flag);
            // Returns every failure message joined together, or an empty string when all checks
            // pass.
            return sb.ToString();
        }

        /// <summary>
        /// 获取某科目剩余数量
        /// </summary>
        private double GetRemainBySecSid()
        {
            // The parsed value is only a gate; the id is converted again from SelectedValue below.
            int value = -1;
            if ((cbLend.SelectedValue != null)
                && int.TryParse(cbLend.SelectedValue.ToString(), out value))
            {
                int secondSubjectId = Convert.ToInt32(cbLend.SelectedValue);
                var pres = ServiceUtil.GetService<IPrepaidExpenseServlet>("PrepaidExpense")
                    .GetRemainBySecondSubjectId(Session.ConnCode, secondSubjectId);
                return pres;
            }
            // Gives a balance of 0 when there is no selection or the selected value is not an
            // integer.
            return 0;
        }

        /// <summary>
        /// Reversal negates the amount, e.g. 150 is posted as -150.
        /// </summary>
        protected override int SubmitForAdd()
        {
            // Throws if either combo box has no selection, so Check must have passed before this
            // runs.
            int credit = Convert.ToInt32(cbLend.SelectedValue.ToString());
            int debit = Convert.ToInt32(cbBorrow.SelectedValue.ToString());



            // Uses the same sign rule as PrintMethod, so the printed amount and the posted amount
            // agree.
            decimal money = this.cbIsRush.Checked ? -1 * txtMoney.Value : txtMoney.Value;
            string comment=txtAbstract.Text;
            

            // Uses the sequence fetched during printing: operator code "A" with sequence 7 gives
            // "A007"; PadLeft never shortens, so 1234 gives "A1234".
            string paperNo = Session.OperCode + currentBussinessNum.ToString().PadLeft(3, '0');
            var rsservice = ServiceUtil.GetService<IPrepaidExpenseServlet>("PrepaidExpense");
           
            // Passes the next sequence value so the same number is not reused for the following
            // voucher.
            var id = rsservice.AddOut(Session.ConnCode,comment,Session.OperCode, Convert.ToDouble(money),debit,credit, paperNo,currentBussinessNum+1);
          
            return id;
        }

        /// <summary>
        /// Returns false, so no voucher is printed, when the sequence service gives zero or less or
        /// when anything throws.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm printEditForm = new PrintForm())
                {
                    // Uses the same sign rule as SubmitForAdd, e.g. 150 with reversal ticked
                    // prints as -150.
                    decimal money = new decimal(0);
                    if (this.cbIsRush.Checked)
                    {
                        money = -this.txtMoney.Value;
                    }
                    else
                    {
                        money = this.txtMoney.Value;
                    }
                    // The sequence is fetched here so the printed document number is the one
                    // SubmitForAdd then submits.
                    currentBussinessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // Returning here is still inside the using block, so the print form is
                    // disposed.
                    if (currentBussinessNum <= 0)
                    {
                        return false;
                    }
                    // Stores the number on the field in the same operator-plus-padded-sequence
                    // format that SubmitForAdd rebuilds.
                    paperNo = Session.OperCode + currentBussinessNum.ToString().PadLeft(3, '0');
                    printEditForm.Report.ReportPath = @"Rdlc\Move.rdlc";
                    // One-line voucher: the same signed amount goes on the debit side, the credit
                    // side and the total.
                    printEditForm.SetNormalMoveParam(txtAbstract.Text,
                        new int[] { Convert.ToInt32(cbBorrow.SelectedValue) },
                        new int[] { Convert.ToInt32(cbLend.SelectedValue) },
                        new decimal[] { money },
                        new decimal[] { money },
                        money,paperNo,Session.ServerTime.ToShortDateString());

                    printEditForm.RefreshReport();
                    // Blocks until the preview is closed; true is returned only after that.
                    printEditForm.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Any failure in the service, the report or the conversions ends up here and is
                // reported only as false.
                return false;
            }
            return true;
        }

       
        private void InitCbxCredit()
        {
            // Credit accounts are the second-level subjects under first-level subject 63.
            DataTable dt = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(63);
            // Binding this list fires cbLend's SelectedIndexChanged, which refreshes the balance
            // label.
            BindSeconcSubjectComboBox(cbLend,dt);
        }
        private void InitCbxDebit()
        {
            // Debit accounts are the second-level subjects under first-level subject 129.
            DataTable dt = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(129);
            BindSeconcSubjectComboBox(cbBorrow, dt);
        }

        /// <summary>
        /// Shared by both account lists; the table must have columns named "name" and "Id".
        /// </summary>
        private void BindSeconcSubjectComboBox(XComboBox cb,DataTable dt)
        {
            // DataSource is set before the member names, so the early selection events can see a
            // row object instead of an id; GetRemainBySecSid's parse check turns that into a
            // balance of 0.
            cb.DataSource = dt;
            cb.DisplayMember = "name";
            cb.ValueMember = "Id";
            // Starts with nothing selected so Check reports an account that was never chosen.
            cb.SelectedIndex = -1;
        }

        private void InitBussinessNum()
        {
            //获取单据号
            currentBussinessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
        }


        /// <summary>
        /// Binds the credit list first, so the balance label holds a number before the debit list
        /// is filled.
        /// </summary>
        private void PrepaidExpenseIn_Load(object sender, EventArgs e)
        {
            InitCbxCredit();
            InitCbxDebit();
           
        }

        /// <summary>
        /// Also fires while the list is bound and reset, which refreshes the balance label to 0
        /// until a real account is picked.
        /// </summary>
        private void cbxCredit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The balance is stored as text; Check reads it back with Convert.ToDecimal, so the
            // label must keep a plain number.
            double resault = GetRemainBySecSid();
            this.lblRemain.Text = resault.ToString();
        }

        /// <summary>
        /// Shows the sign that will be applied to the amount on print and submit.
        /// </summary>
        private void cbIsRush_CheckedChanged(object sender, EventArgs e)
        {
            // Only updates the display; the sign itself is applied from cbIsRush in PrintMethod
            // and SubmitForAdd.
            if (this.cbIsRush.Checked)
            {
                this.lblIsRush.Text = "-";
            }
            else
            {
                this.lblIsRush.Text = "+";
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container and can be null when no such component was
            // added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbIsRush = new Core.Controls.XCheckBox();
            this.lblIsRush = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.cbBorrow = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.cbLend = new Core.Controls.XComboBox();
            this.txtMoney = new Core.Controls.XDecimalBox();
            this.lblRemain = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(173, 274);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(254, 274);
            // 
            // cbIsRush
            // 
            this.cbIsRush.AutoSize = true;
            this.cbIsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsRush.Location = new System.Drawing.Point(23, 274);
            this.cbIsRush.Name = "cbIsRush";
            this.cbIsRush.Size = new System.Drawing.Size(58, 24);
            this.cbIsRush.TabIndex = 99;
            this.cbIsRush.Text = "冲销";
            this.cbIsRush.UseVisualStyleBackColor = true;
            this.cbIsRush.CheckedChanged += new System.EventHandler(this.cbIsRush_CheckedChanged);
            // 
            // lblIsRush
            // 
            this.lblIsRush.AutoSize = true;
            this.lblIsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIsRush.Location = new System.Drawing.Point(93, 223);
            this.lblIsRush.Name = "lblIsRush";
            this.lblIsRush.Size = new System.Drawing.Size(20, 20);
            this.lblIsRush.TabIndex = 97;
            this.lblIsRush.Text = "+";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(42, 174);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 98;
            this.xLabel3.Text = "摘要";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(97, 167);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(215, 27);
            this.txtAbstract.TabIndex = 96;
            // 
            // cbBorrow
            // 
            this.cbBorrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBorrow.FormattingEnabled = true;
            this.cbBorrow.Location = new System.Drawing.Point(97, 24);
            this.cbBorrow.Name = "cbBorrow";
            this.cbBorrow.Size = new System.Drawing.Size(215, 28);
            this.cbBorrow.TabIndex = 95;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(12, 76);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 94;
            this.xLabel2.Text = "贷方科目";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(42, 223);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 93;
            this.xLabel4.Text = "金额";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 27);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 94;
            this.xLabel1.Text = "借方科目";
            // 
            // cbLend
            // 
            this.cbLend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLend.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbLend.FormattingEnabled = true;
            this.cbLend.Location = new System.Drawing.Point(97, 73);
            this.cbLend.Name = "cbLend";
            this.cbLend.Size = new System.Drawing.Size(215, 28);
            this.cbLend.TabIndex = 95;
            this.cbLend.SelectedIndexChanged += new System.EventHandler(this.cbxCredit_SelectedIndexChanged);
            // 
            // txtMoney
            // 
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Location = new System.Drawing.Point(124, 220);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(124, 27);
            this.txtMoney.TabIndex = 100;
            this.txtMoney.Text = "0";
            this.txtMoney.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblRemain
            // 
            this.lblRemain.AutoSize = true;
            this.lblRemain.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemain.Location = new System.Drawing.Point(93, 125);
            this.lblRemain.Name = "lblRemain";
            this.lblRemain.Size = new System.Drawing.Size(16, 20);
            this.lblRemain.TabIndex = 101;
            this.lblRemain.Text = "?";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(12, 125);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 98;
            this.xLabel5.Text = "贷方剩余";
            // 
            // PrepaidExpenseOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 325);
            this.Controls.Add(this.lblRemain);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.cbIsRush);
            this.Controls.Add(this.lblIsRush);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.cbLend);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.cbBorrow);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel4);
            this.Name = "PrepaidExpenseOut";
            this.Text = "长期待摊费用-摊销";
            this.Load += new System.EventHandler(this.PrepaidExpenseIn_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.cbBorrow, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.cbLend, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.lblIsRush, 0);
            this.Controls.SetChildIndex(this.cbIsRush, 0);
            this.Controls.SetChildIndex(this.txtMoney, 0);
            this.Controls.SetChildIndex(this.lblRemain, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
