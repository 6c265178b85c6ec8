/*
 * Holds one cash settlement line: its extension, name, second-level subject name, remaining amount
 * and settlement state. Every value sits in a private field that can be read and written through
 * its property.
 */
namespace BaseBussiness.Model
{
    public class DaySettleCashMdl
    {
        string extend;

        string name;

        string secondSubjectName;

        double remain;

        string settleState;

        /// <summary>
        /// When the caller omits settleState it defaults to "未结"; the constructor assigns every
        /// value through the properties rather than the fields.
        /// </summary>
        public DaySettleCashMdl(string extend, string name, string secondSubjectName, double remain, string settleState = "未结")
        {
            this.Extend = extend;

            this.Name = name;

            this.SecondSubjectName = secondSubjectName;

            this.Remain = remain;

            this.SettleState = settleState;

        }

        public string Extend { get => extend; set => extend = value; }
        public string Name { get => name; set => name = value; }
        public string SecondSubjectName { get => secondSubjectName; set => secondSubjectName = value; }
        public double Remain { get => remain; set => remain = value; }
        public string SettleState { get => settleState; set => settleState = value; }
    }
}
