/*
 * Holds one amount for printing, with a business count, a second subject id and IsBorrow choosing
 * the borrow or lend side. The amount is a decimal and its property keeps the spelling Moeny.
 */
namespace BaseBussiness.Model
{
    public class ManualForPrintMdl
    {
        private int businessNum;
        private bool isBorrow;
        private decimal moeny;
        private int secondSubjectId;

        public int BusinessNum
        {
            get { return businessNum; }
            set { businessNum = value; }
        }

        public bool IsBorrow
        {
            get { return isBorrow; }
            set { isBorrow = value; }
        }

        public decimal Moeny
        {
            get { return moeny; }
            set { moeny = value; }
        }

        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }
    }
}
