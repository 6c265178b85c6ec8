/*
 * A plain data holder for an associator's code, name and an int delete state, with no logic of its
 * own.
 */
namespace com.calvelia.associator.model
{
    public class AssociatorForDelMdl
    {
        private string code;
        private int delState;
        private string name;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public int DelState
        {
            get { return delState; }
            set { delState = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
