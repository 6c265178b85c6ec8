namespace com.calvelia.common.model
{
    /// <summary>
    /// 业务事件（一笔业务一行）
    /// </summary>
    public class EventMdl
    {
        private int id;
        private string name;
        private string absstractMemo;
        private string paperNo;
        private bool isValid;
        private string operCode;
        /// <summary>
        /// Operation time is held as text, not as a DateTime.
        /// </summary>
        private string operTime;
        private string relativeTable;
        /// <summary>
        /// Money is a double here, while the amount controls work in decimal.
        /// </summary>
        private double relativeMoney;

        /// <summary>
        /// The property is named Id1, not Id, so binding or reflection by name must use Id1.
        /// </summary>
        public int Id1
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string AbsstractMemo
        {
            get { return absstractMemo; }
            set { absstractMemo = value; }
        }

        public string PaperNo
        {
            get { return paperNo; }
            set { paperNo = value; }
        }

        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

        public string OperCode
        {
            get { return operCode; }
            set { operCode = value; }
        }

        public string OperTime
        {
            get { return operTime; }
            set { operTime = value; }
        }

        public string RelativeTable
        {
            get { return relativeTable; }
            set { relativeTable = value; }
        }

        public double RelativeMoney
        {
            get { return relativeMoney; }
            set { relativeMoney = value; }
        }
    }
}
