/*
 * Holds a Name, an Extend string, a SecondSubjectName and a double Remain, each exposed through a
 * plain read-write property.
 */
namespace com.calvelia.common.model
{
    public class CashPreMdl
    {
        private string extend;
        private string name;
        /// <summary>
        /// Remain is a double, so money values can carry binary rounding.
        /// </summary>
        private double remain;
        private string secondSubjectName;

        public string Extend
        {
            get { return extend; }
            set { extend = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public double Remain
        {
            get { return remain; }
            set { remain = value; }
        }

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }
    }
}
