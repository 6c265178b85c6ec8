/*
 * Carries an integer id and two strings, Name and NewName, each stored in a private field behind a
 * get/set property with no checks or defaults.
 */
using System;

namespace com.calvelia.core.model
{
    public class SecondSubjectRenameMdl
    {
        /// <summary>
        /// The property is named Id1 because C# forbids a property in the same class sharing this
        /// field's name.
        /// </summary>
        private int Id;

        public int Id1
        {
            get { return Id; }
            set { Id = value; }
        }
        private String newName;

        public String NewName
        {
            get { return newName; }
            set { newName = value; }
        }
        private String name;

        public String Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
