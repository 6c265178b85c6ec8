/*
 * Shows a card that totals a list of PlanBusinessModel rows: it sums the debit and credit counts
 * and amounts into labels, and it titles the card from the first row, using either the memo/item
 * name or the first-subject name depending on the display type. Double-clicking anywhere on the
 * card passes the rows and title to the inherited Print method and then marks the card as printed
 * by colouring panel1.
 */
namespace BaseBussiness.Forms
{
    using BaseBussiness.Ctrl;
    using BaseBussiness.Model;
    using Core.Framework;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class CtrlPlanBussinessMdlItem : CtrlPanelItemBase
    {
        protected Panel panel2;
        private Label lblName;
        private Label label2;
        private Label lblLendNum;
        private Label label4;
        private Label lblBorrowNum;
        private Label label3;
        private Label lblLend;
        private Label label5;
        private Label lblBrrow;
        private IContainer components = null;
        private List<PlanBusinessModel> mdl = null;
        private CtrlPlanBussinessMdlItemPanel.itemTypeForItemPanel currentShowType = CtrlPlanBussinessMdlItemPanel.itemTypeForItemPanel.None;
        private Color selectedColor = Color.FromArgb(0xe4, 0xf4, 0xfc);
        private bool isPrint = false;

        /// <summary>
        /// InitializeComponent must run first so the labels exist before ShowData fills them, and
        /// before RegistDoubleClick walks the finished control tree.
        /// </summary>
        public CtrlPlanBussinessMdlItem(List<PlanBusinessModel> m, CtrlPlanBussinessMdlItemPanel.itemTypeForItemPanel showType)
        {
            this.InitializeComponent();
            this.mdl = m;
            this.currentShowType = showType;
            this.ShowData(this.mdl);
            this.BackColor = Color.White;
            this.RegistDoubleClick(this);
        }

        private void CtrlPlanBussinessMdlItem_SizeChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.lblName = new Label();
            this.label2 = new Label();
            this.lblLendNum = new Label();
            this.label4 = new Label();
            this.lblBorrowNum = new Label();
            this.label3 = new Label();
            this.lblLend = new Label();
            this.label5 = new Label();
            this.lblBrrow = new Label();
            this.panelBack.SuspendLayout();
            base.SuspendLayout();
            this.panelBack.Controls.Add(this.lblName);
            this.panelBack.Controls.Add(this.label2);
            this.panelBack.Controls.Add(this.lblLendNum);
            this.panelBack.Controls.Add(this.label4);
            this.panelBack.Controls.Add(this.lblBorrowNum);
            this.panelBack.Controls.Add(this.label3);
            this.panelBack.Controls.Add(this.lblLend);
            this.panelBack.Controls.Add(this.label5);
            this.panelBack.Controls.Add(this.lblBrrow);
            this.panelBack.MouseDoubleClick += new MouseEventHandler(this.panelBack_MouseDoubleClick);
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
            this.panel1.Location = new Point(310, 0x20);
            this.panel2.BackColor = Color.White;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x18f, 0xb5);
            this.panel2.TabIndex = 2;
            this.panel2.MouseDoubleClick += new MouseEventHandler(this.panel2_MouseDoubleClick);
            this.lblName.AccessibleRole = AccessibleRole.None;
            this.lblName.AutoSize = true;
            this.lblName.CausesValidation = false;
            this.lblName.Font = new Font("微软雅黑", 14f, FontStyle.Bold);
            this.lblName.Location = new Point(0x33, 0x20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x45, 0x1a);
            this.lblName.TabIndex = 8;
            this.lblName.Text = "Name";
            this.label2.AccessibleRole = AccessibleRole.None;
            this.label2.AutoSize = true;
            this.label2.CausesValidation = false;
            this.label2.Font = new Font("微软雅黑", 11f);
            this.label2.Location = new Point(0x33, 0x79);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x49, 0x14);
            this.label2.TabIndex = 7;
            this.label2.Text = "借方总额:";
            this.lblLendNum.AccessibleRole = AccessibleRole.None;
            this.lblLendNum.AutoSize = true;
            this.lblLendNum.CausesValidation = false;
            this.lblLendNum.Font = new Font("微软雅黑", 11f);
            this.lblLendNum.Location = new Point(0x132, 0x57);
            this.lblLendNum.Name = "lblLendNum";
            this.lblLendNum.Size = new Size(0x24, 0x14);
            this.lblLendNum.TabIndex = 10;
            this.lblLendNum.Tag = "LendNum";
            this.lblLendNum.Text = "123";
            this.label4.AccessibleRole = AccessibleRole.None;
            this.label4.AutoSize = true;
            this.label4.CausesValidation = false;
            this.label4.Font = new Font("微软雅黑", 11f);
            this.label4.Location = new Point(0xec, 0x79);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x49, 0x14);
            this.label4.TabIndex = 9;
            this.label4.Text = "贷方总额:";
            this.lblBorrowNum.AccessibleRole = AccessibleRole.None;
            this.lblBorrowNum.AutoSize = true;
            this.lblBorrowNum.CausesValidation = false;
            this.lblBorrowNum.Font = new Font("微软雅黑", 11f);
            this.lblBorrowNum.Location = new Point(0x79, 0x57);
            this.lblBorrowNum.Name = "lblBorrowNum";
            this.lblBorrowNum.Size = new Size(0x24, 0x14);
            this.lblBorrowNum.TabIndex = 3;
            this.lblBorrowNum.Tag = "BorrowNum";
            this.lblBorrowNum.Text = "123";
            this.label3.AccessibleRole = AccessibleRole.None;
            this.label3.AutoSize = true;
            this.label3.CausesValidation = false;
            this.label3.Font = new Font("微软雅黑", 11f);
            this.label3.Location = new Point(0x33, 0x57);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x49, 0x14);
            this.label3.TabIndex = 2;
            this.label3.Text = "借方笔数:";
            this.lblLend.AccessibleRole = AccessibleRole.None;
            this.lblLend.AutoSize = true;
            this.lblLend.CausesValidation = false;
            this.lblLend.Font = new Font("微软雅黑", 11f);
            this.lblLend.Location = new Point(0x132, 0x79);
            this.lblLend.Name = "lblLend";
            this.lblLend.Size = new Size(0x24, 0x14);
            this.lblLend.TabIndex = 4;
            this.lblLend.Tag = "Lend";
            this.lblLend.Text = "123";
            this.label5.AccessibleRole = AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.CausesValidation = false;
            this.label5.Font = new Font("微软雅黑", 11f);
            this.label5.Location = new Point(0xec, 0x57);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x49, 0x14);
            this.label5.TabIndex = 6;
            this.label5.Text = "贷方笔数:";
            this.lblBrrow.AccessibleRole = AccessibleRole.None;
            this.lblBrrow.AutoSize = true;
            this.lblBrrow.CausesValidation = false;
            this.lblBrrow.Font = new Font("微软雅黑", 11f);
            this.lblBrrow.Location = new Point(0x79, 0x79);
            this.lblBrrow.Name = "lblBrrow";
            this.lblBrrow.Size = new Size(0x24, 0x14);
            this.lblBrrow.TabIndex = 5;
            this.lblBrrow.Tag = "Borrow";
            this.lblBrrow.Text = "123";
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            base.Controls.Add(this.panel2);
            base.Name = "CtrlPlanBussinessMdlItem";
            base.SizeChanged += new EventHandler(this.CtrlPlanBussinessMdlItem_SizeChanged);
            base.Controls.SetChildIndex(this.panel2, 0);
            base.Controls.SetChildIndex(this.panelBack, 0);
            this.panelBack.ResumeLayout(false);
            this.panelBack.PerformLayout();
            base.ResumeLayout(false);
        }

        private void panel2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Print(this.mdl, "", "");
            this.SetPrintFlag(true);
        }

        private void panelBack_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Print(this.mdl, this.lblName.Text, "");
            this.SetPrintFlag(true);
        }

        /// <summary>
        /// Recursively hooks every control under this one, so that a double-click on any label also
        /// prints; panelBack is skipped because InitializeComponent already hooks it.
        /// </summary>
        private void RegistDoubleClick(Control c)
        {
            if (c != this.panelBack)
            {
                c.MouseDoubleClick += new MouseEventHandler(this.panelBack_MouseDoubleClick);
            }
            if (c.Controls.Count > 0)
            {
                foreach (Control child in c.Controls)
                {
                    this.RegistDoubleClick(child);
                }
            }
        }

        public void SetPrintFlag(bool isPrinted)
        {
            this.isPrint = isPrinted;
            // panel1 comes from the base class and serves as the printed marker: it is sea green
            // once printed and white otherwise.
            if (isPrinted)
            {
                this.panel1.BackColor = Color.LightSeaGreen;
            }
            else
            {
                this.panel1.BackColor = Color.White;
            }
        }

        private void ShowData(List<PlanBusinessModel> m)
        {
            // A null or empty list leaves the designer placeholders "123" and "Name" on screen.
            if ((m != null) && (m.Count > 0))
            {
                this.lblBorrowNum.Text = m.Sum<PlanBusinessModel>(l => (decimal) l.BorrowNum).ToString();
                // The amounts are cast through double before decimal, so they are summed as
                // decimals and printed with decimal formatting.
                this.lblBrrow.Text = m.Sum<PlanBusinessModel>(l => (decimal) (double) l.Borrow).ToString();
                this.lblLend.Text = m.Sum<PlanBusinessModel>(l => (decimal) (double) l.Lend).ToString();
                this.lblLendNum.Text = m.Sum<PlanBusinessModel>(l => (decimal) l.LendNum).ToString();
                PlanBusinessModel item = m.FirstOrDefault<PlanBusinessModel>();
                try
                {
                    // The title comes only from the first row; for any show type other than these
                    // two cases, lblName keeps "Name".
                    switch (this.currentShowType)
                    {
                        case CtrlPlanBussinessMdlItemPanel.itemTypeForItemPanel.MemoType:
                            // An ItemId of -1 marks a row with no item, so the memo text is used
                            // as the title instead.
                            this.lblName.Text = (item.ItemId == -1) ? item.AbstractMemo : item.ItemName;
                            break;

                        case CtrlPlanBussinessMdlItemPanel.itemTypeForItemPanel.SubjectType:
                            this.lblName.Text = FirstSubjectCtrl.GetFirstSubjectNameById(item.FirstSubjectId);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the name lookup shows "[null]" instead of breaking
                    // construction of the card.
                    this.lblName.Text = "[null]";
                }
            }
        }
    }
}
