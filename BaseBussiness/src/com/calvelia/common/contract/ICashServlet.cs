using System.Collections.Generic;

using com.calvelia.common.model;

namespace com.calvelia.common.contract
{
    /// <summary>
    /// 现金收支服务接口
    /// </summary>
    public interface ICashServlet
    {
        /// <summary>
        /// 查询现金箱库存
        /// </summary>
        /// <param name="connCode"></param>
        /// <returns></returns>
        List<CashPreMdl> QueryCashPre( string connCode );

        /// <summary>
        /// 现金收入
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="money"></param>
        /// <param name="operCode"></param>
        /// <param name="cashParam"></param>
        /// <param name="paperNo"></param>
        /// <param name="abstractMemo"></param>
        /// <returns></returns>
        int CashIn( string connCode, double money, string operCode, CashParam cashParam, string paperNo, string abstractMemo, int businessNum );

        /// <summary>
        /// 现金支出
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="money"></param>
        /// <param name="operCode"></param>
        /// <param name="cashParam"></param>
        /// <param name="paperNo"></param>
        /// <param name="abstractMemo"></param>
        /// <returns></returns>
        int CashOut(string connCode, double money, string operCode, CashParam cashParam, string paperNo, string abstractMemo, int businessNum);
    }
}
