/*
 * Declares the contract for loan work: list queries, single-loan lookups by account number,
 * updates that return an int, and posting operations such as loan out, discharge, returns and plan
 * lose. Every member takes connCode as its first argument. Most posting members end with paperNo
 * and businessNum, and several also take a CashParam. The permission-creation variants differ
 * mainly in how other parties are passed: through one id and name, through two ids, or through an
 * array of recognizors.
 */
#region

using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.loan.model;

#endregion

namespace com.calvelia.loan.contract
{
	/// <summary>
	/// Implementations must supply every member below, so changing any parameter list breaks each
	/// implementation and every caller together.
	/// </summary>
	public interface ILoanServlet
	{
		/// <summary>
		/// Takes no filter beyond connCode, as do the other list queries that take only connCode.
		/// </summary>
		List<LoanPermissionMdl> QueryLoanForLoanPermission(string connCode);

		/// <summary>
		/// Here the caller passes the state filter as an int, while the InUse and InDate lookups
		/// below take no state argument.
		/// </summary>
		LoanMdl GetLoanByAccountNoAndLoanState(string connCode, string accountNo, int loanState);

		/// <summary>
		/// Takes the same inputs as GetLoanByAccountNoAndLoanState but returns a LoanDischargeMdl
		/// instead of a LoanMdl.
		/// </summary>
		LoanDischargeMdl GetLoanByAccountForDischage(string connCode, string accountNo, int loanState);

		/// <summary>
		/// Returns the same LoanDischargeMdl type as the discharge lookup above but takes no state
		/// argument.
		/// </summary>
		LoanDischargeMdl GetLoanByAccountForReturn(string connCode, string accountNo);

		LoanMdl GetLoanByAccountNoAndInUse(string connCode, string accountNo);

		LoanMdl GetLoanByAccountNoAndInDate(string connCode, string accountNo);

		/// <summary>
		/// endTime is passed as a string, and goOutNum travels with it in the same call.
		/// </summary>
		int UpdateEndTimeByAccountNo(string connCode, string accountNo, string endTime, int goOutNum);

		/// <summary>
		/// Only fiveState is supplied as a new value, keyed by account number.
		/// </summary>
		int UpdateFiveStateByAccountNo(string connCode, string accountNo, int fiveState);

		List<LoanLevelMdl> QueryLoanForLoanLevel(string connCode);

		List<LoanOutMdl> QueryLoanForLoanOut(string connCode);

		List<LoanMasterMdl> QueryLoanForLoanMaster(string connCode);

		List<SimpleLoanMdl> QueryLoanForSimple(string connCode);

		/// <summary>
		/// Returns one double for the whole connCode rather than a list or a per-account value.
		/// </summary>
		double Get28SumLendRemain(string connCode);

		/// <summary>
		/// Returns a string, while AddLoanPermissionWithAccountNo returns an int. This variant
		/// takes no account number or shareCapitalId and names the other party through
		/// otherPersonalId and otherPersonalName.
		/// </summary>
		string AddLoanPermission(string connCode,
			string loanName,
			string personalId,
			string permissionOperCode,
			double permissionMoney,
			string permissionOperName,
			int loanType,
			double interestYear,
			double pubishInterest,
			string startTime,
			string endTime,
			int getInterestType,
			int howLongMonth,
			int loanMethod,
			string loanMethodAccount,
			string introductionId,
			string createOperCode,
			string memo,
			string otherPersonalId,
			string loanOperCode,
			string loanOperName,
			string otherPersonalName,
			string initPassword,
			string lastInterestDay,
			string paperNo,
			int businessNum,
			string businessNo);

		/// <summary>
		/// 回收调整贷款
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="money"></param>
		/// <param name="createOperCode"></param>
		/// <param name="cashParam"></param>
		/// <returns></returns>
		int LoanOutRecycleEditor(string connCode,
			double money,
			string createOperCode,
			CashParam cashParam,
			string paperNo,
			int businessNum);

		/// <summary>
		/// Many neighbouring parameters here and below share a type, so swapped strings or doubles
		/// still compile; callers must keep the exact order.
		/// </summary>
		int LoanOut(string connCode, string accountNo, double money, string operCode, int businessId, string paperNo,
			int businessNum, string businessNo);

		/// <summary>
		/// The loan is identified by both accountNo and loanId, and loanMethod travels with
		/// loanMethodAccount and a CashParam.
		/// </summary>
		int LoanDischarge(string connCode,
			int loanMethod,
			string accountNo,
			double money,
			string operCode,
			int loanId,
			string loanMethodAccount,
			CashParam cashParam,
			string paperNo,
			int businessNum,
			string businessNo);

		/// <summary>
		/// Six doubles sit side by side (interestPayed, current, again, shouldAgain,
		/// chargeForDischarge, discharge), followed by state and loanMethod as ints.
		/// </summary>
		int LoanReturnAll(string connCode,
			string accountNo,
			string nowStr,
			string lastDayStr,
			string loanMethodAccount,
			double interestPayed,
			double current,
			double again,
			double shouldAgain,
			double chargeForDischarge,
			double discharge,
			int state,
			int loanMethod,
			string operCode,
			CashParam cashParam,
			string paperNo,
			int businessNum,
			string businessNo);

		/// <summary>
		/// Has the LoanReturnAll parameters plus a target amount placed before interestPayed, which
		/// moves every later double one position along.
		/// </summary>
		int LoanReturnDischarged(string connCode,
			string accountNo,
			string nowStr,
			string lastDayStr,
			string loanMethodAccount,
			double target,
			double interestPayed,
			double current,
			double again,
			double shouldAgain,
			double chargeForDischarge,
			double discharge,
			int state,
			int loanMethod,
			string operCode,
			CashParam cashParam,
			string paperNo,
			int businessNum,
			string businessNo);

		/// <summary>
		/// Orders the amounts differently from the other return methods: again comes before target,
		/// currentFinalInterest takes the place of current, and there is no chargeForDischarge.
		/// </summary>
		int LoanReturnInterest(string connCode,
			string accountNo,
			string nowStr,
			string lastDayStr,
			string loanMethodAccount,
			double again,
			double target,
			double interestPayed,
			double currentFinalInterest,
			double shouldAgain,
			double discharge,
			int state,
			int loanMethod,
			string operCode,
			CashParam cashParam,
			string paperNo,
			int businessNum,
			string businessNo);

		/// <summary>
		/// 增加币种流失数据
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="operCode"></param>
		/// <param name="money"></param>
		/// <returns></returns>
		int AddPlanLose(string connCode, string operCode, double money, string paperNo, int businessNum);

		/// <summary>
		/// The sequence value comes back as a string, not a number.
		/// </summary>
		string GetLoanSeq(string connCode);

		/// <summary>
		/// The caller supplies loanAccountNo and shareCapitalId and passes two other personal ids
		/// without names; loanTo sits in the position that the later variants give to loanToId.
		/// </summary>
		int AddLoanPermissionWithAccountNo(string connCode,
			string loanAccountNo,
			int shareCapitalId,
			string loanName,
			string personalId,
			string permissionOperCode,
			double permissionMoney,
			string permissionOperName,
			int loanType,
			double interestYear,
			double pubishInterest,
			string startTime,
			string endTime,
			int getInterestType,
			int howLongMonth,
			int loanMethod,
			string loanMethodAccount,
			string introductionId,
			string createOperCode,
			string memo,
			string otherPersonalId0,
			string otherPersonalId1,
			string loanOperCode,
			string loanOperName,
			string initPassword,
			string lastInterestDay,
			int loanTo,

			string paperNo,
			int businessNum,
			string businessNo);

		// GetLoanStatByAccountNo

		int GetLoanStatByAccountNo(string connCode, string accountNo);


		// AddLoanPermissionWith2Other

		string AddLoanPermissionWith2Other(string connCode,
			int shareCapitalId,
			string loanName,
			string personalId,
			string permissionOperCode,
			double permissionMoney,
			string permissionOperName,
			int loanType,
			double interestYear,
			double pubishInterest,
			string startTime,
			string endTime,
			int getInterestType,
			int howLongMonth,
			int loanMethod,
			string loanMethodAccount,
			string introductionId,
			string createOperCode,
			string memo,
			string otherPersonalId0,
			string otherPersonalId1,
			string loanOperCode,
			string loanOperName,
			string initPassword,
			string lastInterestDay, int loanToId,
			string paperNo,
			int businessNum,
			string businessNo);


		// 根据personalId得到所有的accountNo 
		List<LoanAccountNoMdl> QureyAccountsByPersonalId(string connCode, string personalId);


		// AddLoanPermissionWithRecognizors

		string AddLoanPermissionWithRecognizors(string connCode,
			int shareCapitalId,
			string loanName,
			string personalId,
			string permissionOperCode,
			double permissionMoney,
			string permissionOperName,
			int loanType,
			double interestYear,
			double pubishInterest,
			string startTime,
			string endTime,
			int getInterestType,
			int howLongMonth,
			int loanMethod,
			string loanMethodAccount,
			string introductionId,
			string createOperCode,
			string memo,
			string[] recognizors,
			string loanOperCode,
			string loanOperName,
			string initPassword,
			string lastInterestDay, int loanToId,
			string paperNo,
			int businessNum,
			string businessNo);

		/// <summary>
		/// Keyed by personalId rather than accountNo, and the result is a string rather than a
		/// number.
		/// </summary>
		string GetRemainsByPersonnalIdForPermission(string connCode, string personalId);

		/// <summary>
		/// Takes accountNo, businessNo and operCode, but no paperNo or businessNum, unlike the
		/// posting methods.
		/// </summary>
		int AddPermissionCancle(string connCode, string accountNo, string businessNo, string operCode);

		/// <summary>
		/// Both date bounds arrive as strings; the overdue queries below take only connCode.
		/// </summary>
		List<LoanOverdueMdl> QueryForOverdueForDischarge(string connCode, string willEndTime, string haveEndTime);

		/// <summary>
		/// These four queries have identical signatures and differ only by name (not or have
		/// overdue, per month or per quarter), each returning LoanOverdueMdl items.
		/// </summary>
		List<LoanOverdueMdl> QueryNotOverdueForMonth(string connCode);
		List<LoanOverdueMdl> QueryHaveOverdueForMonth(string connCode);
		List<LoanOverdueMdl> QueryNotOverdueForQuarter(string connCode);
		List<LoanOverdueMdl> QueryHaveOverdueForQuarter(string connCode);
	}
}
