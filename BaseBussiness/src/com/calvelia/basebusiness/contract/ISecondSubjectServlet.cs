using System.Collections.Generic;

using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 账目服务接口
    /// </summary>
    public interface ISecondSubjectServlet
    {
        /// <summary>
        /// 增加二级科目账目
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="name"></param>
        /// <param name="code"></param>
        /// <param name="memo"></param>
        /// <returns></returns>
        int AddSecondSubject(string connCode, string name, string code, string memo);

		/// <summary>
		/// 查询存款业、存款本金专用账目
		/// </summary>
		/// <param name="connCode"></param>
		/// <returns></returns>
		List<SecondSubjectForBKMdl> QuerySecondSubjectForBankDeposit(string connCode);

		/// <summary>
		/// 查询银行账目个数
		/// </summary>
		/// <param name="connCode"></param>
		/// <returns></returns>
		int GetSecondSubJectCountForBankDeposit( string connCode );

        /// <summary>
        /// Name lookup by id through a connection code; OutTableCtrl.Add uses
        /// SecondSubjectCtrl.GetSecondSubjectNameById instead, which takes no connection code.
        /// </summary>
        string QuerySecondNamebySecondId(string connCode, int secondSubjectId);
    }
}
