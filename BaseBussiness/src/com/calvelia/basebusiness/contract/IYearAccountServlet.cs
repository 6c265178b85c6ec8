using System.Collections.Generic;

using com.calvelia.basebusiness.model;
using BaseBussiness.Mdl;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 年结服务接口
    /// </summary>
    public interface IYearAccountServlet
    {
        /// <summary>
        /// 查询某年各科目的月结余额
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        List<YearAccountMdl> Query(string connCode, int year);

        /// <summary>
        /// 查看年结了几年
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        List<YearAccountsMdl> QueryYears(string connCode, int year);

        /// <summary>
        /// 年结第2步：做年结（将年月结账数据入年结表，生成服务端3个年结主表数据入年结表）
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        int MakeYearAccount(string connCode,  int year);

        /// <summary>
        /// 生成年位负债表
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        List<YearBalanceSheetMdl> QueryYearBalanceSheet(string connCode, int year);

        /// <summary>
        /// 生成年的收支表（新、以前的标准都是“当月之和加该科目上月旧余额” 
        /// 即  每科目收入之和=收入科目支出金额之和+收入科目借贷方差额）
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        List<YearIncomeAccountMdl> QueryYearIncomeAccount(string connCode, int year);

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
        /// <returns></returns>
        List<YearIncomeAccountMdl> QueryYearIncomeAccountBak(string connCode, int year);
    }
}
