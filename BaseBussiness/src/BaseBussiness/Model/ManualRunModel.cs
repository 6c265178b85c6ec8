/*
 * Mutable record for a manually run item: id, rank, an integer result, memo, position and window
 * strings, and the two flags IsAferDaySettle and IsNotice. Nothing here orders items by Rank or
 * interprets Result; the class only stores them.
 */
namespace BaseBussiness.Model
{
    public class ManualRunModel
    {
        private int id;
        private bool isAferDaySettle;
        private bool isNotice;
        private string memo;
        private string position;
        private int rank;
        /// <summary>
        /// Integer code; no values are defined in this class, and it defaults to 0.
        /// </summary>
        private int result;
        private string window;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool IsAferDaySettle
        {
            get { return isAferDaySettle; }
            set { isAferDaySettle = value; }
        }

        public bool IsNotice
        {
            get { return isNotice; }
            set { isNotice = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public string Position
        {
            get { return position; }
            set { position = value; }
        }

        public int Rank
        {
            get { return rank; }
            set { rank = value; }
        }

        public int Result
        {
            get { return result; }
            set { result = value; }
        }

        public string Window
        {
            get { return window; }
            set { window = value; }
        }
    }
}
