/*
 * Describes one manual run entry with an Id, a Rank, a Window string, a Memo and two flags, all
 * plain read-write properties.
 */
namespace com.calvelia.manual.model
{
    public class ManualRunMdl
    {
        private int id;
        /// <summary>
        /// Both flags are false on a new instance, and Rank is 0, until a caller sets them.
        /// </summary>
        private bool isAferDaySettle;
        private bool isNotice;
        private string memo;
        /// <summary>
        /// Rank is stored as given, and nothing here sorts entries by it or keeps it unique.
        /// </summary>
        private int rank;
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

        public int Rank
        {
            get { return rank; }
            set { rank = value; }
        }

        public string Window
        {
            get { return window; }
            set { window = value; }
        }
    }
}
