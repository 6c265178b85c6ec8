/*
 * Row holder for the joined day-settle check query. It carries an id, a first-level subject id,
 * borrow and lend totals as double, and an event id, all starting at zero. Unlike DaySettleMdl, it
 * is not marked Serializable.
 */
using com.calvelia.common;

namespace com.calvelia.basebusiness.model
{
    /// <summary>
    /// daySettle表、dateTime表、oper表 联合查询，获取符合日结条件的记录
    /// </summary>
    public class DaySettleForCheckMdl
    {
        /// <summary>
        /// id
        /// </summary>
        private int Id = 0;
       /// <summary>
        /// 一级科目id        
       /// </summary>
        private int firstSubjectId = 0;   
       /// <summary>
        /// 借方总额        
       /// </summary>
        private double borrow = 0;     
       /// <summary>
        /// 贷方总额        
       /// </summary>
        private double lend = 0;   
         /// <summary>
        /// 事件id       
        /// </summary>
        private int eventId = 0;   
       
        /// <summary>
        /// The id is exposed as iId while its backing field is named Id. Code or data binding that
        /// looks for a property named Id will not find it.
        /// </summary>
        public int iId
        {
            get { return this.Id; }
            set { this.Id = value; }
        }
        public int FirstSubjectId
        {
            get { return this.firstSubjectId; }
            set { this.firstSubjectId = value; }
        }  
        public double Borrow
        {
            get { return this.borrow; }
            set { this.borrow = value; }
        } 
        public double Lend
        {
            get { return this.lend; }
            set { this.lend = value; }
        }  
        /// <summary>
        /// EventId follows the same plain get and set pattern as the other properties, with no
        /// range check.
        /// </summary>
        public int EventId
        {
            get { return this.eventId; }
            set { this.eventId = value; }
        }
    }
}
