namespace com.calvelia.common.model
{
    /// <summary>
    /// 操作员业务笔数
    /// </summary>
    public class OperBusinessNumMdl
    {
        private string operCode;
        private int businessNum;

        public string OperCode
        {
            get { return operCode; }
            set { operCode = value; }
        }

        /// <summary>
        /// Plain count for the operator in OperCode; the setter does no range check.
        /// </summary>
        public int BusinessNum
        {
            get { return businessNum; }
            set { businessNum = value; }
        }
    }
}
