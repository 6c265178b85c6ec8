using com.calvelia.common.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 刷卡取款/存款
    /// </summary>
    public interface IOutOfTableServlet
    {
        /// <summary>
        /// 刷卡外出收款
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="abstractMemo"></param>
        /// <param name="operCode"></param>
        /// <param name="money"></param>
        /// <param name="secondSubjectId"></param>
        /// <param name="paperNo"></param>
        /// <param name="cashParam"></param>
        /// <param name="businessNum"></param>
        /// <returns></returns>
        int AddOutOfTableInBusiness(string connCode, 
            string abstractMemo, 
            string operCode, 
            double money,
            int secondSubjectId,
            string paperNo,
            CashParam cashParam,
            int businessNum);

        /// <summary>
        /// 外出刷卡存款金额
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="abstractMemo"></param>
        /// <param name="operCode"></param>
        /// <param name="money"></param>
        /// <param name="secondSubjectId"></param>
        /// <param name="paperNo"></param>
        /// <param name="cashParam"></param>
        /// <param name="businessNum"></param>
        /// <returns></returns>
        int AddOutOfTableOutBusiness(string connCode, 
            string abstractMemo, 
            string operCode,
            double money,
            int secondSubjectId,
            string paperNo,
            CashParam cashParam,
            int businessNum);
    }
}
