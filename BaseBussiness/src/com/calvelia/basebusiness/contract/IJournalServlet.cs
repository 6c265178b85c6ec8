using System.Collections.Generic;

using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
	/// <summary>
	/// 日记账服务接口
	/// </summary>
	public interface IJournalServlet
	{
		/// <summary>
		/// 按一级科目及时间范围查询日记账明细
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="firstSubjectId"></param>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>		
		List<DetailJournalMdl> QueryByFirstSubjectAndTimeRange( string connCode, int firstSubjectId, string startTime, string endTime );

		/// <summary>
		/// 按二级科目及时间范围查询日记账明细
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="secondSubjectId"></param>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		List<DetailJournalMdl> QueryBySecondSubjectAndTimeRand( string connCode, int secondSubjectId, string startTime, string endTime );

		/// <summary>
		/// 按一级科目及时间范围查询日记账汇总(9个一级科目，每个的余额，按借贷方向)
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="firstSubjectId"></param>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		List<SummaryJournalMdl> QuerySummaryByFirstSubject( string connCode, int firstSubjectId, string startTime, string endTime );

		/// <summary>
		/// 按时间范围查询日记账汇总(每个一级科目的旧余额，按借贷方向，旧余额=当月累计-当月发生额)
		/// </summary>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		List<SummaryJournalMdl> QuerySummaryByTimeRand( string connCode, string startTime, string endTime );

		/// <summary>
		/// 按二级科目及时间范围查询日记账汇总(某个二级科目余额，按借贷方向)
		/// </summary>
		/// <param name="secondSubjectId"></param>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		List<SummaryJournalMdl> QuerySummaryBySecondSubject( string connCode, int secondSubjectId, string startTime, string endTime );

		/// <summary>
		/// 按一级科目及时间范围查询日记账明细(只有结束时间点)
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="firstSubjectId"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>		
		List<DetailJournalMdl> QueryByFirstSubjectAndTimeRand( string connCode, int firstSubjectId, string endTime );

		/// <summary>
		/// 按二级科目及时间范围查询日记账明细(只有结束时间点)
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="secondSubjectId"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		List<DetailJournalMdl> QueryBySecondSubjectAndTimeRand( string connCode, int secondSubjectId, string endTime );

	}
}
