/*
 * Edits a member record. On load it fills the introducer, address and sex lists from services and,
 * when the inherited isNew flag is false, copies associatorMdl into the controls and locks the
 * identity fields. Check collects one message line per failed rule. SubmitForAdd sends every field
 * through AssociatorCtrl, while SubmitForUpdate sends only the editable fields, keyed by the
 * personal ID. A separate button marks an existing non-initiator member as an initiator.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using BaseBussiness.Forms;
using com.calvelia.associator.contract;
using com.calvelia.common.contract;
using com.calvelia.associator.model;
using Microsoft.Reporting.WinForms;
using com.calvelia.core.model;
using Associator.Ctrl;
using Convert = System.Convert;

namespace Associator.Forms
{
    public partial class AssociatorEditor : EditForm
    {
        /// <summary>
        /// Null until InitializeComponent creates it; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must be set before the form loads when isNew is false, because the edit branch of the
        /// load handler reads its properties without a null check.
        /// </summary>
        public AssociatorMdl associatorMdl = null;

        #region 构造函数

        public AssociatorEditor()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        private void AssociatorEditor_Load(object sender, EventArgs e)
        {   
            // SelectedIndex is reset to -1 after each DataSource assignment, so no introducer or
            // address starts out selected; the address check in Check depends on this.
            IAssociatorServlet ass = ServiceUtil.GetService<IAssociatorServlet>("Associator");
            cbIntroductor.DataSource = ass.QueryBindComboAssociator(Session.ConnCode);
            cbIntroductor.DisplayMember = "Text";
            cbIntroductor.ValueMember = "Value";
            cbIntroductor.SelectedIndex = -1;

            IAddressServlet ads = ServiceUtil.GetService<IAddressServlet>("Address");
            comAddress.DataSource = ads.QueryAddress(Session.ConnCode);
            comAddress.DisplayMember = "Text";
            comAddress.ValueMember = "Value";
            comAddress.SelectedIndex = -1;

            cbSex.DataBind(Core.Ctrl.ConstCtrl.QueryConstsByType("性别"), "name", "Id", 0);

            // 修改
            if (!isNew)
            {
                // These fields are locked in edit mode because SubmitForUpdate never sends sex,
                // birthday, introducer or initiator, and it uses txtPersonalId.Text as the key of
                // the record.
                txtPersonalId.Enabled = false;
                // UI 初始化 
                cbInitiator.Checked = false;
                cbIntroductor.Enabled = false;
                dtpBirty.Enabled = false;
                cbSex.Enabled = false;
                txtPersonalId.Enabled = false;

                txtPersonalId.Text = associatorMdl.PersonalId;
                txtName.Text = associatorMdl.Name;
                cbSex.SelectedValue = associatorMdl.SexCode;
                cbInitiator.Checked = associatorMdl.IsInitiator;
                cbInitiator.Enabled = false;
                dtpBirty.Value = Convert.ToDateTime(associatorMdl.Birthday);
                // The id is set as text here; add and update convert comAddress.SelectedValue back
                // with Convert.ToInt32.
                comAddress.SelectedValue = associatorMdl.AddressId.ToString();
                comAddress.SelectedText = associatorMdl.AddressName;
                txtPhone.Text = associatorMdl.PhoneNo;
                income.Value = (decimal)associatorMdl.Income;
                cbIntroductor.SelectedValue = associatorMdl.IntroducerCode;
                dbPlantation.Value =  (decimal)associatorMdl.Plantation;
                txtCultivation.Text = associatorMdl.Cultivation;
                txtMemo.Text = associatorMdl.Memo;

                // The button is offered only to members who are not yet initiators; its click
                // handler hides it again once the update succeeds.
                if (!cbInitiator.Checked)
                {
                    UpdateInitState.Visible = true;
                }
                else
                {
                    UpdateInitState.Visible = false;
                }
            }
        }

        /// <summary>
        /// 检验
        /// </summary>
        /// <returns></returns>
        protected override string Check()
        {
            // Each non-empty message ends in a line break, so several failures stack into one text
            // block; an empty string means no rule failed.
            StringBuilder sb = new StringBuilder();

            // isChecked is reset before each field so that the highlight set on each control
            // reflects only that control's own rules.
            bool isChecked = true;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                sb.Append("未填写名称.\r\n");
                isChecked = false;
            }
            Validator.ValidateTextBoxState(txtName, isChecked);

            isChecked = true;
            if (string.IsNullOrEmpty(txtPhone.Text))
            {
                sb.Append("未填写联系人电话.\r\n");
                isChecked = false;
            }
            Validator.ValidateTextBoxState(txtPhone, isChecked);

            isChecked = true;
            if(string.IsNullOrEmpty(txtPersonalId.Text))
            {
                sb.Append("未填写身份证号.\r\n");
                isChecked = false;
            }
            // The ID format check runs even when the ID is empty, so an empty ID can add a second
            // message after the missing-ID one.
            if (!Validator.CheckPersonalCardValidationBit(txtPersonalId.Text))
            {
                sb.Append("身份证不正确!!.\r\n");
                isChecked = false;
            }
            Validator.ValidateTextBoxState(txtPersonalId, isChecked);

            // This check runs only for new records with a non-empty ID and calls the service on
            // every Check. It adds a message but does not change the textbox state.
            if (isNew && !string.IsNullOrEmpty(txtPersonalId.Text) && ServiceUtil.GetService<IAssociatorServlet>("Associator").GetPersonalNum(Session.ConnCode, txtPersonalId.Text)> 0)
            {
                sb.Append("该社员已经入社或已成为其他社社员，无法完成社员入社\r\n" );
            }

            isChecked = true;
            if (comAddress.SelectedIndex < 0)
            {
                sb.Append("未选择住址.\r\n");
                isChecked = false;
            }
            Validator.ValidateEmptyState(comAddress, isChecked);

            return sb.ToString();
        }

        #region 新增


        protected override int SubmitForAdd()
        {
           
            // The introducer is sent both as display text and as a code, and the code is an empty
            // string when none is selected. Convert.ToInt32 turns a null sex value into 0. The
            // address id conversion relies on Check having required a selected address.
            string xmlResult = AssociatorCtrl.AddAssociator(txtPersonalId.Text,
                                                            txtName.Text,
                                                            Convert.ToInt32(cbSex.SelectedValue),
                                                            cbInitiator.Checked,
                                                            dtpBirty.Value,
                                                            comAddress.Text,
                                                            txtPhone.Text,
                                                            income.Value,
                                                            cbIntroductor.Text,
                                                            cbIntroductor.SelectedValue != null?cbIntroductor.SelectedValue.ToString() : string.Empty,
                                                            dbPlantation.Value,
                                                            txtCultivation.Text,
                                                            txtMemo.Text,
                                                            Session.OperCode, 
                                                            cbCompany.Checked,
                                                            Convert.ToInt32(comAddress.SelectedValue)
                                                            );

            // The service answers in XML. The parsed code is returned either way, so the caller
            // sees the failure even after the message box is shown.
            int result = ResultUtil.GetResult(xmlResult);
            if (result < 0)
            {
                // 结果为负则为失败
                MessageBox.Show(ResultUtil.GetResultErrorMsg(xmlResult));
            }

            return result;
        }

        #endregion

        #region 修改


        protected override int SubmitForUpdate()
        {
            // The update result is returned as is, with no message shown on failure, unlike
            // SubmitForAdd.
            return AssociatorCtrl.Update(txtName.Text,
                                                            comAddress.Text,
                                                            txtPhone.Text,
                                                            income.Value,
                                                            dbPlantation.Value,
                                                            txtCultivation.Text,
                                                            txtMemo.Text,
                                                            Session.OperCode,
                                                            txtPersonalId.Text,
                                                            Convert.ToInt32(comAddress.SelectedValue)
                                                            );
        }

        #endregion


        protected override void Fill()
        {
        }

        private void cbRelation1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbRelation0_SelectedIndexChanged(object sender, EventArgs e)
        {
       
        }

        protected override bool PrintMethod(params string[] strs)
        {
            return true;
        }

        #endregion

        private void UpdateInitState_Click(object sender, EventArgs e)
        {
            // Any non-negative result counts as success. The checkbox is then ticked and the
            // button hidden so the update cannot be sent twice from the same form.
            int result = AssociatorCtrl.UpdateInitState(txtPersonalId.Text, true);
            if (result >= 0)
            {
                ViewMethod.ShowAlertForm("社员: " + txtPersonalId.Text + " 已更改为发起人！");
                cbInitiator.Checked = true;
                UpdateInitState.Visible = false;
            }
            else
            {
                MessageBox.Show("更新为发起人失败！");
            }
        }
    }
}
