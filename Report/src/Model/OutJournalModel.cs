/*
 * Builds a read-only journal line for one subject from its period amounts and cumulative totals,
 * deriving the prior-period amounts and the net balance on each side in the constructor. Every
 * property has only a getter, so nothing changes after construction; the parameterless constructor
 * leaves empty strings and zero amounts.
 */
namespace Report.Model
{
    public class OutJournalModel
    {
        private string subject_code = string.Empty;
        private string subject_name = string.Empty;
        private decimal borrow = 0;
        private decimal lend = 0;
        private decimal lastBorrow = 0;
        private decimal lastLend = 0;
        private decimal allBorrow = 0;
        private decimal allLend = 0;
        private string name = string.Empty;
        private decimal lastBorrowRemain = 0;
        private decimal lastLendRemain=0;
        private decimal allBorrowRemain = 0;
        private decimal allLendRemain=0;
        private bool isSecond = false;
        public OutJournalModel()
        { }
        public OutJournalModel(string subject_code, string subject_name, decimal borrow, decimal lend, decimal allBorrow, decimal allLend)
        {
            this.subject_code = subject_code;
            this.subject_name = subject_name;
            this.borrow = borrow;
            this.lend = lend;
            this.allBorrow = allBorrow;
            this.allLend = allLend;
            // The prior amounts are the totals minus this period, e.g. allBorrow 100 with borrow
            // 30 gives lastBorrow 70, and allLend 150 with lend 10 gives lastLend 140.
            this.lastBorrow = allBorrow - borrow;
            this.lastLend = allLend - lend;
            // A null code or subject name still concatenates, contributing nothing between or
            // after the parentheses.
            this.name = "(" + this.subject_code + ")" + this.subject_name;
            // Only one side gets the net: with the numbers above, 70 − 140 = −70, so
            // lastLendRemain becomes 70 and lastBorrowRemain stays 0; a net of exactly 0 leaves
            // both at 0.
            decimal last = this.lastBorrow - this.lastLend;
            if (last > 0)
            {
                this.lastBorrowRemain = last;
            }
            else if (last < 0)
                this.lastLendRemain = 0 - last;
            // The same split is applied to the cumulative totals: 100 − 150 = −50 sets
            // allLendRemain to 50.
            last = this.allBorrow - this.allLend;
            if (last > 0)
            {
                this.allBorrowRemain = last;
            }
            else if (last < 0)
                this.allLendRemain = 0 - last;
        }

        public string SubjectCode
        {
            get
            {
                return subject_code;
            }
        }
        public string SubjectName
        {
            get
            {
                return subject_name;
            }
        }

        public decimal Borrow
        {
            get
            {
                return borrow;
            }
        }
        public decimal Lend
        {
            get
            {
                return lend;
            }
        }
        public decimal LastBorrow
        {
            get
            {
                return lastBorrow;
            }
        }
        public decimal LastLend
        {
            get
            {
                return lastLend;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public decimal LastBorrowRemain
        {
            get
            {
                return lastBorrowRemain;
            }
        }
        public decimal LastLendRemain
        {
            get
            {
                return lastLendRemain;
            }
        }
        public decimal AllBorrowRemain
        {
            get
            {
                return allBorrowRemain;
            }
        }
        public decimal AllLendRemain
        {
            get
            {
                return allLendRemain;
            }
        }
        public override bool Equals(object obj)
        {
            OutJournalModel outJModel = obj as OutJournalModel;
            if (outJModel == null)
                return false;
            // Equality rests on the subject code alone; amounts and names are ignored, and any
            // argument that is not an OutJournalModel, including null, compares unequal.
            return outJModel.subject_code == subject_code && outJModel.subject_code == subject_code;
        }

        public decimal AllBorrow
        {
            get { return allBorrow; }
        }

        public decimal AllLend
        {
            get { return allLend; }
        }
    }
}
