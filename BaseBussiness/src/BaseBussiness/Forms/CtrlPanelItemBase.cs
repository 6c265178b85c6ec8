/*
 * A base user control whose fill-docked panelBack hosts a 20×20 white panel1 that subclasses can
 * show or recolour. Print turns plan business rows into voucher print rows, loads the PlanMove
 * report or a given RDLC path, and shows it modally. The control is disposed when the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseBussiness.Model;
using Core.Framework;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// 计划业务单元的基类：panelBack 为底板，panel1 为打印标记
    /// </summary>
    public class CtrlPanelItemBase : UserControl
    {
        protected Panel panelBack;
        protected Panel panel1;

        public CtrlPanelItemBase()
        {
            this.panelBack = new Panel();
            this.panel1 = new Panel();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            this.panelBack.Controls.Add(this.panel1);
            this.panelBack.Dock = DockStyle.Fill;
            this.panelBack.Name = "panelBack";
            this.panel1.BackColor = Color.White;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(20, 20);
            this.Controls.Add(this.panelBack);
            this.Name = "CtrlPanelItemBase";
            this.Size = new Size(340, 130);
            this.panelBack.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 打印计划转账凭证
        /// </summary>
        protected virtual void Print(IEnumerable<PlanBusinessModel> source, string abstractMemo = "", string rdlcPath = "")
        {
            // A null source prints nothing. An empty sequence still opens the report, with no rows
            // and a total of 0.
            if (source == null)
                return;
            List<ManualForPrintMdl> printLs = new List<ManualForPrintMdl>();
            foreach (var m in source)
            {
                ManualForPrintMdl p = new ManualForPrintMdl();
                p.SecondSubjectId = m.SecondSubjectId;
                // A non-zero Borrow marks the row as a debit and takes Borrow with BorrowNum.
                // Otherwise it takes Lend with LendNum. For example, Borrow 0 and Lend 50 give
                // IsBorrow false, Moeny 50 and BusinessNum LendNum.
                p.IsBorrow = m.Borrow != 0;
                p.Moeny = m.Borrow != 0 ? m.Borrow : m.Lend;
                p.BusinessNum = m.Borrow != 0 ? m.BorrowNum : m.LendNum;
                printLs.Add(p);
            }
            using (PrintForm frm = new PrintForm())
            {
                // The default is a relative path, so it resolves against the process working
                // directory.
                frm.Report.ReportPath = string.IsNullOrEmpty(rdlcPath) ? "Rdlc\\PlanMove.rdlc" : rdlcPath;
                // The total passed is the sum of Borrow alone, worked out in a second pass over
                // source. Lend amounts do not count towards it.
                frm.setPlanMovePara(printLs, "", Session.ServerTime.ToString(), "", abstractMemo, source.Sum(t => t.Borrow));
                frm.RefreshReport();
                frm.ShowDialog();
            }
        }
    }
}
