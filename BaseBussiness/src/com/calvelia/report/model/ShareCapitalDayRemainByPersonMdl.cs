/*
 * Holds one row of a per-person share capital daily report: the operation date as text, the money
 * paid in and paid out as doubles, and the person's id and name. Its properties only read and
 * write the backing fields, without checks.
 */
namespace com.calvelia.report.model
{
    public class ShareCapitalDayRemainByPersonMdl
    {
        private string operDate;
        private double inMoney;
        private double outMoney;
        private string usePersonalId;
        private string personName;

        public string OperDate
        {
            get { return operDate; }
            set { operDate = value; }
        }

        public double InMoney
        {
            get { return inMoney; }
            set { inMoney = value; }
        }

        public double OutMoney
        {
            get { return outMoney; }
            set { outMoney = value; }
        }

        public string UsePersonalId
        {
            get { return usePersonalId; }
            set { usePersonalId = value; }
        }

        public string PersonName
        {
            get { return personName; }
            set { personName = value; }
        }
    }
}
