/*
 * Fills the panel's labels from a '~'-separated memo string. Exactly four parts go to four value
 * labels, and the large heading takes the Memo of the base class's obj. Any other input is shown
 * whole in one label.
 */
using System;
using System.Windows.Forms;
using Core.Controls;
using Common;
using Core;

using Core.Attributes;

namespace BaseBussiness.Forms
{
    public partial class ManualDetailItemForDemandDepositSeason20 : ManualDetailItem
    {
        public ManualDetailItemForDemandDepositSeason20()
            : base()
        {

            InitializeComponent();

            //默认为需要打印的
            this.isNeedPrint = true;
        }

        public override void Init(String memo)
        {
            string[] mArr = memo.Split('~');


            // Only a four-part memo is split out. For example, "3~120.5~5~200" gives lblN=3 and
            // lblD=120.5, beside the settlement count and total, and xLabel5=5 and xLabel4=200,
            // beside the accrual count and total. "3~120.5" is shown unchanged in lblN.
            if (mArr.Length == 4)
            {
                this.lblN.Text = mArr[0];
                this.lblD.Text = mArr[1];
                this.xLabel5.Text = mArr[2];
                this.xLabel4.Text = mArr[3];

                this.xLabel1.Text = this.obj.Memo;
            }
            else
            {
                this.lblN.Text = memo;

            }
        }

    }
}
