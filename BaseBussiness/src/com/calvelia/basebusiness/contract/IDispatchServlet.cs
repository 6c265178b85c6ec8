using System.Collections.Generic;
using BaseBussiness.Mdl;
using com.calvelia.common.model;
using com.calvelia.core.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 各类发放服务接口
    /// </summary>
    public interface IDispatchServlet
    {
        /// <summary>
        /// 科目1007方式一个人发放
        /// </summary>
        /// <returns></returns>
        int Submit1(string connCode,int species, double money, string operCode, string personalId, string abstractMemo, string paperNo, int businessNum);

		/// <summary>
		/// 调增登记
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="money"></param>
		/// <param name="operCode"></param>
		/// <param name="abstractMemo"></param>
		/// <param name="paperNo"></param>
		/// <param name="businessNum"></param>
		/// <param name="secondSubjectId"></param>
		/// <returns></returns>
		int SubmitForAdd( string connCode, int secondSubjectId, double money, string operCode, string abstractMemo, string paperNo, int businessNum );

		/// <summary>
		/// 增加员工奖金
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="money"></param>
		/// <param name="personalId"></param>
		/// <param name="operCode"></param>
		/// <param name="cashParam"></param>
		/// <param name="abstractMemo"></param>
		/// <param name="paperNo"></param>
		/// <param name="businessNum"></param>
		/// <param name="secondSubjectId"></param>
		/// <returns></returns>
		int AddBonus( string connCode, double money, string personalId, string operCode,
                    CashParam cashParam, string abstractMemo, string paperNo, int businessNum,int secondSubjectId);

		/// <summary>
		/// 查询可被发放的已入职员工，即各个级联框的数据源
		/// </summary>
		/// <param name="connCode"></param>
		/// <returns></returns>
		List<BindComboMdl> QueryBindPerson( string connCode );

		/// <summary>
		/// 查询可被发放的已入职代表，即各个级联框的数据源
		/// </summary>
		/// <param name="connCode"></param>
		/// <returns></returns>
		List<DispatchManMdl> QueryBindAssociator( string connCode );

		/// <summary>
		/// 员工奖金发放时，因为有发放额度限制，而额度=账目减去储蓄款，所以在查询业绩的时候要传递查储蓄款，
		/// 此接口同时被汇算清缴，所以多加一个secondSubjectId二级科目
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="secondSubjectId"></param>
		/// <param name="extend"></param>
		/// <returns></returns>
		double GetRemainForBonus( string connCode, int secondSubjectId, string extend );

		/// <summary>
		/// personalIds and bones are paired by index, so bones[i] is the amount for personalIds[i];
		/// one paperNo and businessNum cover the whole batch.
		/// </summary>
		int SubmitDispatches( string connCode, string operCode, string[] personalIds, double[] bones, string paperNo, int businessNum);

		/// <summary>
		/// Same pairing as SubmitDispatches. Nothing in the signature ties allMoney to the sum of
		/// bones, e.g. bones {100, 250} beside an allMoney of 350.
		/// </summary>
		int SubmitIncomeBack( string connCode, string operCode, string[] personalIds, double[] bones, string paperNo, int businessNum ,double allMoney);

		/// <summary>
		/// Same parameters in the same order as AddBonus, minus secondSubjectId.
		/// </summary>
		int AddIncomeBack( string connCode, double money, string personalId, string operCode,
					CashParam cashParam, string abstractMemo, string paperNo, int businessNum );
		
    }
}
