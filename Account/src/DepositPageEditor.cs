/*
 * Lets the operator pick an account through a card-swipe dialog, shows its member name and ID
 * number, and prints the passbook's first page for it. The associator field carries the pick from
 * the swipe handler to the print handler.
 */
using System;
using System.Windows.Forms;
using BaseBussiness.Forms;
using Core.Framework;
using com.calvelia.basebusiness.model;

namespace Account.Forms
{
    public partial class DepositPageEditor : Form
    {
        public DepositPageEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This stays null until a swipe dialog returns a result, and printing does nothing while
        /// it is null.
        /// </summary>
        private AccounForPageMdl associator = null;

        private void xLabel12_Click(object sender, EventArgs e)
        {
            using (AccountForPagePermission editor = new AccountForPagePermission())
            {
                editor.kind = 18;
                editor.ShowDialog();
                if (editor.result != null)
                {
                    associator = editor.result;
                    this.txtName.Text = associator.Name;
                    this.txtPersonalId.Text = associator.PersonalId;
                }
                else
                {
                    // With no result, the labels are emptied rather than set back to their initial
                    // text.
                    associator = null;
                    this.txtName.Text = string.Empty;
                    this.txtPersonalId.Text = string.Empty;
                }
            }
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            if (this.associator == null)
                return;
            using (PrintForm form = new PrintForm())
            {
                form.Report.ReportPath = "Rdlc\\DepositPage.rdlc";
                // Fills the report from the held account, the session's company name and the
                // server date in short form.
                form.SetNormalDepositPageParam(this.associator.AccountNo, this.associator.Name, this.associator.AssociatorCode, Session.CompanyName, true, true, Session.ServerTime.ToShortDateString());
                form.RefreshReport();
                form.ShowDialog();
            }
        }


    }
}
