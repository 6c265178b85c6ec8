/*
 * Holds one voucher record in public fields. Each field is exposed through a read-only property
 * tagged with its database column name, and Code is the only key. The properties have no setters,
 * so any value that gets filled in is written straight to the fields.
 */
using Core.Attributes;
using com.calvelia.common.model;

namespace com.calvelia.basebusiness.model
{
    public class VoucherMdl
    {
        public string code;
        public int stat;//1:空白,2:废票,3.已售
        /// <summary>
        /// statName and kindName are stored separately from the numeric stat and kind. Nothing in
        /// this class keeps each name in step with its code.
        /// </summary>
        public string statName;
        public int kind;
        public string kindName;
        /// <summary>
        /// Every time value is held as a plain string, so this class enforces no date format and
        /// does no parsing.
        /// </summary>
        public string buyTime;
        public string buyOperCode;
        public string getTime;
        public string getOperCode;
        public string useTime;
        public string name;
        public string usePersonalId;
        public string useOperCode;

        /// <summary>
        /// Code is the only property marked PrimaryKey. Unlike SomeBusinessMdl's Id, it carries no
        /// AutoIncre.
        /// </summary>
        [PrimaryKey]
        [Column("code")]
        public string Code
        {
            get { return code; }
        }

        [Column("stat")]
        public int Stat
        {
            get { return stat; }
        }

        [Column("stat_name")]
        public string StatName
        {
            get { return statName; }
        }

        [Column("kind")]
        public int Kind
        {
            get { return kind; }
        }

        [Column("kind_name")]
        public string KindName
        {
            get { return kindName; }
        }

        [Column("buy_time")]
        public string BuyTime
        {
            get { return buyTime; }
        }

        [Column("buy_oper_code")]
        public string BuyOperCode
        {
            get { return buyOperCode; }
        }

        [Column("get_time")]
        public string GetTime
        {
            get { return getTime; }
        }

        [Column("get_oper_code")]
        public string GetOperCode
        {
            get { return getOperCode; }
        }

        [Column("use_time")]
        public string UseTime
        {
            get { return useTime; }
        }

        [Column("name")]
        public string Name
        {
            get { return name; }
        }

        [Column("use_personal_id")]
        public string UsePersonalId
        {
            get { return usePersonalId; }
        }

        [Column("use_oper_code")]
        public string UseOperCode
        {
            get { return useOperCode; }
        }
    }
}
