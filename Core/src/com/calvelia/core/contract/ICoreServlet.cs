/*
 * Declares two lookups per connection: an operator's business sequence number and a paper number
 * string.
 */
namespace com.calvelia.core.contract
{
    public interface ICoreServlet
    {
        /// <summary>
        /// 操作员当日的下一个业务流水号（从 1 起）
        /// </summary>
        int GetBusinessSeq(string connCode, string operCode);

        string GetPaperNo(string connCode);
    }
}
