using System.Collections.Generic;

using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
	/// <summary>
	/// 日计表服务接口
	/// </summary>
	public interface IDayAccountServlet
	{
		/// <summary>
		/// 按年月日查看某日各一级科目的日计表
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <returns></returns>
		List<DayAccountMdl> QueryByDay( string connCode,int year, int month, int day );

		/// <summary>
		/// 日结时生成9个科目的记录入日计表（如果某科目上日无发生额，则该科目不生成记录）
		/// </summary>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="day"></param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
		/// <returns></returns>
		int MakeDayAccount( string connCode, int year, int month, int day, string startTime, string endTime );

		/// <summary>
		/// 某年月查看哪几天做了日计
		/// </summary>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="day"></param>
		/// <returns></returns>
		List<DayAccountMdl> QueryDays( string connCode, int year, int month, int day );
	}
}
