/*
 * Carries a code, a name and a personal id as three settable strings, with no validation.
 */
namespace com.calvelia.report.model
{
    public class IntroductorMdl
    {
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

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
