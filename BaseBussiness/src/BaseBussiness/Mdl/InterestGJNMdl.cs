/*
 * Holds one yearly interest setting: the rate as a double, a validity flag, and creation and end
 * times kept as strings. It only stores these values and checks none of them.
 */
namespace BaseBussiness.Mdl
{
    public class InterestGJNMdl
    {
        private string createTime;
        private string endTime;
        private bool isValid;
        private double yearInterest;

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

        public double YearInterest
        {
            get { return yearInterest; }
            set { yearInterest = value; }
        }
    }
}
