/*
 * A plain id and name pair, each a property over a private field with no checks.
 */
namespace com.calvelia.common.model
{
    public class ConstMdl
    {
        private int id;
        private string name;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
