/*
 * A flat data carrier for a loan discharge record. Each private field backs one public property
 * with a plain get and set, and no member checks, converts or derives any value. Amounts and rates
 * are doubles, dates are strings, and kinds and states are bare integers.
 */
namespace com.calvelia.loan.model
{
    public class LoanDischargeMdl
    {
        private string accountNo;
        private string address;
        /// <summary>
        /// Charge and discharge amounts are stored exactly as set, with no sign or rounding check.
        /// </summary>
        private double chargeForDischarge;
        private double discharge;
        /// <summary>
        /// This date, like startTime and lastInterestDay, is held as text; no format is parsed or
        /// enforced.
        /// </summary>
        private string endTime;
        /// <summary>
        /// Integer codes such as this one, loanMethod, loanState and loanType accept any int. Their
        /// meanings come from whoever sets them.
        /// </summary>
        private int getInterestType;
        /// <summary>
        /// A length in months that accepts any int, including zero or negative values.
        /// </summary>
        private int howLongMonth;
        private int id;
        private double interestOutRemain;
        /// <summary>
        /// Kept separate from interestOutRemain, and no member combines the two.
        /// </summary>
        private double interestPayed;
        /// <summary>
        /// A bare double with no range check; this class does not fix whether it is a fraction or a
        /// percentage.
        /// </summary>
        private double interestYear;
        private string lastInterestDay;
        private int loanMethod;
        private string loanMethodAccount;
        private string loanName;
        private int loanState;
        private int loanType;
        private string loanUse;
        private string memo;
        /// <summary>
        /// Independent of discharge; nothing here caps one by the other.
        /// </summary>
        private double permissionMoney;
        private string personalCode;
        private string personalId;
        private double punishInterest;
        private string startTime;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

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

        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// A property, not a method, despite its name; it only reads and writes getInterestType.
        /// </summary>
        public int GetInterestType
        {
            get { return getInterestType; }
            set { getInterestType = value; }
        }

        public int HowLongMonth
        {
            get { return howLongMonth; }
            set { howLongMonth = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public double InterestOutRemain
        {
            get { return interestOutRemain; }
            set { interestOutRemain = value; }
        }

        public double InterestPayed
        {
            get { return interestPayed; }
            set { interestPayed = value; }
        }

        public double InterestYear
        {
            get { return interestYear; }
            set { interestYear = value; }
        }

        public string LastInterestDay
        {
            get { return lastInterestDay; }
            set { lastInterestDay = value; }
        }

        public int LoanMethod
        {
            get { return loanMethod; }
            set { loanMethod = value; }
        }

        public string LoanMethodAccount
        {
            get { return loanMethodAccount; }
            set { loanMethodAccount = value; }
        }

        public string LoanName
        {
            get { return loanName; }
            set { loanName = value; }
        }

        public int LoanState
        {
            get { return loanState; }
            set { loanState = value; }
        }

        public int LoanType
        {
            get { return loanType; }
            set { loanType = value; }
        }

        public string LoanUse
        {
            get { return loanUse; }
            set { loanUse = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public double PermissionMoney
        {
            get { return permissionMoney; }
            set { permissionMoney = value; }
        }

        public string PersonalCode
        {
            get { return personalCode; }
            set { personalCode = value; }
        }

        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }

        public double PunishInterest
        {
            get { return punishInterest; }
            set { punishInterest = value; }
        }

        /// <summary>
        /// Paired with EndTime only by name; no member checks that the start comes before the end.
        /// </summary>
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
    }
}
