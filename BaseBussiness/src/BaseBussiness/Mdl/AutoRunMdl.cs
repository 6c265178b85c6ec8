
/*
 * Plain data holder for an item id, a result flag, an operator code, an operation time and a memo.
 * Each is exposed through a get/set property that does no checks.
 */
namespace BaseBussiness.Mdl
{
    public class AutoRunMdl {
        private int itemId;
        private bool result;
        private string operCode;
        /// <summary>
        /// The operation time is kept as a string, not a DateTime, so any formatting or parsing is
        /// left to callers.
        /// </summary>
        private string operTime;
        private string memo;
        public int ItemId
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }
        public bool Result
        {
            get { return this.result; }
            set { this.result = value; }
        }
        public string OperCode
        {
            get { return this.operCode; }
            set { this.operCode = value; }
        }
        public string OperTime
        {
            get { return this.operTime; }
            set { this.operTime = value; }
        }
        public string Memo
        {
            get { return this.memo; }
            set { this.memo = value; }
        }

    }
}
