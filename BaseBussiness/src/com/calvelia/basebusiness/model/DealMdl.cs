/*
 * Holds a remaining amount for one first subject with its id and name. Remain is a single signed
 * double, unlike Month, which splits balances into non-negative borrow and lend sides.
 */
namespace com.calvelia.basebusiness.model
{
    public class DealMdl
    {
        private int firstSubjectId;
        private string firstSubjectName;
        private double remain;

        public int FirstSubjectId
        {
            get { return firstSubjectId; }
            set { firstSubjectId = value; }
        }

        public string FirstSubjectName
        {
            get { return firstSubjectName; }
            set { firstSubjectName = value; }
        }

        public double Remain
        {
            get { return remain; }
            set { remain = value; }
        }
    }
}
