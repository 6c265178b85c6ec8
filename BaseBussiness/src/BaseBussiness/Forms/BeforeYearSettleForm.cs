/*
 * A MasterForm whose constructor only builds its designer-defined controls.
 */
using Core.Forms;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public partial class BeforeYearSettleForm : MasterForm
    {
        public BeforeYearSettleForm()
        {
            InitializeComponent();
        }
    }
}
