/*
 * Edit form that adds a first-level subject. Load fills the type combo from the constants of one
 * type, Check requires a name, and Submit passes the name, code and selected type to
 * FirstSubjectCtrl.AddFirstSubject.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BaseBussiness.Ctrl;
using Core.Framework;
using Common.Ctrl;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class FirstSubjectEditor : Core.Forms.EditForm
    {
        public FirstSubjectEditor()
        {
            InitializeComponent();
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool result = true;

            // Only the name is required. An empty code or an unselected type still passes Check.
            if (string.IsNullOrEmpty(this.txtName.Text))
            {
                sb.Append("name is empty.\r\n");
                result = false;
            }
            
            Validator.ValidateTextBoxState(this.txtName, result);
            return sb.ToString();
        }

        protected override bool Submit()
        {
            int result = 0;
            try
            {
                // With no type chosen, SelectedValue is null and Convert.ToInt32 yields 0. Any
                // exception from the add is swallowed and reported as false.
                result = FirstSubjectCtrl.AddFirstSubject(this.txtName.Text, this.tbCode.Text, Convert.ToInt32(this.cmbType.SelectedValue));
            }
            catch
            {
                return false;
            }

            return (result > 0);
        }

        private void FirstSubjectEditor_Load(object sender, EventArgs e)
        {
            this.cmbType.DataSource = ConstCtrl.QueryConstsByType("会计科目分类");
            this.cmbType.DisplayMember = "name";
            this.cmbType.ValueMember = "Id";
            this.cmbType.SelectedIndex = -1;
        }
    }
}
