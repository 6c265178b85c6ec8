/*
 * Holds one listed member's identity, contact, membership and balance details as plain get/set
 * properties. Birth, join and drop times are strings, so an empty or null value simply passes
 * through. The balance is a double and the sort number an int, both 0 when unset.
 */
namespace com.calvelia.report.model
{
    public class AssociatorListMdl
    {
        private string personalId;

        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string sex;

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        private string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Stored as text, so sorting by these dates compares strings, not dates.
        /// </summary>
        private string birthDate;

        public string BirthDate
        {
            get { return birthDate; }
            set { birthDate = value; }
        }

        private string phoneNo;

        public string PhoneNo
        {
            get { return phoneNo; }
            set { phoneNo = value; }
        }

        private string joinTime;

        public string JoinTime
        {
            get { return joinTime; }
            set { joinTime = value; }
        }

        private string dropTime;

        public string DropTime
        {
            get { return dropTime; }
            set { dropTime = value; }
        }

        private string accountNo;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        /// <summary>
        /// Remain is a double, so totals over many rows can show rounding error.
        /// </summary>
        private double remain;

        public double Remain
        {
            get { return remain; }
            set { remain = value; }
        }

        /// <summary>
        /// Unset rows all share SortNum 0, which gives them no defined order among themselves.
        /// </summary>
        private int sortNum;

        public int SortNum
        {
            get { return sortNum; }
            set { sortNum = value; }
        }
        
    }
}
