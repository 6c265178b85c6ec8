/*
 * Plain data holder pairing a name with a personal ID, each exposed through a get/set property
 * over a private field.
 */
using Core.Framework;


namespace Loan.model
{
    public class LoanRecognizorMdl
    {
        private string name;

        public string Name

        {
            get { return name; }
            set { name = value; }
        }
        private string personalId;

        public string PersonalId

        {
            get { return personalId; }
            set { personalId = value; }
        }

    }
}
