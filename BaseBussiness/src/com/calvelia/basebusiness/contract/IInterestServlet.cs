/*
 * Contract for interest settings. It lists and inserts rate records and looks up rates by
 * connection code, a time string and, for some kinds, a term id. Rates and amounts are returned as
 * double.
 */
using System.Collections.Generic;

using BaseBussiness.Mdl;
using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 利息设定服务接口
    /// </summary>
    public interface IInterestServlet
    {
        List<InterestMdl> Query( string connCode );

		int Insert( string connCode, string memo, int typeId, string typeName, double yearInterest, int howLongId );

		double GetGHQInterest( string connCode, string time );

		double GetGZQInterest( string connCode, string time, int howLongId );

		double GetGJNInterest( string connCode, string time );

		List<InterestGJNMdl> GetGJNInterests( string connCode );

		double GetGZQOtherInterest(string connCode, string time, int howLongId);

		double GetShareCapitalNum( string connCode );

		double GetLoanInterest( string connCode );
    }
}
