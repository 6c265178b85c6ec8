/*
 * Mutable data carrier for one lending record. It holds borrower unit, summary, account Id and
 * name, amount, interest, return and completion flags, paper number, event Id, and creation time
 * and operator. Each is exposed through a get/set property with no checks.
 */
namespace com.calvelia.basebusiness.model
{
    public class BankLendingMdl
    {
        /// <summary>
        /// The backing field is named Id but is exposed as the property Id1; inside the class, Id
        /// refers to this field.
        /// </summary>
        int Id;
        string name;//借款单位
        string abstractMemo;//摘要
        int accountId;//账户Id
        /// <summary>
        /// Amount and interest are doubles, so totals over many records can carry binary rounding
        /// error.
        /// </summary>
        double money;//借款金额
        /// <summary>
        /// IsReturn and IsComplete are separate flags, and nothing here keeps them consistent with
        /// each other.
        /// </summary>
        bool isReturn;//是否归还
        /// <summary>
        /// Creation time is held as a string, so its format is whatever the caller supplies.
        /// </summary>
        string creatTime;//创建时间
        string creatOperCode;//创建人
        double interest;//利息
        bool isComplete;//是否完成
        string paperNo;//借款单号
        int eventId;//事件Id
        /// <summary>
        /// The account name sits beside AccountId but is not derived from it, so the two can
        /// disagree.
        /// </summary>
        string accountName;

        public int Id1
        {
            get
            {
                return Id;
            }

            set
            {
                Id = value;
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

        public string AbstractMemo
        {
            get
            {
                return abstractMemo;
            }

            set
            {
                abstractMemo = value;
            }
        }

        public int AccountId
        {
            get
            {
                return accountId;
            }

            set
            {
                accountId = value;
            }
        }

        public double Money
        {
            get
            {
                return money;
            }

            set
            {
                money = value;
            }
        }

        public bool IsReturn
        {
            get
            {
                return isReturn;
            }

            set
            {
                isReturn = value;
            }
        }

        public string CreatTime
        {
            get
            {
                return creatTime;
            }

            set
            {
                creatTime = value;
            }
        }

        public string CreatOperCode
        {
            get
            {
                return creatOperCode;
            }

            set
            {
                creatOperCode = value;
            }
        }

        public double Interest
        {
            get
            {
                return interest;
            }

            set
            {
                interest = value;
            }
        }

        public bool IsComplete
        {
            get
            {
                return isComplete;
            }

            set
            {
                isComplete = value;
            }
        }

        public string PaperNo
        {
            get
            {
                return paperNo;
            }

            set
            {
                paperNo = value;
            }
        }

        public int EventId
        {
            get
            {
                return eventId;
            }

            set
            {
                eventId = value;
            }
        }

        public string AccountName
        {
            get
            {
                return accountName;
            }

            set
            {
                accountName = value;
            }
        }


    }
}
