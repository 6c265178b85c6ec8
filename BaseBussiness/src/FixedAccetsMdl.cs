/*
 * Plain data holder for one record with a code, name, amounts, a term, creation and drop details,
 * a second subject and two flags. Each private field has a matching get/set property. No setter
 * checks or converts a value, so keeping related fields consistent is left to the caller.
 */
namespace com.calvelia.basebusiness .model
{
    public class FixedAccetsMdl
    {
        /// <summary>
        /// The field itself is named Id, so its property uses the different name Id1; anything
        /// reading by property name sees Id1, not Id.
        /// </summary>
        private int Id;
        private string code;
        private string name;
        private string abstractMemo;
        /// <summary>
        /// Amounts are double values, so sums of them carry binary floating-point rounding.
        /// </summary>
        private double money;
        private int ageLimit;
        private double dealMoney;
        private double sale_momey;
        /// <summary>
        /// Times are kept as strings, unparsed, in whatever format the caller supplies.
        /// </summary>
        private string creatTime;
        private string creatOperCode;
        /// <summary>
        /// The subject id and name are set independently; nothing here keeps them matched.
        /// </summary>
        private int secondSubjectId;
        private string secondSubjectName;
        /// <summary>
        /// The drop time and operator are separate from the creation pair and stay null until
        /// assigned.
        /// </summary>
        private string dropTime;
        private string dropOperCode;
        private string memo;
        /// <summary>
        /// Both flags default to false until set.
        /// </summary>
        private bool isClean;
        private string paperNo;
        /// <summary>
        /// The event id is a string here, whereas YearSettleMdl holds its event id as an int, so
        /// moving values between them needs a conversion.
        /// </summary>
        private string eventId;
        private bool isValid;

        public int Id1
        {
            get { return Id; }
            set { Id = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }
        public double Money
        {
            get { return money; }
            set { money = value; }
        }
        public int AgeLimit
        {
            get { return ageLimit; }
            set { ageLimit = value; }
        }
        public double DealMoney
        {
            get { return dealMoney; }
            set { dealMoney = value; }
        }
        public double Sale_momey
        {
            get { return sale_momey; }
            set { sale_momey = value; }
        }
        public string CreatTime
        {
            get { return creatTime; }
            set { creatTime = value; }
        }
        public string CreatOperCode
        {
            get { return creatOperCode; }
            set { creatOperCode = value; }
        }
        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }
        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }
        public string DropTime
        {
            get { return dropTime; }
            set { dropTime = value; }
        }
        public string DropOperCode
        {
            get { return dropOperCode; }
            set { dropOperCode = value; }
        }
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        public bool IsClean
        {
            get { return isClean; }
            set { isClean = value; }
        }
        public string PaperNo
        {
            get { return paperNo; }
            set { paperNo = value; }
        }
        public string EventId
        {
            get { return eventId; }
            set { eventId = value; }
        }
        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }
      
    }
}
