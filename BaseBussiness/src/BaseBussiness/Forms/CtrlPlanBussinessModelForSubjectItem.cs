/*
 * Shows one first-level subject's debit and credit counts and totals as a tile, and prints a
 * day-settlement report for it on double-click. The figures come either from summing plan rows or
 * from the first day-settlement row, depending on which constructor built the tile. Each
 * constructor hooks the double-click on every control in the tile, so a double-click anywhere
 * opens a modal print preview and then colours panel1 to mark the tile as printed. The report's
 * date is read from the date picker of the nearest AutoRunMaster that contains the tile.
 */
using BaseBussiness.Ctrl;
using BaseBussiness.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public class CtrlPlanBussinessModelForSubjectItem : Forms.CtrlPanelItemBase
    {

        #region function

        public CtrlPlanBussinessModelForSubjectItem(List<PlanBusinessModel> mdl)
        {
            InitializeComponent();
            // Only this constructor sets mdl, and the figures it shows are sums over all the given
            // rows.
            this.mdl = mdl;
            ShowData(this.mdl);
            // Runs after InitializeComponent so that the labels already sit inside panelBack and
            // are reached by the recursive hook-up.
            RegistDoubleClick(this);
        }

        public CtrlPlanBussinessModelForSubjectItem(List<DaySettleMdl> list)
        {
            InitializeComponent();
            mdlForDaySettleMdl = list;
            ShowDataForDaySettleMdl(mdlForDaySettleMdl);
            // Only this constructor fills mdlForDaySettleMdl, which DoPrint reads, so the printed
            // figures depend on the tile having been built from settlement rows.
            RegistDoubleClick(this);
        }

        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="c"></param>
        private void RegistDoubleClick(Control c)
        {
            // panelBack is skipped because InitializeComponent already hooks its double-click;
            // hooking it a second time would run the print twice for one double-click.
            if (c != this.panelBack)
            {
                c.MouseDoubleClick += panelBack_MouseDoubleClick;
            }
            // Recursion hooks every nested control, including the labels, so a double-click on a
            // label also prints.
            if (c.Controls.Count > 0)
            {
                foreach (Control sctr in c.Controls)
                {
                    RegistDoubleClick(sctr);
                }
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="list"></param>
        private void ShowDataForDaySettleMdl(List<DaySettleMdl> list)
        {
            // Only the first row is read, and its values are shown as they are without summing;
            // e.g. two rows for one subject with BorrowNum 2 and 3 show 2.
            DaySettleMdl mdlDaySettle = list.FirstOrDefault();
            this.lblBorrowNum.Text=mdlDaySettle.BorrowNum.ToString();
            this.lblBrrow.Text = mdlDaySettle.BorrowSum.ToString();
            this.lblLend.Text = mdlDaySettle.LendSum.ToString();
            this.lblLendNum.Text = mdlDaySettle.LendNum.ToString();
            this.lblName.Text = mdlDaySettle.FirstSubjectName;
        }

        /// <summary>
        /// 设置相应的显示值
        /// </summary>
        private void ShowData(List<PlanBusinessModel> m)
        {
            if (m != null && m.Count > 0)
            {
                // Each figure is summed as decimal; e.g. rows with BorrowNum 2 and 3 and Borrow
                // 10.5 and 4 show 5 and 14.5. A null or empty list leaves the designer texts in
                // place.
                this.lblBorrowNum.Text = m.Sum(l => (decimal)l.BorrowNum).ToString();
                this.lblBrrow.Text = m.Sum(l => (decimal)l.Borrow).ToString();
                this.lblLend.Text = m.Sum(l => (decimal)l.Lend).ToString();
                this.lblLendNum.Text = m.Sum(l => (decimal)l.LendNum).ToString();
                var mdl = m.FirstOrDefault();
                // The name is looked up from the first row's subject id through FirstSubjectCtrl,
                // so a session rename is shown, and null comes back when no subject table is
                // cached.
                this.lblName.Text = FirstSubjectCtrl.GetFirstSubjectNameById(mdl.FirstSubjectId);
            }
        }

        /// <summary>
        /// 设置打印标志
        /// </summary>
        /// <param name="isPrinted"></param>
        public void SetPrintFlag(bool isPrinted)
        {
            // Stores the flag and mirrors it in panel1's colour: LightSeaGreen when printed, White
            // otherwise.
            isPrint = isPrinted;
            if (isPrinted)
            {
                this.panel1.BackColor = System.Drawing.Color.LightSeaGreen;
            }
            else
            {
                this.panel1.BackColor = System.Drawing.Color.White;
            }
        }

        #endregion

        #region private member
        /// <summary>
        /// mdl is set only by the plan-row constructor and mdlForDaySettleMdl only by the
        /// settlement constructor; isPrint follows SetPrintFlag.
        /// </summary>
        List<PlanBusinessModel> mdl = null;
        bool isPrint = false;
        private List<DaySettleMdl> mdlForDaySettleMdl = null;
        #endregion

        #region event
        private void panelBack_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // ShowDialog in DoPrint is modal, so the printed flag is set only after the preview
            // window closes.
            Print(mdl,this.lblName.Text,"Rdlc\\DaySettlePage.rdlc");
            this.SetPrintFlag(true);
        }

        #endregion

        /// <summary>
        /// 重写打印
        /// </summary>
        /// <param name="source"></param>
        /// <param name="abstractMemo"></param>
        /// <param name="rdlcPath"></param>
        protected override void Print(IEnumerable<PlanBusinessModel> source, string abstractMemo = "", string rdlcPath = "")
        {
            // Only the report path is passed on; DoPrint reads its figures from the tile's
            // settlement rows.
            DoPrint(rdlcPath);
        }

        /// <summary>
        /// 打印日结报表
        /// </summary>
        /// <param name="rdlcPath"></param>
        private void DoPrint(string rdlcPath = "")
        {
            using (PrintForm frm = new PrintForm())
            {

                // All counts and sums stay 0 when the tile was built from plan rows.
                int BorrowCashNum = 0;
                decimal BorrowCashSum = 0;

                int BorrowMoveNum = 0;
                decimal BorrowMoveSum = 0;

                int LendCashNum = 0;
                decimal LendCashSum = 0;

                int LendMoveNum = 0;
                decimal LendMoveSum = 0;

                if (mdlForDaySettleMdl != null)
                {
                // Only the first settlement row supplies the cash and move figures.
                BorrowCashNum = mdlForDaySettleMdl.First().BorrowCashNum;
                BorrowCashSum = mdlForDaySettleMdl.First().BorrowCashSum;

                BorrowMoveNum = mdlForDaySettleMdl.First().BorrowMoveNum;
                BorrowMoveSum = mdlForDaySettleMdl.First().BorrowMoveSum;

                LendCashNum = mdlForDaySettleMdl.First().LendCashNum;
                LendCashSum = mdlForDaySettleMdl.First().LendCashSum;

                LendMoveNum = mdlForDaySettleMdl.First().LendMoveNum;
                LendMoveSum = mdlForDaySettleMdl.First().LendMoveSum;
                }


                // Walks up the parent chain to the first AutoRunMaster and takes its picker's
                // date; if there is no such ancestor, saveDate stays DateTime.MinValue and that
                // date is what gets printed.
                DateTime saveDate = DateTime.MinValue;
                Control sourceCtrl = this;
                while (sourceCtrl.Parent != null)
                {
                    if (sourceCtrl.Parent is AutoRunMaster)
                    {
                        AutoRunMaster a = sourceCtrl.Parent as AutoRunMaster;
                        saveDate = a.xDateTimePicker1.Value;
                        break;
                    }

                    if (sourceCtrl.Parent != null)
                    {
                        sourceCtrl = sourceCtrl.Parent;
                    }
                    else
                    {
                        break;
                    }
                }

                // An empty path falls back to PlanMove.rdlc; the double-click handler always
                // passes DaySettlePage.rdlc.
                frm.Report.ReportPath = string.IsNullOrEmpty(rdlcPath) ? "Rdlc\\PlanMove.rdlc" : rdlcPath;

                frm.setDaySettlePara(lblName.Text,
                    "operCode", saveDate.ToShortDateString(), "", 

                    BorrowCashNum,
                    BorrowCashSum,

                    BorrowMoveNum,
                    BorrowMoveSum,

                    LendCashNum,
                    LendCashSum,

                    LendMoveNum,
                    LendMoveSum

                    );


                // The report is refreshed with the parameters before the modal dialog opens, and
                // the using block disposes the form once the dialog closes.
                frm.RefreshReport();
                frm.ShowDialog();
            }


        }

        #region designer

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLendNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblBorrowNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblLend;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblBrrow;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelBack and panel1 come from CtrlPanelItemBase. The labels are added to panelBack and
        /// brought to the front one by one, and panelBack's double-click is hooked directly here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLendNum = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBorrowNum = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLend = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblBrrow = new System.Windows.Forms.Label();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.lblName);
            this.panelBack.Controls.Add(this.label2);
            this.panelBack.Controls.Add(this.lblLendNum);
            this.panelBack.Controls.Add(this.label4);
            this.panelBack.Controls.Add(this.lblBorrowNum);
            this.panelBack.Controls.Add(this.label3);
            this.panelBack.Controls.Add(this.lblLend);
            this.panelBack.Controls.Add(this.label5);
            this.panelBack.Controls.Add(this.lblBrrow);
            this.panelBack.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelBack_MouseDoubleClick);
            this.panelBack.Controls.SetChildIndex(this.panel1, 0);
            this.panelBack.Controls.SetChildIndex(this.lblBrrow, 0);
            this.panelBack.Controls.SetChildIndex(this.label5, 0);
            this.panelBack.Controls.SetChildIndex(this.lblLend, 0);
            this.panelBack.Controls.SetChildIndex(this.label3, 0);
            this.panelBack.Controls.SetChildIndex(this.lblBorrowNum, 0);
            this.panelBack.Controls.SetChildIndex(this.label4, 0);
            this.panelBack.Controls.SetChildIndex(this.lblLendNum, 0);
            this.panelBack.Controls.SetChildIndex(this.label2, 0);
            this.panelBack.Controls.SetChildIndex(this.lblName, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(310, 32);
            // 
            // lblName
            // 
            this.lblName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblName.AutoSize = true;
            this.lblName.CausesValidation = false;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(51, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(69, 26);
            this.lblName.TabIndex = 8;
            this.lblName.Text = "Name";
            // 
            // label2
            // 
            this.label2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label2.AutoSize = true;
            this.label2.CausesValidation = false;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.Location = new System.Drawing.Point(51, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "借方总额:";
            // 
            // lblLendNum
            // 
            this.lblLendNum.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblLendNum.AutoSize = true;
            this.lblLendNum.CausesValidation = false;
            this.lblLendNum.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblLendNum.Location = new System.Drawing.Point(306, 87);
            this.lblLendNum.Name = "lblLendNum";
            this.lblLendNum.Size = new System.Drawing.Size(36, 20);
            this.lblLendNum.TabIndex = 10;
            this.lblLendNum.Tag = "LendNum";
            this.lblLendNum.Text = "123";
            // 
            // label4
            // 
            this.label4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label4.AutoSize = true;
            this.label4.CausesValidation = false;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.Location = new System.Drawing.Point(236, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "贷方总额:";
            // 
            // lblBorrowNum
            // 
            this.lblBorrowNum.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblBorrowNum.AutoSize = true;
            this.lblBorrowNum.CausesValidation = false;
            this.lblBorrowNum.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBorrowNum.Location = new System.Drawing.Point(121, 87);
            this.lblBorrowNum.Name = "lblBorrowNum";
            this.lblBorrowNum.Size = new System.Drawing.Size(36, 20);
            this.lblBorrowNum.TabIndex = 3;
            this.lblBorrowNum.Tag = "BorrowNum";
            this.lblBorrowNum.Text = "123";
            // 
            // label3
            // 
            this.label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label3.AutoSize = true;
            this.label3.CausesValidation = false;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.Location = new System.Drawing.Point(51, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "借方笔数:";
            // 
            // lblLend
            // 
            this.lblLend.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblLend.AutoSize = true;
            this.lblLend.CausesValidation = false;
            this.lblLend.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblLend.Location = new System.Drawing.Point(306, 121);
            this.lblLend.Name = "lblLend";
            this.lblLend.Size = new System.Drawing.Size(36, 20);
            this.lblLend.TabIndex = 4;
            this.lblLend.Tag = "Lend";
            this.lblLend.Text = "123";
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.CausesValidation = false;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label5.Location = new System.Drawing.Point(236, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "贷方笔数:";
            // 
            // lblBrrow
            // 
            this.lblBrrow.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblBrrow.AutoSize = true;
            this.lblBrrow.CausesValidation = false;
            this.lblBrrow.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBrrow.Location = new System.Drawing.Point(121, 121);
            this.lblBrrow.Name = "lblBrrow";
            this.lblBrrow.Size = new System.Drawing.Size(36, 20);
            this.lblBrrow.TabIndex = 5;
            this.lblBrrow.Tag = "Borrow";
            this.lblBrrow.Text = "123";
            // 
            // CtrlPlanBussinessModelForSubjectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlPlanBussinessModelForSubjectItem";
            this.panelBack.ResumeLayout(false);
            this.panelBack.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
