/*
 * Carries an integer identifier with an existing name and a new name, as plain settable values.
 */
namespace com.calvelia.core.model
{
    public class FirstSubjectRenameMdl
    {
        private int Id;
        private string newName;
        private string name;

        /// <summary>
        /// Id1 reads and writes the private Id field, storing any integer without checks.
        /// </summary>
        public int Id1
        {
            get { return this.Id; }
            set { this.Id = value; }
        }

        public string NewName
        {
            get { return this.newName; }
            set { this.newName = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
    }
}
