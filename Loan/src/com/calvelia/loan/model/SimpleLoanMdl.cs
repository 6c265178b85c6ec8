/*
 * Holds three values in a mutable model: the doubles ChargeForDischarge and Discharge and the
 * integer FiveState, each a property that reads and writes its backing field without any check.
 */
namespace com.calvelia.loan.model
{
    public class SimpleLoanMdl
    {
        private double chargeForDischarge;
        private double discharge;
        private int fiveState;

        public double ChargeForDischarge
        {
            get { return chargeForDischarge; }
            set { chargeForDischarge = value; }
        }

        public double Discharge
        {
            get { return discharge; }
            set { discharge = value; }
        }

        public int FiveState
        {
            get { return fiveState; }
            set { fiveState = value; }
        }
    }
}
