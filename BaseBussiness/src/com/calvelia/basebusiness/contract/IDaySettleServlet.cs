using System.Collections.Generic;

using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
	/// <summary>
	/// 日结服务接口
	/// </summary>
	public interface IDaySettleServlet
	{
		/// <summary>
		/// 为日结检查查询这一天发生的所有业务
		/// </summary>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
		/// <returns></returns>
		List<DaySettleForCheckMdl> QueryForSettle( string connCode,string startTime, string endTime );

		/// <summary>
		/// 集合查询这一天发生的所有出账表业务
		/// </summary>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
		/// <returns></returns>
		List<DaySettleOutMdl> QueryOutForSettle( string connCode, string startTime, string endTime );

		/// <summary>
		/// 日结第1步：增加一条日结登记
		/// </summary>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="day"></param>
		/// <returns></returns>
		int BeginDaySettle( string connCode, int year, int month, int day);

		/// <summary>
		/// 用于判断某天是否已经做了日结记录
		/// </summary>
		/// <param name="connCode"></param>
		/// <returns></returns>
		List<string> QueryDateTimeForDaySettleNotCompleted( string connCode );

		/// <summary>
		/// 日结是第2步：将检验结果(true成功  false未成功)写入日期表
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="day"></param>
		/// <returns></returns>
		bool UpdateDaySettleResult( string connCode, int year, int month,int day, bool result);
	}
}
