/*
 * Holds a borrow amount, a lend amount and a second-subject Id as plain read-write properties over
 * private fields; QueryIncomPhoto returns lists of these.
 */
namespace com.calvelia.yearsettle.model
{
    public class IncomPhotoMdl
    {
        private double borrow;
        private double lend;
        private int secondSubjectId;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }
    }
}
