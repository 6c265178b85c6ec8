/*
 * Declares two plain carriers for the reports: a per-subject row with opening, period and closing
 * amounts on both the borrow and lend side, and an internal per-associator remain record for
 * demand deposits. Neither computes anything; unlike OutJournalModel, whose constructor derives
 * its remains, every value here is set by the caller and read back unchanged, so keeping start,
 * current and end figures consistent is up to whoever fills the row.
 */
namespace Report.Model
{
    public class JournalFirstModel
    {
        /// <summary>
        /// SortNo and Id default to 0, so a row whose ordering or id was never set reads the same
        /// as one explicitly given 0.
        /// </summary>
        private int sortNo=0;
        private int id=0;
        private string name;
        private string code;
        /// <summary>
        /// Every amount starts at 0, so a row with only some figures filled still reports zero for
        /// the rest instead of needing a null check.
        /// </summary>
        private decimal startBorrowRemain = 0;
        private decimal startLendRemain = 0;
        private decimal currentBorrow = 0;
        private decimal currentLend = 0;
        /// <summary>
        /// End remains are stored, not derived: assigning StartBorrowRemain or CurrentBorrow leaves
        /// EndBorrowRemain untouched.
        /// </summary>
        private decimal endBorrowRemain = 0;
        private decimal endLendRemain = 0;

        public int SortNo 
        {
            get
            {
                return sortNo;
            }
            set
            {
                sortNo = value;
            }
        }
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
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
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        public decimal StartBorrowRemain
        {
            get
            {
                return startBorrowRemain;
            }
            set
            {
                startBorrowRemain = value;
            }
        }
        public decimal StartLendRemain
        {
            get
            {
                return startLendRemain;
            }
            set
            {
                startLendRemain = value;
            }
        }
        public decimal CurrentBorrow
        {
            get
            {
                return currentBorrow;
            }
            set
            {
                currentBorrow = value;
            }
        }
        public decimal CurrentLend
        {
            get
            {
                return currentLend;
            }
            set
            {
                currentLend = value;
            }
        }
        public decimal EndBorrowRemain
        {
            get
            {
                return endBorrowRemain;
            }
            set
            {
                endBorrowRemain = value;
            }
        }
        public decimal EndLendRemain
        {
            get
            {
                return endLendRemain;
            }
            set
            {
                endLendRemain = value;
            }
        }
    }


#region 活期

    /// <summary>
    ///  活期活期
    /// </summary>
   internal class DemandDepositAssociatorRemainModel
    {
        private string associatorName;//社员名称

        public string AssociatorName
        {
            get { return associatorName; }
            set { associatorName = value; }
        }
        private string associatorPersonalId;

        public string AssociatorPersonalId
        {
            get { return associatorPersonalId; }
            set { associatorPersonalId = value; }
        }
        private string associatorAddress;//地址

        public string AssociatorAddress
        {
            get { return associatorAddress; }
            set { associatorAddress = value; }
        }
        /// <summary>
        /// Remain is the plain balance, kept separate from DayRemian below; setting one never
        /// updates the other.
        /// </summary>
        private decimal remain;//余额

        public decimal Remain
        {
            get { return remain; }
            set { remain = value; }
        }
        /// <summary>
        /// 天数余额，分子
        /// </summary>
        private decimal dayRemian;

        /// <summary>
        /// Only the numerator is held and no day count is stored here, so turning it into an
        /// average needs a divisor from elsewhere.
        /// </summary>
        public decimal DayRemian
        {
            get { return dayRemian; }
            set { dayRemian = value; }
        }
    }
#endregion
}
