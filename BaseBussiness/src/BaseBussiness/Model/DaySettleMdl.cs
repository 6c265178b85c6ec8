using System;
using Common.Ctrl;

namespace BaseBussiness.Model
{
    /// <summary>
    /// 日结需要的数据类
    /// </summary>
    [Serializable]
    public class DaySettleMdl
    {
        /// <summary>
        /// 一级科目id
        /// </summary>
        private int firstSubjectId = 0;
        /// <summary>
        /// Because the class is [Serializable], these private field names and types form its
        /// binary-serialized shape; renaming or retyping one stops older serialized copies from
        /// being read. This field has no initializer, so it stays null until set, while the numeric
        /// fields start at zero.
        /// </summary>
        private string firstSubjectName;
        /// <summary>
        /// 今日笔数
        /// </summary>
        private int businessNum = 0;
        /// <summary>
        /// 本金开户有效笔数
        /// </summary>
        private int currentNum = 0;
        /// <summary>
        /// 借方开户笔数
        /// </summary>
        private int borrowNum = 0;
        /// <summary>
        /// 贷方开户笔数
        /// </summary>
        private int lendNum = 0;
        /// <summary>
        /// 本金开户调整笔数
        /// </summary>
        private int currentLendNum = 0;
        /// <summary>
        /// 借方开户金额
        /// </summary>
        private decimal borrowSum = 0;
        /// <summary>
        /// 本金借方调销调息笔数
        /// </summary>
        private int currentBorrowNum = 0;
        /// <summary>
        /// 本金借方余额
        /// </summary>
        private decimal currentBorrowSum = 0;
        /// <summary>
        /// 贷方开户金额
        /// </summary>
        private decimal lendSum = 0;
        /// <summary>
        /// 本金贷方余额
        /// </summary>
        private decimal currentLendSum = 0;
        /// <summary>
        /// 借方开户有效现金笔数
        /// </summary>
        private int borrowCashNum = 0;
        /// <summary>
        /// 借方开户有效现金金额
        /// </summary>
        private decimal borrowCashSum = 0;
        /// <summary>
        /// 借方开户有效转账笔数
        /// </summary>
        private int borrowMoveNum = 0;
        /// <summary>
        /// 借方开户有效转账金额
        /// </summary>
        private decimal borrowMoveSum = 0;
        /// <summary>
        /// 贷方开户有效现金笔数
        /// </summary>
        private int lendCashNum = 0;
        /// <summary>
        /// 贷方开户有效现金金额
        /// </summary>
        private decimal lendCashSum = 0;
        /// <summary>
        /// 贷方开户有效转账笔数
        /// </summary>
        private int lendMoveNum = 0;
        /// <summary>
        /// 贷方开户有效转账金额
        /// </summary>
        private decimal lendMoveSum = 0;
        /// <summary>
        /// 日结状态
        /// </summary>
        private int settleStat = 0;
        /// <summary>
        /// 日结状态
        /// </summary>
        private string state;
        /// <summary>
        /// 一级科目
        /// </summary>
        public int FirstSubjectId
        {
            get { return this.firstSubjectId; }
            set { this.firstSubjectId = value; }
        }
        /// <summary>
        /// FirstSubjectName is not derived from FirstSubjectId; both have to be set by whoever
        /// fills the model.
        /// </summary>
        public string FirstSubjectName
        {
            get { return this.firstSubjectName; }
            set { this.firstSubjectName = value; }
        }
        /// <summary>
        /// 今日笔数
        /// </summary>
        public int BusinessNum
        {
            // Stored on its own; nothing here keeps it equal to BorrowNum plus LendNum.
            get { return this.businessNum; }
            set { this.businessNum = value; }
        }
        /// <summary>
        /// 本金开户有效笔数
        /// </summary>
        public int CurrentNum
        {
            get { return this.currentNum; }
            set { this.currentNum = value; }
        }
        /// <summary>
        /// 借方开户笔数
        /// </summary>
        public int BorrowNum
        {
            // The cash and transfer splits are set separately, so BorrowNum 5 with BorrowCashNum 3
            // and BorrowMoveNum 2 agrees only because the filler makes it so; nothing here
            // enforces it.
            get { return this.borrowNum; }
            set { this.borrowNum = value; }
        }
        /// <summary>
        /// 贷方开户笔数
        /// </summary>
        public int LendNum
        {
            get { return this.lendNum; }
            set { this.lendNum = value; }
        }
        /// <summary>
        /// 本金贷方调整笔数
        /// </summary>
        public int CurrentLendNum
        {
            get { return this.currentLendNum; }
            set { this.currentLendNum = value; }
        }
        /// <summary>
        /// 借方开户金额
        /// </summary>
        public decimal BorrowSum
        {
            // Amounts are decimal, so 0.10 plus 0.20 sums to exactly 0.30; counts stay int.
            get { return this.borrowSum; }
            set { this.borrowSum = value; }
        }
        /// <summary>
        /// 本金借方调销调息笔数
        /// </summary>
        public int CurrentBorrowNum
        {
            get { return this.currentBorrowNum; }
            set { this.currentBorrowNum = value; }
        }
        /// <summary>
        /// 本金借方余额
        /// </summary>
        public decimal CurrentBorrowSum
        {
            get { return this.currentBorrowSum; }
            set { this.currentBorrowSum = value; }
        }
        /// <summary>
        /// 贷方开户金额
        /// </summary>
        public decimal LendSum
        {
            get { return this.lendSum; }
            set { this.lendSum = value; }
        }
        /// <summary>
        /// 本金贷方余额
        /// </summary>
        public decimal CurrentLendSum
        {
            // Setters accept any value, including negatives; no check ties a balance to its count.
            get { return this.currentLendSum; }
            set { this.currentLendSum = value; }
        }
        /// <summary>
        /// 借方开户有效现金笔数
        /// </summary>
        public int BorrowCashNum
        {
            get { return this.borrowCashNum; }
            set { this.borrowCashNum = value; }
        }
        /// <summary>
        /// 借方开户有效现金金额
        /// </summary>
        public decimal BorrowCashSum
        {
            get { return this.borrowCashSum; }
            set { this.borrowCashSum = value; }
        }
        /// <summary>
        /// 借方开户有效转账笔数
        /// </summary>
        public int BorrowMoveNum
        {
            get { return this.borrowMoveNum; }
            set { this.borrowMoveNum = value; }
        }
        /// <summary>
        /// 借方开户有效转账金额
        /// </summary>
        public decimal BorrowMoveSum
        {
            get { return this.borrowMoveSum; }
            set { this.borrowMoveSum = value; }
        }
        /// <summary>
        /// 贷方开户有效现金笔数
        /// </summary>
        public int LendCashNum
        {
            get { return this.lendCashNum; }
            set { this.lendCashNum = value; }
        }
        /// <summary>
        /// 贷方开户有效现金金额
        /// </summary>
        public decimal LendCashSum
        {
            get { return this.lendCashSum; }
            set { this.lendCashSum = value; }
        }
        /// <summary>
        /// 贷方开户有效转账笔数
        /// </summary>
        public int LendMoveNum
        {
            get { return this.lendMoveNum; }
            set { this.lendMoveNum = value; }
        }
        /// <summary>
        /// 贷方开户有效转账金额
        /// </summary>
        public decimal LendMoveSum
        {
            get { return this.lendMoveSum; }
            set { this.lendMoveSum = value; }
        }
        /// <summary>
        /// 日结状态
        /// </summary>
        public int SettleStat
        {
            // SettleStat and State carry the same meaning in two forms, int and string; setting
            // one leaves the other unchanged.
            get { return this.settleStat; }
            set { this.settleStat = value; }
        }
        /// <summary>
        /// 日结状态
        /// </summary>
        public string State
        {
            get { return this.state; }
            set { this.state = value; }
        }
    }
}
