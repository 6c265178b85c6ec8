/*
 * Holds a subject id with double debit and credit amounts; the properties only read and write the
 * fields, and every value starts at zero.
 */
namespace com.calvelia.report.model
{
    public class OutAccountMdl
    {
        private int subjectId;
        private double borrow;
        private double lend;

        public int SubjectId
        {
            get
            {
                return subjectId;
            }

            set
            {
                this.subjectId = value;
            }
        }

        public double Borrow
        {
            get
            {
                return borrow;
            }

            set
            {
                this.borrow = value;
            }
        }

        public double Lend
        {
            get
            {
                return lend;
            }

            set
            {
                this.lend = value;
            }
        }
    }
}
