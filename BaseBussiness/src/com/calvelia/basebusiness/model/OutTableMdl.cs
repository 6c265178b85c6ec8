/*
 * Holds one mutable row of subject, account, operator and amount data. Each private field sits
 * behind a get/set property that stores whatever it is given. Dates are kept as strings, so no
 * parsing or format check happens here, and amounts are doubles.
 */
namespace com.calvelia.basebusiness.model
{
    /// <summary>
    /// 提供数据到外部表过程的数据模型,
    /// </summary>
    public class OutTableMdl
    {
        #region 二级科目相关
        private int secondSubjectId;
        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }

        private string secondSubjectName;

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }

        /// <summary>
        /// The field is called Name but its property is Name1, so code that reads or binds by
        /// property name has to use Name1.
        /// </summary>
        private string Name;

        public string Name1
        {
            get { return Name; }
            set { Name = value; }
        }

        private string abstractMemo;

        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }

        private string accountNo;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        /// <summary>
        /// Extend is free text with no format imposed.
        /// </summary>
        private string extend;

        public string Extend
        {
            get { return extend; }
            set { extend = value; }
        }

        private string createOperCode;

        public string CreateOperCode
        {
            get { return createOperCode; }
            set { createOperCode = value; }
        }

        /// <summary>
        /// Kept as a string like LastCorrectDate, so nothing orders or validates the two dates
        /// against each other.
        /// </summary>
        private string createOperDate;

        public string CreateOperDate
        {
            get { return createOperDate; }
            set { createOperDate = value; }
        }
        #endregion
        /// <summary>
        /// Borrow and Lend read as 0 when unset, so a row with neither assigned shows zero on both
        /// sides.
        /// </summary>
        private double borrow;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        private double lend;

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        private string memo;

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        private string lastCorrectDate;

        public string LastCorrectDate
        {
            get { return lastCorrectDate; }
            set { lastCorrectDate = value; }
        }
        //标记列序号
        private int evetId;

        /// <summary>
        /// Reads 0 until it is assigned.
        /// </summary>
        public int EvetId
        {
            get { return evetId; }
            set { evetId = value; }
        }

    }
}
