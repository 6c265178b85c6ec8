/*
 * Decimal-based counterpart of PlanBusinessMdl with ten of its fields and no names, creator or
 * timestamps. The static ToModel builds one from a PlanBusinessMdl, casting borrow and lend from
 * double to decimal.
 */
using BaseBussiness.Mdl;

namespace BaseBussiness.Model
{
    public class PlanBusinessModel
    {
        private string abstractMemo;
        private decimal borrow;
        private int borrowNum;
        private int eventId;
        private int firstSubjectId;
        private int itemId;
        private string itemName;
        private decimal lend;
        private int lendNum;
        private int secondSubjectId;

        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }

        public decimal Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public int BorrowNum
        {
            get { return borrowNum; }
            set { borrowNum = value; }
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

        public decimal Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public int LendNum
        {
            get { return lendNum; }
            set { lendNum = value; }
        }

        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }

        /// <summary>
        /// Copies field by field into a new instance. A null m throws NullReferenceException on the
        /// first property read. The subject names, Name, IsAuto, creator and creation time are not
        /// carried over.
        /// </summary>
        public static PlanBusinessModel ToModel(PlanBusinessMdl m)
        {
            PlanBusinessModel model = new PlanBusinessModel();
            model.AbstractMemo = m.AbstractMemo;
            // The explicit double-to-decimal cast keeps at most about 15 significant digits. NaN,
            // infinity or a value beyond decimal's range throws OverflowException.
            model.Borrow = (decimal)m.Borrow;
            model.BorrowNum = m.BorrowNum;
            model.EventId = m.EventId;
            model.FirstSubjectId = m.FirstSubjectId;
            model.ItemId = m.ItemId;
            model.ItemName = m.ItemName;
            model.Lend = (decimal)m.Lend;
            model.LendNum = m.LendNum;
            model.SecondSubjectId = m.SecondSubjectId;
            return model;
        }
    }
}
