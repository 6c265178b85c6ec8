/*
 * Shows the automatic time-deposit transfer page, whose Init fills its labels from the memo
 * argument and the inherited obj.
 */
using System.Windows.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using Core.Ctrl;
using Core.Framework;

namespace BaseBussiness.Forms
{
    public partial class ManualDetailItemForTimeDepositAgain : ManualDetailItem
    {
        #region

        public ManualDetailItemForTimeDepositAgain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// memo goes to the count label, and obj.Memo replaces the title text.
        /// </summary>
        public override void Init(string memo)
        {
            lblAll.Text = memo;
            xLabel1.Text = obj.Memo;
        }
        #endregion
    }

    
}
