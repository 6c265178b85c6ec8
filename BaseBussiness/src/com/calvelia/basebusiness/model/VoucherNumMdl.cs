/*
 * Holds an operator code, a kind string and an integer count, all freely settable with no checks.
 */
namespace com.calvelia.basebusiness.model
{
    public class VoucherNumMdl
    {
        private string getOperCode;
        /// <summary>
        /// 操作员代码
        /// </summary>
        public string GetOperCode
        {
            get { return getOperCode; }
            set { getOperCode = value; }
        }

        private string kind;

        public string Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        /// <summary>
        /// Defaults to 0, and with no range check negative counts are accepted.
        /// </summary>
        private int num;

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

    }
}
