/*
 * Holds one extra fee entered during a loan: its amount, creation time, second-level subject id
 * and memo. Each property reads and writes its backing field directly, with no checks or
 * conversion.
 */
namespace com.calvelia.basebusiness.model
{
    /// <summary>
    /// 用于借贷时，保存其它相关费用的金额，日期等信息
    /// </summary>
    public class SomeBusinessForFixMdl
    {
        /// <summary>
        /// 费用金额
        /// </summary>
        private double money;
        /// <summary>
        /// 创建时间
        /// </summary>
        private string creatTime;
        /// <summary>
        /// 二级科目ID(根据它来判断为何种费用）
        /// </summary>
        private int secondSubjectId;
        /// <summary>
        /// 备注
        /// </summary>
        private string memo;

        /// <summary>
        /// The amount is a double, so values such as 0.1 are stored only approximately.
        /// </summary>
        public double Money
        {
            get { return money; }
            set { money = value; }
        }

        /// <summary>
        /// The time is kept as free text, and no date format is enforced.
        /// </summary>
        public string CreatTime
        {
            get { return creatTime; }
            set { creatTime = value; }
        }

        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
    }
}
