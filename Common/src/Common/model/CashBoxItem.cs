/*
 * Display wrapper over a CashBoxMdl. Setting CashBox also caches the species type name looked up
 * through ConstCtrl.GetNameById. The other properties read straight from the wrapped model, so
 * reading them before CashBox is set throws, and so does setting it to null.
 */
using com.calvelia.common.model;
using Core.Ctrl;

namespace Common.model
{
    public class CashBoxItem
    {
        CashBoxMdl cashBox;
        string speciesTypeName = null;
        public CashBoxMdl CashBox
        {
            get { return cashBox; }
            set 
            {
                cashBox = value;
                speciesTypeName = ConstCtrl.GetNameById(cashBox.SpeciesType);
            }
        }

        public string SpeciesTypeName
        {
            get { return speciesTypeName; }
        }
        public int SpeciesType
        {
            get { return cashBox.SpeciesType; }
        }
        public string Holder
        {
            get { return cashBox.Holder; }
        }
        public int Num
        {
            get { return cashBox.Num; }
        }
    }

}
