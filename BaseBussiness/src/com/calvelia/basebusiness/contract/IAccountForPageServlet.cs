/*
 * Contract returning the data used to print a passbook page for one card number and kind.
 */
using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 取出用于存折打印的有关数据
    /// </summary>
    public interface IAccountForPageServlet
    {
        AccounForPageMdl GetAccountForPage(string connCode, string cardNo,int kind);
    }
}
