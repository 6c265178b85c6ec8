/*
 * Plain holder for one line of a monthly income account: an Id with current and end amounts as
 * doubles, unchecked.
 */
namespace BaseBussiness.Mdl
{
    public class MonthIncomeAccountMdl
    {
        private double current;
        private double end;
        private int id;

        public double Current
        {
            get { return current; }
            set { current = value; }
        }

        public double End
        {
            get { return end; }
            set { end = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
