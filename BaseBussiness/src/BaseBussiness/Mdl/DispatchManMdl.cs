/*
 * Mutable holder for one dispatch person: personal Id, name and an initiator flag, each behind a
 * plain get/set property with no checks.
 */
namespace BaseBussiness.Mdl
{
    public class DispatchManMdl
    {

        /// <summary>
        /// The strings start null and the flag starts false until they are set.
        /// </summary>
        string personalId;
        string name;
        bool isInitiator;

        public string PersonalId
        {
            get
            {
                return personalId;
            }
            set
            {
                personalId = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public bool IsInitiator
        {
            get
            {
                return isInitiator;
            }
            set
            {
                isInitiator = value;
            }
        }
    }
}
