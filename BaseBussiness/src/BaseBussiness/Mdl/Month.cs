/*
 * Read-only report row for a first and second subject pair. The constructor fixes this period's
 * borrow (借) and lend (贷) and their cumulative totals. The four balance properties are recomputed
 * from those totals on every read. Each balance pair clamps negatives to zero, so at most one side
 * of a pair is positive.
 */
namespace BaseBussiness.Mdl
{
    /// <summary>
    /// 月报/年报/日报表行：本期借贷与累计借贷，期初、期末余额由它们推出
    /// </summary>
    public class Month
    {
        string firstSubjectCode = string.Empty;
        string firstSubjectName = string.Empty;
        string secondSubjectCode = string.Empty;
        string secondSubjectName = string.Empty;
        decimal borrow = 0;
        decimal lend = 0;
        decimal allBorrow = 0;
        decimal allLend = 0;
        /// <summary>
        /// Defaults to true; only the nine-argument constructor can set it to false.
        /// </summary>
        bool isDetail = true;

        public Month(string firstSubjectCode, string firstSubjectName, string secondSubjectCode, string secondSubjectName, decimal borrow, decimal lend, decimal allBorrow, decimal allLend)
        {
            this.firstSubjectCode = firstSubjectCode;
            this.firstSubjectName = firstSubjectName;
            this.secondSubjectCode = secondSubjectCode;
            this.secondSubjectName = secondSubjectName;
            this.borrow = borrow;
            this.lend = lend;
            this.allBorrow = allBorrow;
            this.allLend = allLend;
        }

        /// <summary>
        /// Chains to the eight-argument constructor first, then overrides isDetail.
        /// </summary>
        public Month(string firstSubjectCode, string firstSubjectName, string secondSubjectCode, string secondSubjectName, decimal borrow, decimal lend, decimal allBorrow, decimal allLend, bool isDetail)
            : this(firstSubjectCode, firstSubjectName, secondSubjectCode, secondSubjectName, borrow, lend, allBorrow, allLend)
        {
            this.isDetail = isDetail;
        }

        public string FirstSubjectCode
        {
            get { return firstSubjectCode; }
        }

        public string FirstSubjectName
        {
            get { return firstSubjectName; }
        }

        public string SecondSubjectCode
        {
            get { return secondSubjectCode; }
        }

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
        }

        public decimal Borrow
        {
            get { return borrow; }
        }

        public decimal Lend
        {
            get { return lend; }
        }

        public decimal AllBorrow
        {
            get { return allBorrow; }
        }

        public decimal AllLend
        {
            get { return allLend; }
        }

        public bool IsDetail
        {
            get { return isDetail; }
        }

        //期初余额 = 累计减去本期
        public decimal LastBorrowRemain
        {
            // Opening balance is cumulative minus this period. For example, allBorrow 500, borrow
            // 100, allLend 300 and lend 50 give 400 − 250 = 150 here; LastLendRemain then gets
            // −150 and returns 0.
            get { decimal r = (allBorrow - borrow) - (allLend - lend); return r > 0 ? r : 0; }
        }

        public decimal LastLendRemain
        {
            get { decimal r = (allLend - lend) - (allBorrow - borrow); return r > 0 ? r : 0; }
        }

        //期末余额
        public decimal AllBorrowRemain
        {
            // Closing balance uses cumulative totals only: allBorrow 500 and allLend 300 give 200
            // here and 0 from AllLendRemain; equal totals give 0 on both sides.
            get { decimal r = allBorrow - allLend; return r > 0 ? r : 0; }
        }

        public decimal AllLendRemain
        {
            get { decimal r = allLend - allBorrow; return r > 0 ? r : 0; }
        }
    }
}
