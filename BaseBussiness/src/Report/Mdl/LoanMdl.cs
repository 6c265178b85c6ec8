/*
 * Plain data carrier for one loan record used by reports. It holds account and personal
 * identifiers, integer codes for type, interest method and state, a month count, rates and money
 * amounts as doubles, and start and end times as strings. Every property reads and writes its
 * backing field directly, with no validation or conversion. Any range, format or consistency rule
 * therefore has to be kept by the code that fills the object.
 */
using System;
namespace Report.Mdl
{
    /// <summary>
    /// 贷款数据
    /// </summary>
    public class LoanMdl
    {
        string accountNo;
        string personalId;
        /// <summary>
        /// Int32 and int are the same type, so the int properties below expose these fields with no
        /// conversion.
        /// </summary>
        Int32 loanType;
        double interestYear;
        double punishInterest;
        /// <summary>
        /// Start and end times are strings, so their format, and whether the end comes after the
        /// start, are not checked here.
        /// </summary>
        string startTime;
        string endTime;
        Int32 getInterestType;
        /// <summary>
        /// Nothing in this class ties this month count to StartTime or EndTime.
        /// </summary>
        Int32 howLongMonth;
        Int32 loanState;
        /// <summary>
        /// Amounts are doubles, so a value such as 0.1 is held only approximately, and sums over
        /// many loans can drift slightly.
        /// </summary>
        double discharge;
        double interestPayed;
        double interestOutRemain;
        double chargeForDischarge;
        string loanOperCode;

        public string AccountNo
        {
            get
            {
                return accountNo;
            }

            set
            {
                accountNo = value;
            }
        }

        public string PersonalId
        {
            get
            {
                return personalId;
            }

            set
            {
                personalId = value;
            }
        }

        /// <summary>
        /// An instance that is never filled reads 0 here, as do all the other numeric properties;
        /// the strings read null.
        /// </summary>
        public int LoanType
        {
            get
            {
                return loanType;
            }

            set
            {
                loanType = value;
            }
        }

        public double InterestYear
        {
            get
            {
                return interestYear;
            }

            set
            {
                interestYear = value;
            }
        }

        public double PunishInterest
        {
            get
            {
                return punishInterest;
            }

            set
            {
                punishInterest = value;
            }
        }

        public string StartTime
        {
            get
            {
                return startTime;
            }

            set
            {
                startTime = value;
            }
        }

        public string EndTime
        {
            get
            {
                return endTime;
            }

            set
            {
                endTime = value;
            }
        }

        public int GetInterestType
        {
            get
            {
                return getInterestType;
            }

            set
            {
                getInterestType = value;
            }
        }

        public int HowLongMonth
        {
            get
            {
                return howLongMonth;
            }

            set
            {
                howLongMonth = value;
            }
        }

        public int LoanState
        {
            get
            {
                return loanState;
            }

            set
            {
                loanState = value;
            }
        }

        public double Discharge
        {
            get
            {
                return discharge;
            }

            set
            {
                discharge = value;
            }
        }

        public double InterestPayed
        {
            get
            {
                return interestPayed;
            }

            set
            {
                interestPayed = value;
            }
        }

        public double InterestOutRemain
        {
            get
            {
                return interestOutRemain;
            }

            set
            {
                interestOutRemain = value;
            }
        }

        public double ChargeForDischarge
        {
            get
            {
                return chargeForDischarge;
            }

            set
            {
                chargeForDischarge = value;
            }
        }

        public string LoanOperCode
        {
            get
            {
                return loanOperCode;
            }

            set
            {
                loanOperCode = value;
            }
        }
    }
}
