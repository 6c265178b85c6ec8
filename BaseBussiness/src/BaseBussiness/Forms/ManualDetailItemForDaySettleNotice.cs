/*
 * Shows a fixed day-settlement notice page; the constructor lays out its two labels and the class
 * adds no other behaviour.
 */
using System.Windows.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using Core.Framework;
using Core.Ctrl;

namespace BaseBussiness.Forms
{
    public partial class ManualDetailItemForDaySettleNotice : ManualDetailItem
    {
        #region StartPage
        public ManualDetailItemForDaySettleNotice()
        {
            InitializeComponent();
        }

        #endregion
    }
}
