using System.Collections.Generic;

using com.calvelia.basebusiness.model;
using BaseBussiness.Mdl;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 月结服务接口
    /// </summary>
    public interface IMonthAccountServlet
    {
        /// <summary>
        /// 查询某月各科目的月结余额
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        List<MonthAccountMdl> Query(string connCode, int year, int month);

        /// <summary>
        /// 查看月结了哪几个月
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        List<MonthAccountsMdl> QueryMonths(string connCode, int year, int month);

        /// <summary>
        /// 月结第2步：做月结（将月日记账数据入月结表，生成服务端3个月结主表数据入月结表）
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        int MakeMonthAccount(string connCode, int year, int month);

        /// <summary>
        /// 生成资产负债表
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        List<MonthBalanceSheetMdl> QueryMonthBalanceSheet(string connCode, int year, int month);

        /// <summary>
        /// 生成当月的收支表（新、以前的标准都是“当月之和加该科目上月旧余额” 
        /// 即  每科目收入之和=收入科目支出金额之和+收入科目借贷方差额）
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        List<MonthIncomeAccountMdl> QueryMonthIncomeAccount(string connCode, int year, int month);

        /// <summary>
        /// 生成当月的收支表（旧、13年之前的《收支表》，是三级科目2位，且专门体现每个年月的“当月之和”，
        /// 即  每科目收入之和=收入科目支出金额之和 
        /// 加该科目上月旧余额（或今年上月旧余额+去年12月月结发生额）
        /// 减收入科目借贷方差额）
        /// （技术上因为 和性质差，加减次数多，2位类别日月结间会产生净误差，经分析该差额在月发生额内，
        /// 所以日月结增加对月发生额差额修正，三级科目直接汇计为当月发生额）
        /// （做bug修改、且留存、因为可能以后不用）
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        List<MonthIncomeAccountMdl> QueryMonthIncomeAccountBak(string connCode, int year, int month);
    }
}
