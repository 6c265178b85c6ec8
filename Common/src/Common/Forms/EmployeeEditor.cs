/*
 * Editor form for one employee. It is built on EditForm, whose isNew flag and data model decide
 * between creating and updating. On load it fills the type combo box from the "Role" service. A
 * new record then clears the selection and unlocks the code, name, ID and phone boxes that the
 * designer makes read-only; an existing record selects the stored type instead. Check collects one
 * message line per missing required field, and Submit sends the form through EmployeeCtrl.
 * UpdateDisplay copies data into the controls.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Core.Framework;
using com.calvelia.common.model;
using Core.Forms;
using Common.Ctrl;
using Core.Ctrl;
using Common.contract;
using Convert = System.Convert;
using EmployeeCtrl = Common.Ctrl.EmployeeCtrl;

namespace Common.Forms
{
    public partial class EmployeeEditor : EditForm
    {
        public EmployeeEditor()
        {
            InitializeComponent();
        }

        private void EmployeeEditor_Load(object sender, EventArgs e)
        {
            IRoleServlet servlet = ServiceUtil.GetService<IRoleServlet>("Role");
            cbType.DataSource = servlet.GetRole(Session.ConnCode);
            cbType.DisplayMember = "Name";
            cbType.ValueMember = "Id";

            if (isNew)
            {
                cbType.SelectedIndex = -1;
                txtCode.ReadOnly = false;
                txtName.ReadOnly = false;
                txtPersonalId.ReadOnly = false;
                txtPhone.ReadOnly = false;
            }
            else
            {
                // SelectedValue can match an Id only after DataSource, DisplayMember and
                // ValueMember are set above.
                cbType.SelectedValue = data.EmployeeTypeId;
                
            }
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool state = true;

            if (String.IsNullOrEmpty(txtCode.Text))
            {
                sb.Append("未填写人员编码，此编码为登录使用\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(txtCode, state);

            // state is reset before each field, so one missing field does not mark the following
            // controls as empty.
            state = true;
            if (String.IsNullOrEmpty(txtName.Text))
            {
                sb.Append("未填写人员姓名\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(txtName, state);           

            state = true;
            if (cbType.SelectedIndex < 0)
            {
                sb.Append("未选择人员类型\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(cbType, state);
            
            state = true;
            if (String.IsNullOrEmpty(txtPersonalId.Text))
            {
                sb.Append("未填写人员身份证\r\n");
                state = false;
            }
            Validator.ValidateEmptyState(txtPersonalId, state);  

            return sb.ToString();
        }

        protected override bool Submit()
        {
            int result = 0;
            try
            {
                if (isNew)
                {
                    result = EmployeeCtrl.AddEmployee(txtCode.Text, txtName.Text, Convert.ToInt32(cbType.SelectedValue),
                        txtPersonalId.Text, txtPhone.Text, txtAddress.Text, txtSchool.Text, txtSpeciality.Text);
                }
                else
                {
                    // Validity is sent only when the box differs from the loaded value. Otherwise
                    // result stays 0, which still passes the result >= 0 test below.
                    if (cbValid.Checked != data.IsValid)
                    {
                        result = EmployeeCtrl.UpdateEmployeeValid(txtCode.Text, cbValid.Checked);
                    }
                    if (result >= 0)
                    {
                        if (cbPasswordZero.Checked)
                        {
                            result = EmployeeCtrl.UpdateEmployeePassword(txtCode.Text);
                        }
                        // On edit, UpdateEmployee runs whenever the validity step did not fail.
                        // Its result replaces any earlier one, so the password call's result does
                        // not decide the return value.
                        result = EmployeeCtrl.UpdateEmployee(txtCode.Text, Convert.ToInt32(cbType.SelectedValue), txtPhone.Text,
                            txtAddress.Text, txtSchool.Text, txtSpeciality.Text , Convert.ToInt32(numPer.Value), Convert.ToInt32(numAll.Value), cbIsLoan.Checked);
                    }
                }
            }
            catch
            {                
                return false;
            }

            // Zero counts as success; only a negative result fails.
            return result < 0 ? false : true;
        }

        protected override void UpdateDisplay()
        {
            txtCode.Text = data.Code;
            txtName.Text = data.Name;
            cbValid.Checked = data.IsValid;
            txtPersonalId.Text = data.PersonalId;
            txtPhone.Text = data.PhoneNo;
            txtAddress.Text = data.Address;
            txtSchool.Text = data.School;
            txtSpeciality.Text = data.Speciality;
            // The loan box is set before the limits because changing it fires
            // cbIsLoan_CheckedChanged, which zeroes numPer and numAll. In the other order, the
            // loaded limits would be wiped.
            cbIsLoan.Checked = data.LimitLoan;
            numPer.Value = Convert.ToDecimal(data.LimitPer);
            numAll.Value = Convert.ToDecimal(data.LimitAll);
        }

        private void cbIsLoan_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsLoan.Checked)
            {
                numPer.Enabled = true;
                numAll.Enabled = true;
            }
            else
            {
                numPer.Enabled = false;
                numAll.Enabled = false;
            }
            // Both limits return to zero on every toggle, so ticking the box starts from zero and
            // unticking it clears any entered limits.
            numPer.Value = 0;
            numAll.Value = 0;
        }


    }
}
