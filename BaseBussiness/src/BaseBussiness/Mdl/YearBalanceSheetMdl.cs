/*
 * Plain holder for one line of a yearly balance sheet: an Id with start and end amounts as
 * doubles.
 */
namespace BaseBussiness.Mdl
{
    public class YearBalanceSheetMdl
    {
        private double end;
        private int id;
        private double start;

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

        public double Start
        {
            get { return start; }
            set { start = value; }
        }
    }
}
