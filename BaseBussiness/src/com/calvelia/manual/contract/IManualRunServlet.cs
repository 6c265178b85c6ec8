/*
 * Contract for running ad-hoc jobs, such as a given day's settlement, and recording their results.
 * Jobs are listed by frequency and executed by id with a time and an operator code. Per-day run
 * results are inserted, checked for success, listed as failed times and marked successful, each
 * addressed by connection code plus year, month and day. Year-end helpers check for, insert and
 * build a new account book.
 */
using System.Collections.Generic;

using com.calvelia.manual.model;
using BaseBussiness.Mdl;

namespace com.calvelia.manual.contract
{
    /// <summary>
    /// 处理临时性业务运行服务接口，如某一天的日结等
    /// </summary>
    public interface IManualRunServlet
    {
        /// <summary>
        /// QueryRunByTime is the only method here that takes no connection code.
        /// </summary>
        List<ManualRunMdl> QueryRunByTime(int[] frequncies );

        /// <summary>
        /// Execute takes the connection code last rather than first, and returns nothing.
        /// </summary>
        void Execute( int id, string time, string operCode , string connCode );

        bool GetRunResultByTimeAndResultSuccessed(string connCode, int year, int month, int day);

        bool GetCurrentDaySettleByTimeAndResultSuccessed(string connCode, int year, int month, int day);

        List<string> QueryRunResultForTimeByResultFailure(string connCode);

        int InsertAutoRunResult(string connCode, int year, int month, int day, bool result);

        List<AutoRunMdl> QueryAutoRunByTime(string connCode, int year, int month, int day);

		AutoRunMdl GetAutoRunByTimeAndItemId( string connCode, int year, int month, int day, int itemId );

        int UpdateAutoRunResultSuccessedByTime(string connCode, int year, int month, int day);

		List<ManualPrintMdl> QueryManualPrint( string connCode, int itemId, int year, int month, int day );

		/// <summary>
		/// 查询业绩账目的发生金额，实施用到1026年结业绩账目清零
		/// </summary>
		/// <param name="connCode"></param>
		/// <returns></returns>
		List<YearSettleMdl> QueryYearSettle( string connCode, int itemId, int year, int month, int day );

		/// <summary>
		/// 新年结账增加新账簿记录
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="year"></param>
		/// <returns></returns>
		int InsertNewBookRecord( string connCode, int year );

		/// <summary>
		/// 插入新账簿记录前的检查
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="year"></param>
		/// <returns></returns>
		int GetNewBookRecordByYear( string connCode, int year );

		/// <summary>
		/// 产生新账簿记录和账簿
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="createTime"></param>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		int CreateNewYearBook( string connCode, string createTime, string startTime, string endTime, int year );
	}
}
