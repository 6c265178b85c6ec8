/*
 * A plain data holder for an associator. It holds the main person's details and up to two related
 * persons. The related persons use the suffixes 0 and 1 on Name, PersonalId, Relation and Memo.
 * Several values are stored twice, once as a code or id and once as display text: AddressId with
 * AddressName, SexCode with SexName, and IntroducerCode with Introducer. The setters do not keep
 * these pairs in step. Dates are plain strings, and Income and Plantation are doubles.
 */
namespace com.calvelia.associator.model
{
    public class AssociatorMdl
    {
        /// <summary>
        /// Free-text address, kept apart from the AddressId and AddressName pair, so all three can
        /// disagree.
        /// </summary>
        private string address;
        private int addressId;
        private string addressName;
        /// <summary>
        /// Kept as a string, so its format is whatever the caller supplied. Nothing here parses or
        /// checks it.
        /// </summary>
        private string birthday;
        private string code;
        private string cultivation;
        /// <summary>
        /// Income and Plantation are double, so any sums over them carry floating-point rounding.
        /// </summary>
        private double income;
        /// <summary>
        /// Display name of the introducer. IntroducerCode holds the key, and the two are set on
        /// their own.
        /// </summary>
        private string introducer;
        private string introducerCode;
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        private bool isInitiator;
        private string memo;
        /// <summary>
        /// The fields ending in 0 form the first related person: name0, personalId0, relation0 and
        /// memo0. The fields ending in 1 form the second in the same way.
        /// </summary>
        private string memo0;
        private string memo1;
        private string name;
        private string name0;
        private string name1;
        private string operCode;
        private string operDate;
        private string personalId;
        private string personalId0;
        private string personalId1;
        private string phoneNo;
        private double plantation;
        /// <summary>
        /// Each relation string is paired with the related person of the same suffix. Nothing here
        /// checks that a relation has a matching name or id.
        /// </summary>
        private string relation0;
        private string relation1;
        /// <summary>
        /// The int code and SexName are separate values. Changing one does not update the other.
        /// </summary>
        private int sexCode;
        private string sexName;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public int AddressId
        {
            get { return addressId; }
            set { addressId = value; }
        }

        public string AddressName
        {
            get { return addressName; }
            set { addressName = value; }
        }

        public string Birthday
        {
            get { return birthday; }
            set { birthday = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Cultivation
        {
            get { return cultivation; }
            set { cultivation = value; }
        }

        public double Income
        {
            get { return income; }
            set { income = value; }
        }

        public string Introducer
        {
            get { return introducer; }
            set { introducer = value; }
        }

        public string IntroducerCode
        {
            get { return introducerCode; }
            set { introducerCode = value; }
        }

        public bool IsInitiator
        {
            get { return isInitiator; }
            set { isInitiator = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public string Memo0
        {
            get { return memo0; }
            set { memo0 = value; }
        }

        public string Memo1
        {
            get { return memo1; }
            set { memo1 = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Name0
        {
            get { return name0; }
            set { name0 = value; }
        }

        public string Name1
        {
            get { return name1; }
            set { name1 = value; }
        }

        public string OperCode
        {
            get { return operCode; }
            set { operCode = value; }
        }

        public string OperDate
        {
            get { return operDate; }
            set { operDate = value; }
        }

        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }

        public string PersonalId0
        {
            get { return personalId0; }
            set { personalId0 = value; }
        }

        public string PersonalId1
        {
            get { return personalId1; }
            set { personalId1 = value; }
        }

        public string PhoneNo
        {
            get { return phoneNo; }
            set { phoneNo = value; }
        }

        public double Plantation
        {
            get { return plantation; }
            set { plantation = value; }
        }

        public string Relation0
        {
            get { return relation0; }
            set { relation0 = value; }
        }

        public string Relation1
        {
            get { return relation1; }
            set { relation1 = value; }
        }

        public int SexCode
        {
            get { return sexCode; }
            set { sexCode = value; }
        }

        public string SexName
        {
            get { return sexName; }
            set { sexName = value; }
        }
    }
}
