/*
 * Holds an integer Id with borrow and lend amounts as doubles, all settable and zero until
 * assigned.
 */
namespace com.calvelia.report.model
{
    public class JournalFirstMdl
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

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
    }
}
