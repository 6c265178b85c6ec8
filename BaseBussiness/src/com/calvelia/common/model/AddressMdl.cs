/*
 * Pairs an integer Id1 with a Name, and both properties just read and write their fields.
 */
namespace com.calvelia.common.model
{
    public class AddressMdl
    {
        private int id1;
        private string name;

        public int Id1
        {
            get { return id1; }
            set { id1 = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
