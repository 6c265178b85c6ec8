/*
 * Holds one business record in public fields and exposes each one through a read-only property
 * tagged with its column name. Because there are no setters, values can only be changed through
 * the fields.
 */
using Core.Attributes;

namespace com.calvelia.basebusiness.model
{
    public class SomeBusinessMdl
    {
        //数据库主键
        [AutoIncre]          
        [PrimaryKey] 
        [Column("id")]  
        public int Id;

        //业务名称
        public string name;

        //摘要
        public string abstractMemo;

        /// <summary>
        /// The money field and the Money property both carry the "money" column tag, as Id and iId
        /// both do for "id".
        /// </summary>
        [Column("money")]
        public double money;

        //创建日期
        public string creatTime;

        //创建人
        public string creatOperCode;

        /// <summary>
        /// The Id field is also tagged "id", but only the field carries PrimaryKey and AutoIncre.
        /// The two tags name the same column.
        /// </summary>
        [Column("id")]
        public int iId
        {
            get { return Id; }
        }

        [Column("name")]
        public string Name
        {
            get { return name; }
        }

        [Column("abstract")]
        public string AbstractMemo
        {
            get { return abstractMemo; }
        }

        [Column("money")]
        public double Money
        {
            get { return money; }
        }

        [Column("create_time")]
        public string CreatTime
        {
            get { return creatTime; }
        }

        [Column("create_oper_code")]
        public string CreatOperCode
        {
            get { return creatOperCode; }
        }
    }
}
