/*
 * Holds one holder's count of one species type as three plain properties over backing fields, with
 * no validation of the count.
 */
namespace com.calvelia.common.model
{
    /// <summary>
    /// 零钞箱：某操作员某券别的张数
    /// </summary>
    public class CashBoxMdl
    {
        private string holder;
        private int speciesType;
        private int num;

        public string Holder
        {
            get { return holder; }
            set { holder = value; }
        }

        public int SpeciesType
        {
            get { return speciesType; }
            set { speciesType = value; }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }
    }
}
