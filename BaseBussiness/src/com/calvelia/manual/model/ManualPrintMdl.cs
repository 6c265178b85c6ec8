/*
 * Plain data holder pairing borrow and lend amounts with their entry counts, plus the creating
 * operator code, a second subject id and a paper number, each behind a plain get/set property.
 */
namespace com.calvelia.manual.model
{
    public class ManualPrintMdl
    {
        private double borrow;
        /// <summary>
        /// Each count is set independently of its amount; nothing here recomputes one from the
        /// other.
        /// </summary>
        private int borrowNum;
        private double lend;
        private int lendNum;
        private string createOperCode;
        private int secondSubjectId;
        private string paperNo;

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
        public string CreateOperCode
        {
            get { return createOperCode; }
            set { createOperCode = value; }
        }
        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }
        public string PaperNo
        {
            get { return paperNo; }
            set { paperNo = value; }
        }
    }
}
