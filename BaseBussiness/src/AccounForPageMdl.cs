/*
 * Plain data holder with a private field and a matching get/set property for each value; no setter
 * validates or converts anything, so each property returns exactly what was last assigned.
 */
namespace com.calvelia.basebusiness .model
{
    public class AccounForPageMdl
    {
        private string personalId;
        private string name;
        private string accountNo;
        /// <summary>
        /// The creation time is held as text; nothing here parses or checks its format.
        /// </summary>
        private string createTime;
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        private bool isInitAccount;
        private string associatorCode;

        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        public bool IsInitAccount
        {
            get { return isInitAccount; }
            set { isInitAccount = value; }
        }
        public string AssociatorCode
        {
            get { return associatorCode; }
            set { associatorCode = value; }
        }
    }
}
