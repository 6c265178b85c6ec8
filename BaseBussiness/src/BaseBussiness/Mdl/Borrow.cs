/*
 * Read-only set of text for one borrow entry: summary, first- and second-level subject names and
 * amount, all strings, set only through the constructor.
 */
namespace BaseBussiness.Mdl
{
    public class Borrow
    {
        string abstractMemo = string.Empty;
        string firstSubjectName = string.Empty;
        string secondSubjectName = string.Empty;
        string money = string.Empty;

        /// <summary>
        /// Leaves every field as an empty string rather than null.
        /// </summary>
        public Borrow() { }
        /// <summary>
        /// Arguments are stored as given, so a null argument becomes a null property.
        /// </summary>
        public Borrow(string abstractMemo, string firstSubjectName, string secondSubjectName, string money)
        {
            this.abstractMemo = abstractMemo;
            this.firstSubjectName = firstSubjectName;
            this.secondSubjectName = secondSubjectName;
            this.money = money;
        }

        public string AbstractMemo
        {
            get { return abstractMemo;}
        }


        public string FirstSubjectName
        {
            get { return this.firstSubjectName; }
        }

        public string SecondSubjectName
        {
            get { return this.secondSubjectName; }
        }

        public string Money
        {
            get { return money; }
        }
    }
}
