/*
 * Lets a user record a loan-loss provision. On load it sums each loan's outstanding amount by
 * grade 65 to 69 and weights the five totals into a suggested provision. It then puts into the
 * target box the part not already set aside. Check accepts only a positive target. PrintMethod
 * fetches a business sequence, builds the paper number and shows a voucher for the target amount.
 * SubmitForAdd saves the amount with that paper number, so it relies on fields that PrintMethod
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Controls;
using Core.Framework;
using com.calvelia.core.contract;
using com.calvelia.loan.contract;
using com.calvelia.loan.model;
using BaseBussiness.Forms;
using Loan.Ctrl;

namespace SettleAccounts.Forms
{
    public class PlanLoseEditor : EditForm
    {
        /// <summary>
        /// Operator code plus padded sequence. Each PrintMethod call writes it and SubmitForAdd
        /// reads it.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Sequence from the core service. SubmitForAdd increments it before sending, so it holds
        /// one more after a submit.
        /// </summary>
        private int businessNum;
        private XLabel xLabel1;
        private XLabel xLabel2;
        private XLabel xLabel3;
        private XLabel xLabel4;
        private XLabel xLabel5;
        private XLabel xLabel6;
        private XLabel xLabel7;
        private XLabel l65;
        private XLabel l66;
        private XLabel l67;
        private XLabel l68;
        private XLabel l69;
        private XLabel some;
        private XDecimalBox target;
        private XGroupBox xGroupBox1;
        private XGroupBox xGroupBox2;
        private XLabel all;
        private XLabel xLabel14;
        /// <summary>
        /// Per-grade totals for grades 65 to 69. They start at zero and are only added to in the
        /// load handler.
        /// </summary>
        private decimal d65 = 0;
        private decimal d66 = 0;
        private decimal d67 = 0;
        private decimal d68 = 0;
        private decimal d69 = 0;
        private System.ComponentModel.IContainer components = null;

        public PlanLoseEditor()
        {
            InitializeComponent();
        }

        private void PlanLoseEditor_Load(object sender, EventArgs e)
        {
            // Fetches every loan for the current connection in one call. An empty list leaves all
            // five totals at zero, so the suggestion becomes zero minus the amount already set
            // aside.
            List<SimpleLoanMdl> loanList = ServiceUtil.GetService<ILoanServlet>("Loan").QueryLoanForSimple(Session.ConnCode);
            foreach (SimpleLoanMdl mdl in loanList)
            {
                switch (mdl.FiveState)
                {
                    case 65:
                        // Outstanding amount is Discharge minus ChargeForDischarge. Loans with a
                        // grade outside 65–69 are left out of every total.
                        d65 += System.Convert.ToDecimal(mdl.Discharge) - System.Convert.ToDecimal(mdl.ChargeForDischarge);
                        break;
                    case 66:
                        d66 += System.Convert.ToDecimal(mdl.Discharge) - System.Convert.ToDecimal(mdl.ChargeForDischarge);
                        break;
                    case 67:
                        d67 += System.Convert.ToDecimal(mdl.Discharge) - System.Convert.ToDecimal(mdl.ChargeForDischarge);
                        break;
                    case 68:
                        d68 += System.Convert.ToDecimal(mdl.Discharge) - System.Convert.ToDecimal(mdl.ChargeForDischarge);
                        break;
                    case 69:
                        d69 += System.Convert.ToDecimal(mdl.Discharge) - System.Convert.ToDecimal(mdl.ChargeForDischarge);
                        break;
                }
            }
            l65.Text = d65.ToString();
            l66.Text = d66.ToString();
            l67.Text = d67.ToString();
            l68.Text = d68.ToString();
            l69.Text = d69.ToString();

            // This figure is parsed back from the label text when target is set, so this line must
            // run before that subtraction.
            some.Text = LoanCtrl.Get28SumLendRemain().ToString();
            // Suggested provision is 1.5% of grade 65, 2% of 66, 25% of 67, 50% of 68 and 100% of
            // 69, rounded to 2 places. Example: 10000, 500, 400, 200 and 30 give 150 + 10 + 100 +
            // 100 + 30 = 390.00.
            decimal result = Core.Framework.Convert.RoundDecimal(((((d65 * 0.015m + d66 / 50) + d67 / 4) + d68 / 2) + d69), 2);
            all.Text = result.ToString();
            // Suggests only the shortfall over what is already set aside. This can be zero or
            // negative, and Check then rejects it.
            target.Value = result - System.Convert.ToDecimal(some.Text);
        }

        protected override string Check()
        {
            StringBuilder error = new StringBuilder();
            bool bValidate = true;
            // Returns the collected error text, where an empty string means the target passed.
            // Zero and negative values fail.
            if (target.Value <= 0)
            {
                error.Append("请填写大于0的数.\r\n");
                bValidate = false;
            }

            Validator.ValidateEmptyState(target, bValidate);

            return error.ToString();
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm dlg = new PrintForm())
                {
                    // Fetches a fresh sequence on every print, so printing twice overwrites
                    // businessNum and paperNo with the newer number.
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A non-positive sequence stops printing without falling through to the base
                    // print.
                    if (businessNum <= 0)
                    {
                        // Returning from inside the using block still disposes the dialog.
                        return false;
                    }
                    // Pads the sequence to at least three digits and never truncates, e.g. 7 gives
                    // OperCode + "007".
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    dlg.Report.ReportPath = "Rdlc\\Move.rdlc";
                    // One-line voucher from account 27 to 28, with the same amount on both sides.
                    dlg.SetNormalMoveParam("计提投放金损失准备", new int[] { 27 }, new int[] { 28 }, new decimal[] { target.Value }, new decimal[] { target.Value }, target.Value, paperNo, Session.ServerTime.ToShortDateString());
                    // The report parameters are set first, then the report is refreshed and shown
                    // modally. The dialog closes before the base print runs.
                    dlg.RefreshReport();
                    dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the service call or the report is shown as a message and returns
                // false, which skips the base print.
                MessageBox.Show(ex.Message);
                return false;
            }
            // Runs only when the report was built without an exception.
            return base.PrintMethod(strs);
        }

        /// <summary>
        /// Converts the decimal target to double for the service and returns the service's integer
        /// result unchanged.
        /// </summary>
        protected override int SubmitForAdd()
        {
            // paperNo and businessNum are set in PrintMethod. The record gets the sequence one
            // past the number printed in paperNo.
            return ServiceUtil.GetService<ILoanServlet>("Loan").AddPlanLose(Session.ConnCode, Session.OperCode, System.Convert.ToDouble(target.Value), paperNo, ++businessNum);
        }




        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides laying out controls, this hooks the Load event to PlanLoseEditor_Load, which
        /// fills the totals and the suggestion when the form first shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.l65 = new Core.Controls.XLabel();
            this.l66 = new Core.Controls.XLabel();
            this.l67 = new Core.Controls.XLabel();
            this.l68 = new Core.Controls.XLabel();
            this.l69 = new Core.Controls.XLabel();
            this.some = new Core.Controls.XLabel();
            this.target = new Core.Controls.XDecimalBox();
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.xGroupBox2 = new Core.Controls.XGroupBox();
            this.all = new Core.Controls.XLabel();
            this.xLabel14 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.xGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(349, 398);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(430, 398);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(20, 87);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "已计提值";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(20, 34);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(84, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "正常投放金";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(20, 87);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(84, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "关注投放金";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(20, 142);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(84, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "次级投放金";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(20, 201);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(84, 20);
            this.xLabel5.TabIndex = 4;
            this.xLabel5.Text = "可疑投放金";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(20, 259);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(84, 20);
            this.xLabel6.TabIndex = 5;
            this.xLabel6.Text = "损失投放金";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(33, 348);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(39, 20);
            this.xLabel7.TabIndex = 6;
            this.xLabel7.Text = "计提";
            // 
            // l65
            // 
            this.l65.AutoSize = true;
            this.l65.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l65.Location = new System.Drawing.Point(106, 34);
            this.l65.Name = "l65";
            this.l65.Size = new System.Drawing.Size(24, 20);
            this.l65.TabIndex = 7;
            this.l65.Text = "？";
            // 
            // l66
            // 
            this.l66.AutoSize = true;
            this.l66.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l66.Location = new System.Drawing.Point(106, 87);
            this.l66.Name = "l66";
            this.l66.Size = new System.Drawing.Size(24, 20);
            this.l66.TabIndex = 8;
            this.l66.Text = "？";
            // 
            // l67
            // 
            this.l67.AutoSize = true;
            this.l67.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l67.Location = new System.Drawing.Point(106, 142);
            this.l67.Name = "l67";
            this.l67.Size = new System.Drawing.Size(24, 20);
            this.l67.TabIndex = 9;
            this.l67.Text = "？";
            // 
            // l68
            // 
            this.l68.AutoSize = true;
            this.l68.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l68.Location = new System.Drawing.Point(106, 201);
            this.l68.Name = "l68";
            this.l68.Size = new System.Drawing.Size(24, 20);
            this.l68.TabIndex = 10;
            this.l68.Text = "？";
            // 
            // l69
            // 
            this.l69.AutoSize = true;
            this.l69.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l69.Location = new System.Drawing.Point(106, 259);
            this.l69.Name = "l69";
            this.l69.Size = new System.Drawing.Size(24, 20);
            this.l69.TabIndex = 11;
            this.l69.Text = "？";
            // 
            // some
            // 
            this.some.AutoSize = true;
            this.some.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.some.Location = new System.Drawing.Point(95, 87);
            this.some.Name = "some";
            this.some.Size = new System.Drawing.Size(24, 20);
            this.some.TabIndex = 12;
            this.some.Text = "？";
            // 
            // target
            // 
            this.target.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.target.Location = new System.Drawing.Point(112, 345);
            this.target.Name = "target";
            this.target.Size = new System.Drawing.Size(125, 27);
            this.target.TabIndex = 13;
            this.target.Text = "0";
            this.target.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.l69);
            this.xGroupBox1.Controls.Add(this.xLabel5);
            this.xGroupBox1.Controls.Add(this.l68);
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.l67);
            this.xGroupBox1.Controls.Add(this.l65);
            this.xGroupBox1.Controls.Add(this.l66);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(13, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(243, 307);
            this.xGroupBox1.TabIndex = 14;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "投放金现状";
            // 
            // xGroupBox2
            // 
            this.xGroupBox2.Controls.Add(this.all);
            this.xGroupBox2.Controls.Add(this.xLabel14);
            this.xGroupBox2.Controls.Add(this.xLabel1);
            this.xGroupBox2.Controls.Add(this.some);
            this.xGroupBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox2.Location = new System.Drawing.Point(262, 12);
            this.xGroupBox2.Name = "xGroupBox2";
            this.xGroupBox2.Size = new System.Drawing.Size(243, 307);
            this.xGroupBox2.TabIndex = 15;
            this.xGroupBox2.TabStop = false;
            this.xGroupBox2.Text = "建议计提";
            // 
            // all
            // 
            this.all.AutoSize = true;
            this.all.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.all.Location = new System.Drawing.Point(95, 34);
            this.all.Name = "all";
            this.all.Size = new System.Drawing.Size(24, 20);
            this.all.TabIndex = 14;
            this.all.Text = "？";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel14.Location = new System.Drawing.Point(20, 34);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(69, 20);
            this.xLabel14.TabIndex = 13;
            this.xLabel14.Text = "建议总值";
            // 
            // PlanLoseEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 443);
            this.Controls.Add(this.xGroupBox2);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.target);
            this.Controls.Add(this.xLabel7);
            this.Name = "PlanLoseEditor";
            this.Text = "PlanLoseEditor";
            this.Load += new System.EventHandler(this.PlanLoseEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.target, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.xGroupBox2, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.xGroupBox2.ResumeLayout(false);
            this.xGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
