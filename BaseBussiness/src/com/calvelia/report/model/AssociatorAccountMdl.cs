/*
 * Report row for one member account: account number, name, personal Id and address name, each a
 * string with a plain get/set property.
 */
namespace com.calvelia.report.model
{
    public class AssociatorAccountMdl
    {
        string accountNo;
        string name;
        string personalId;
        /// <summary>
        /// The address is held by name only, with no Id, so it cannot be matched back to an address
        /// record by key from this object.
        /// </summary>
        string addressName;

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

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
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

        public string AddressName
        {
            get
            {
                return addressName;
            }
            set
            {
                addressName = value;
            }
        }

    }
}
