/*
 * Shows a member's name and personal id picked through an AccountForPagePermission dialog and
 * prints a report for that member. Clicking the underlined label opens the picker and stores the
 * chosen AccounForPageMdl in the associator field, which the print button then reads. Printing
 * does nothing until a record has been picked, and a picker that returns no result clears the
 * stored record and both labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseBussiness.Forms;
using Core.Controls;
using Core.Framework;
using com.calvelia.basebusiness.model;

namespace Account.Forms
{
    public class ShareCapitalPageEditor : System.Windows.Forms.Form
    {
        private XLabel xLabel12;
        private XLabel txtName;
        private XLabel txtPersonalId;
        private XLabel xLabel2;
        private XLabel xLabel1;
        private XButton xButton1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by xLabel12_Click. While it is null, xButton1_Click returns without printing.
        /// </summary>
        private com.calvelia.basebusiness.model.AccounForPageMdl associator = null;

        public ShareCapitalPageEditor()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xLabel12 = new XLabel();
            this.txtName = new XLabel();
            this.txtPersonalId = new XLabel();
            this.xLabel2 = new XLabel();
            this.xLabel1 = new XLabel();
            this.xButton1 = new XButton();
            this.SuspendLayout();
            // 
            // xLabel12
            // 
            this.xLabel12.AutoSize = true;
            this.xLabel12.Font = new Font("微软雅黑", 11.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel12.ForeColor = SystemColors.HotTrack;
            this.xLabel12.Location = new Point(359, 31);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new Size(39, 20);
            this.xLabel12.TabIndex = 30;
            this.xLabel12.Text = "划卡";
            this.xLabel12.Click += new EventHandler(this.xLabel12_Click);
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new Point(107, 31);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(54, 20);
            this.txtName.TabIndex = 29;
            this.txtName.Text = "未刷磁";
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.AutoSize = true;
            this.txtPersonalId.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new Point(107, 69);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new Size(54, 20);
            this.txtPersonalId.TabIndex = 28;
            this.txtPersonalId.Text = "未刷磁";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new Point(28, 69);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new Size(69, 20);
            this.xLabel2.TabIndex = 27;
            this.xLabel2.Text = "身份证号";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new Point(28, 31);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new Size(69, 20);
            this.xLabel1.TabIndex = 26;
            this.xLabel1.Text = "社员姓名";
            // 
            // xButton1
            // 
            this.xButton1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new Point(324, 105);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new Size(75, 30);
            this.xButton1.TabIndex = 31;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new EventHandler(this.xButton1_Click);
            // 
            // ShareCapitalPageEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(440, 152);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel12);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "ShareCapitalPageEditor";
            this.Text = "股金证帐首";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void xLabel12_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so result is read only after the picker closes. The using block
            // disposes the picker once its result has been copied.
            using (AccountForPagePermission permission = new AccountForPagePermission())
            {
                permission.kind = 17;
                permission.ShowDialog();
                if (permission.result != null)
                {
                    associator = permission.result;

                    this.associator = permission.result;
                    this.txtName.Text = this.associator.Name;
                    this.txtPersonalId.Text = this.associator.PersonalId;
                }
                else
                {
                    // Clearing here drops any earlier pick, so a cancelled picker also disables
                    // printing until a new record is chosen.
                    this.associator = null;
                    this.txtName.Text = string.Empty;
                    this.txtPersonalId.Text = string.Empty;
                }
            }

        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            if (this.associator == null)
            {
                return;
            }

            using (PrintForm form = new PrintForm())
            {
                form.Report.ReportPath = @"Rdlc\SharePage.rdlc";
                // Passes the picked record's fields, the session company name and the server date
                // as a short date string. The two true arguments are fixed values.
                form.SetNormalSharePageParam(this.associator.AccountNo,
                                             this.associator.Name,
                                             this.associator.AssociatorCode,
                                             Session.CompanyName,
                                             this.associator.IsInitAccount,
                                             true,
                                             true,
                                             Session.ServerTime.ToShortDateString());
                // Called after the parameters are set so the report is rendered with them before
                // the form is shown modally.
                form.RefreshReport();
                form.ShowDialog();
            }
        }
    }
}
