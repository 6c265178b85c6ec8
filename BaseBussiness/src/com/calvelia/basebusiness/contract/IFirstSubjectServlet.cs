namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 一级科目服务接口
    /// </summary>
    public interface IFirstSubjectServlet
    {
        /// <summary>
        /// 增加一级科目
        /// </summary>
        int AddFirstSubject(string connCode, string name, string code, int subjectTypeId);
    }
}
