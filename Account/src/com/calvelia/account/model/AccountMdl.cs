/*
 * A plain data holder for one account: its account number, card number, creation time, personal
 * id, an int type and iId. Each property reads and writes its private field with no checks. The
 * creation time is kept as a string in whatever format it was given.
 */
namespace com.calvelia.account.model
{
    public class AccountMdl
    {
        private string account_no;
        private string card_no;
        private string create_time;
        private int _iId;
        private string personal_id;
        private int type;

        public string Account_no
        {
            get { return account_no; }
            set { account_no = value; }
        }

        public string Card_no
        {
            get { return card_no; }
            set { card_no = value; }
        }

        public string Create_time
        {
            get { return create_time; }
            set { create_time = value; }
        }

        /// <summary>
        /// This is the only property whose name starts with a lowercase letter. Case-sensitive
        /// binding must use iId exactly.
        /// </summary>
        public int iId
        {
            get { return _iId; }
            set { _iId = value; }
        }

        public string Personal_id
        {
            get { return personal_id; }
            set { personal_id = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
