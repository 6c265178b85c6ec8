using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using SomeBusiness.contract;
using BaseBussiness.Forms;



using com.calvelia.core.contract;

namespace SomeBusiness.Forms {
    public partial class DealFixedMaster : MasterForm {
        /// <summary>
        /// This form adds no behaviour beyond what MasterForm provides.
        /// </summary>
        public DealFixedMaster() {
            InitializeComponent();
        }
    }
}
