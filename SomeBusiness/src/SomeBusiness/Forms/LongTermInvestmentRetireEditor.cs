/*
 * A Windows form for retiring a long-term equity investment, where the user enters an abstract and
 * a cash amount. Check validates both inputs. PrintMethod fetches a business sequence from the
 * Core service, builds a paper number and shows a printed voucher. SubmitForAdd sends the
 * retirement to the LongTermInvestment service. The fields paperNo and businessNum carry state
 * from printing to submitting, so PrintMethod must run first for the submission to include a paper
 * number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SomeBusiness.Forms {
    public class LongTermInvestmentRetireEditor : Core.Forms.EditForm {
        public LongTermInvestmentRetireEditor() {
            InitializeComponent();
        }
        /// <summary>
        /// Set only by PrintMethod. Stays null if printing has not run or has failed before
        /// assignment.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Holds the sequence returned in PrintMethod. SubmitForAdd increments it in place before
        /// sending.
        /// </summary>
        private int businessNum;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 输入检查
        /// </summary>
        /// <returns>检查的提示</returns>
        protected override string Check() {
            // Collects one message line per failed input, so several failures are reported
            // together.
            System.Text.StringBuilder checkResult = new System.Text.StringBuilder();
            bool ret = true;
            if (string.IsNullOrEmpty(txtAbstract.Text)) {
                checkResult.Append("未填写摘要.\r\n");
                ret = false;
            }
            Core.Framework.Validator.ValidateTextBoxState(txtAbstract, ret);
            // Reset so the cash box's valid state reflects only its own check, not the abstract's.
            ret = true;
            if (!cashBox.IsSuccess) {
                checkResult.Append("请正确配钞.\r\n");
                ret = false;
            }
            cashBox.Valid = ret;

            return checkResult.ToString();
        }

        /// <summary>
        /// 提交添加
        /// </summary>
        protected override int SubmitForAdd() {
            // The assignment expression passes the incremented value, e.g. stored 7 sends 8 and
            // leaves 8 in the field. If PrintMethod never ran, 1 is sent.
            return Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.ILongTermInvestmentServlet>("LongTermInvestment").Retire(Core.Framework.Session.ConnCode, txtAbstract.Text, Core.Framework.Session.OperCode, Convert.ToDouble(cashBox.Value), cashBox.Result, paperNo, businessNum = businessNum + 1);
        }

        /// <summary>
        /// 打印方法
        /// </summary>
        protected override bool PrintMethod(params string[] strs) {
            try {
                using (BaseBussiness.Forms.PrintForm pForm = new BaseBussiness.Forms.PrintForm()) {
                    businessNum = Core.Framework.ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Core.Framework.Session.ConnCode, Core.Framework.Session.OperCode);
                    // A sequence of zero or below stops printing before any voucher is shown.
                    if(businessNum<=0) {
                        return false;
                    }
                    // Pads to at least three digits without truncating. Operator "A01" with
                    // sequence 7 gives "A01007"; 1234 gives "A011234".
                    paperNo = Core.Framework.Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                    pForm.Report.ReportPath = "Rdlc\\In.rdlc";
                    if (cashBox.Result.IsCash) {
                        pForm.SetNormalOutParam(7, txtAbstract.Text, new[] { 180 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Core.Framework.Session.ServerTime.ToShortDateString());
                    } else {
                        pForm.SetNormalOutParam(8, txtAbstract.Text, new[] { 180 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Core.Framework.Session.ServerTime.ToShortDateString());
                    }
                    pForm.RefreshReport();
                    pForm.ShowDialog();
                }
            } catch {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.cashBox = new Core.Controls.CashBoxControl();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(234, 171);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(315, 171);
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(79, 105);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(313, 34);
            this.cashBox.TabIndex = 19;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(83, 42);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(309, 27);
            this.txtAbstract.TabIndex = 17;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(29, 45);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 16;
            this.xLabel2.Text = "摘要";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(29, 112);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 18;
            this.xLabel3.Text = "金额";
            // 
            // LongTermInvestmentRetire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 218);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Name = "LongTermInvestmentRetire";
            this.Text = "退股长期股权";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
