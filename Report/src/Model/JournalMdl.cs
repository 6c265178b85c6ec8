/*
 * Flat row type that BankJournalReport fills and passes to the bank journal RDLC report as
 * DataSet1.
 */
namespace Report.Model
{
    class JournalMdl
    {
        private string date;
        private string abstractMemo;
        private string firstSubject;
        private string secondSubject;
        private decimal borrow;
        private decimal lend;
        private string createOperCode;
        private string paperNo;

        /// <summary>
        /// Date and the two subject fields hold preformatted display text rather than typed values;
        /// Borrow and Lend are decimals converted from the service rows.
        /// </summary>
        public string Date { get => date; set => date = value; }
        public string AbstractMemo { get => abstractMemo; set => abstractMemo = value; }
        public string FirstSubject { get => firstSubject; set => firstSubject = value; }
        public string SecondSubject { get => secondSubject; set => secondSubject = value; }
        public decimal Borrow { get => borrow; set => borrow = value; }
        public decimal Lend { get => lend; set => lend = value; }
        public string CreateOperCode { get => createOperCode; set => createOperCode = value; }
        public string PaperNo { get => paperNo; set => paperNo = value; }
    }
}
