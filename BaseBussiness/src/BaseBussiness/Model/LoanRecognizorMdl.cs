/*
 * Carries a name and a personal id as two settable strings, with no validation or formatting.
 */
namespace BaseBussiness.Model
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
