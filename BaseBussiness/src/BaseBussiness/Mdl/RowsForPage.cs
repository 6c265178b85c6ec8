/*
 * Holds one display row for a page. Every value, including date, money and remain, is a string, so
 * values arrive already formatted. Nothing here parses or checks them.
 */
namespace BaseBussiness.Mdl
{
    public class RowsForPage
    {
        private string abstractMemo;
        private string businessNo;
        private string date;
        /// <summary>
        /// Text rather than a number, so it cannot be summed without parsing.
        /// </summary>
        private string money;
        private string operName;
        private string remain;

        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }

        public string BusinessNo
        {
            get { return businessNo; }
            set { businessNo = value; }
        }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Money
        {
            get { return money; }
            set { money = value; }
        }

        public string OperName
        {
            get { return operName; }
            set { operName = value; }
        }

        public string Remain
        {
            get { return remain; }
            set { remain = value; }
        }
    }
}
