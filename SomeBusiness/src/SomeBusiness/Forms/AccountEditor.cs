/*
 * Editor form whose caption depends on an account type. The designer wires the Shown handler,
 * which sets the title for GJN and leaves every other type with the designer's title.
 */
using System;
using System.Windows.Forms;
using Core.Forms;

namespace SomeBusiness.Forms
{
    public partial class AccountEditor : EditForm
    {
        /// <summary>
        /// Stays QTA when the setter is never called.
        /// </summary>
        private AccountType accountType = AccountType.QTA;

        public AccountEditor()
        {
            InitializeComponent();
        }

        public AccountType AccountType
        {
            // Write-only, and it only changes the title if it is set before the form is shown.
            set { this.accountType = value; }
        }

        private void AccountEditor_Shown(object sender, EventArgs e)
        {
            switch (this.accountType)
            {                
                case AccountType.GJN:
                    this.Text = "股金开户";
                    break;                
            }
        }
    }
}
