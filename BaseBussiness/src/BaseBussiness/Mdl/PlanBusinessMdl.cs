/*
 * Mutable record of a planned business entry. It holds a memo, borrow and lend amounts with their
 * counts, ids and names at both subject levels, item and event ids, and creator data.
 * PlanBusinessModel.ToModel copies ten of these fields into a decimal-based model. It drops Name,
 * IsAuto, CreateOperCode, CreateTime, FirstSubjectName and SecondSubjectName.
 */
namespace BaseBussiness.Mdl
{
    public class PlanBusinessMdl
    {
        private string abstractMemo;
        /// <summary>
        /// A double here; ToModel casts it to decimal, which throws for NaN, infinity or an
        /// out-of-range value.
        /// </summary>
        private double borrow;
        private int borrowNum;
        private string createOperCode;
        /// <summary>
        /// Kept as a string; no date format is enforced.
        /// </summary>
        private string createTime;
        private int eventId;
        private int firstSubjectId;
        /// <summary>
        /// Not copied by ToModel, so a converted model only has FirstSubjectId.
        /// </summary>
        private string firstSubjectName;
        private bool isAuto;
        private int itemId;
        private string itemName;
        /// <summary>
        /// Converted to decimal by ToModel, like borrow.
        /// </summary>
        private double lend;
        private int lendNum;
        /// <summary>
        /// Not carried into PlanBusinessModel.
        /// </summary>
        private string name;
        private int secondSubjectId;
        private string secondSubjectName;

        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public int BorrowNum
        {
            get { return borrowNum; }
            set { borrowNum = value; }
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

        /// <summary>
        /// Not carried into PlanBusinessModel.
        /// </summary>
        public bool IsAuto
        {
            get { return isAuto; }
            set { isAuto = value; }
        }

        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public int LendNum
        {
            get { return lendNum; }
            set { lendNum = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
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
