/*
 * Holds one yearly income account record as plain get/set properties over private fields, with no
 * validation, defaults or derived values.
 */
namespace BaseBussiness.Mdl
{
    public class YearIncomeAccountMdl
    {
        #region 字段

        private double current;
        private double end;
        private int year;
        private int id;
        /// <summary>
        /// Current and End are stored independently; nothing here links them to each other or to
        /// Year.
        /// </summary>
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
        public int Year
        {
            get { return year; }
            set { year = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        
        #endregion
    }
}
