/*
 * Holds one fixed asset record: its identity, name, memo, amount, creation and disposal details,
 * validity flag, subject, cleanup flag and settlement type. Each value sits in a public field
 * paired with a get-only property. The properties cannot assign, but any code can still write the
 * fields directly, so all values must be set through the lowercase fields.
 */
namespace com.calvelia.basebusiness.model
{
    public class FixedAccetMdl
    {
        //
        // Summary:
        //     标识
        public  int Id;

        /// <summary>
        /// iId returns the public field Id, and the two names differ only by the leading i.
        /// </summary>
        public int iId
        {
            get { return this.Id; }//标识，不允许修改
        }

        //
        // Summary:
        //     名称
        public  string name;

        public string Name
        {
            get { return this.name; }//名称，不允许修改
        }

        //
        // Summary:
        //     摘要
        public  string abstractMemo;

        public string AbstractMemo
        {
            get { return this.abstractMemo; }//摘要，不允许修改
        }

        //
        // Summary:
        //     金额
        public  double money;

        public double Money
        {
            get { return this.money; }//金额，不允许修改
        }

        //
        // Summary:
        //     创建时间
        public string creatTime;

        /// <summary>
        /// The creation time is stored as a string, so sorting or comparing it follows string rules
        /// rather than date rules.
        /// </summary>
        public string CreatTime
        {
            get { return this.creatTime; }//创建时间，不允许修改
        }

        //
        // Summary:
        //     创建人
        public string creatOperCode;

        public string CreatOperCode
        {
            get { return this.creatOperCode; }//创建人，不允许修改
        }

        //
        // Summary:
        //     有效性
        public  bool isValid;

        public bool IsValid
        {
            get { return this.isValid; }//有效性，不允许修改
        }

        //
        // Summary:
        //     销毁时间
        public  string dropTime;

        /// <summary>
        /// dropTime and dropOperCode are plain fields with no link to isValid, and the class does
        /// nothing to keep them in step.
        /// </summary>
        public string DropTime
        {
            get { return this.dropTime; }//销毁时间，不允许修改
        }

        //
        // Summary:
        //     销毁人
        public  string dropOperCode;

        public string DropOperCode
        {
            get { return this.dropOperCode; }//销毁人，不允许修改
        }

        //
        // Summary:
        //     扩展
        public  string extend;

        public string Extend
        {
            get { return this.extend; }//扩展，不允许修改
        }

        //
        // Summary:
        //     二级科目
        public int secondSubjectId;

        public int SecondSubjectId
        {
            get { return this.secondSubjectId; }//二级科目，不允许修改
        }

        //
        // Summary:
        //     固定资产科目
        public string secondSubjectName;

        /// <summary>
        /// secondSubjectName is stored separately from secondSubjectId, and nothing here checks
        /// that the name matches the id.
        /// </summary>
        public string SecondSubjectName
        {
            get { return this.secondSubjectName; }//固定资产科目，不允许修改
        }

        //
        // Summary:
        //     是否清理完成
        public bool isClean;

        public bool IsClean
        {
            get { return this.isClean; }//是否清理完成，不允许修改
        }

        //
        // Summary:
        //     结算类型
        public string memo;

        /// <summary>
        /// The field is named memo but is commented as the settlement type; Memo returns it
        /// unchanged.
        /// </summary>
        public string Memo
        {
            get { return this.memo; }//结算类型，不允许修改
        }
    }
}
