/*
 * Looks up a member by the ID number typed into txtPersonalId and shows the record in the form's
 * disabled controls. The click handler checks the input, asks the "Associator" service for the
 * record, and stores the result in the shared associator field. ChangeInfo then copies that field
 * into the controls.
 */
using System;
using System.Windows.Forms;

using Core.Framework;
using com.calvelia.associator.contract;
using com.calvelia.associator.model;
using Convert = System.Convert;


namespace Associator.Forms
{
    public partial class GetInfoOfAssociatorByID : Core.Forms.EditForm
    {
        public GetInfoOfAssociatorByID()
        {
            InitializeComponent();
        }

        private void GetInfoOfAssociatorByID_Load(object sender, EventArgs e)
        {

        }

        private void btnGET_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPersonalId.Text))
            {
                MessageBox.Show("请输入身份证号");
            }
            else
            {
                IAssociatorServlet associatorServlet = ServiceUtil.GetService<IAssociatorServlet>("Associator");
                // If this returns null, ChangeInfo is not called, so the controls keep whatever
                // record was shown before.
                associator = associatorServlet.GetAssociatorByPersonalId(Session.ConnCode, txtPersonalId.Text);
                if (associator == null)
                {
                    MessageBox.Show("未找到该社员， 请核对身份证");
                }
                else
                    ChangeInfo();
            }
        }

        private void ChangeInfo()
        {
            // The else branch clears every control and sets the date to a fixed default. In this
            // class, ChangeInfo is only called after a non-null lookup.
            if (associator != null)
            {
                txtName.Text = associator.Name;
                txtPhone.Text = associator.PhoneNo;
                txtMemo.Text = associator.Memo;
                cbInitiator.Checked = associator.IsInitiator;
                sex.Text = associator.SexName;
                address.Text = associator.AddressName;
                intruductor.Text = associator.IntroducerCode;
                // Appending "" turns the value into text for the box's Text property.
                income.Text = associator.Income + "";
                dbPlantation.Text = associator.Plantation + "";
                dtpBirty.Value = Convert.ToDateTime(associator.Birthday);
            }
            else
            {
                txtName.Text = "";
                txtPhone.Text = "";
                txtMemo.Text = "";
                cbInitiator.Checked = false;
                sex.Text = "";
                address.Text = "";
                intruductor.Text = "";
                income.Text = "";
                dbPlantation.Text ="";
                dtpBirty.Value = Convert.ToDateTime("2014-1-1 00:00:00");
            }
        }
    }
}
