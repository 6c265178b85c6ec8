/*
 * Holds one detail journal line: borrow and lend amounts, running balances, paper number, event
 * id, operator and time, and ids and names at both subject levels.
 */
namespace com.calvelia.basebusiness.model
{
    /// <summary>
    /// Serializable lets runtime serializers such as BinaryFormatter copy all its private fields by
    /// name. Renaming or retyping a field changes that serialized form.
    /// </summary>
    [System.Serializable]
    public class DetailJournalMdl
    {
        private double borrow;
        /// <summary>
        /// A decimal, while Borrow, Lend and Remain are doubles; C# needs an explicit cast to
        /// combine them in arithmetic.
        /// </summary>
        private decimal borrowRemain;
        private string createOperCode;
        /// <summary>
        /// Kept as a string, so ordering by time depends on the string format.
        /// </summary>
        private string createTime;
        private int eventId;
        private int firstSubjectId;
        private string firstSubjectName;
        private double lend;
        private decimal lendRemain;
        private string paperNo;
        /// <summary>
        /// A single signed double, alongside the separate borrow and lend balances.
        /// </summary>
        private double remain;
        private int secondSubjectId;
        private string secondSubjectName;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public decimal BorrowRemain
        {
            get { return borrowRemain; }
            set { borrowRemain = value; }
        }

        public string CreateOperCode
        {
            get { return createOperCode; }
            set { createOperCode = value; }
        }

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public int EventId
        {
            get { return eventId; }
            set { eventId = value; }
        }

        public int FirstSubjectId
        {
            get { return firstSubjectId; }
            set { firstSubjectId = value; }
        }

        public string FirstSubjectName
        {
            get { return firstSubjectName; }
            set { firstSubjectName = value; }
        }

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public decimal LendRemain
        {
            get { return lendRemain; }
            set { lendRemain = value; }
        }

        public string PaperNo
        {
            get { return paperNo; }
            set { paperNo = value; }
        }

        public double Remain
        {
            get { return remain; }
            set { remain = value; }
        }

        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }
    }
}
