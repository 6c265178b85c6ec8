/*
 * Declares the bank deposit calls a client makes through the service registered under the name
 * "BankDeposit": managing deposit accounts, recording deposits, plans, returns and interest, and
 * querying balances, plan sums and account lists. Every method takes a connection code first,
 * which callers such as EmployeeCtrl fill from Session.ConnCode for their own services.
 */
using System.Collections.Generic;
using com.calvelia.core.model;
using com.calvelia.common.model;
using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// Clients look the service up by this name, as EmployeeEditor does with "Role" for
    /// IRoleServlet.
    /// </summary>
    [Core.Framework.ServletDescriptor(name = "BankDeposit")]

    public interface IBankDepositServlet
    {
        [Core.Framework.MethodDescriptor(Name = "AddBankDepositAccount")]
        int AddBankDepositAccount(string connCode, string cardNo, int secondSubjectId, int businessNum);

        [Core.Framework.MethodDescriptor(Name = "DelBankDepositAccount")]
        string DelBankDepositAccount(string connCode, string cardNo);

        [Core.Framework.MethodDescriptor(Name = "QueryAccountsForBand")]
        List<BindComboMdl> QueryAccountsForBand(string connCode, int secondSubjectId);

        [Core.Framework.MethodDescriptor(Name = "AddBankDeposit")]
        int AddBankDeposit(string connCode, string abstractMemo, double money, string operCode, string cardNo, int secondSubjectId, string paperNo, CashParam cashParam, int businessNum);

        [Core.Framework.MethodDescriptor(Name = "AddBankDepositPlan")]
        int AddBankDepositPlan(string connCode,  double money, string operCode, string cardNo, string abstractMemo, int businussNum, string paperNo);

        [Core.Framework.MethodDescriptor(Name = "GetSumPlan")]
        double GetSumPlan(string connCode, string AcocuntId);

        /// <summary>
        /// Each Name string repeats its method name exactly, including BankDepositRetrurn and
        /// QueryBankDipositForDisplay, so renaming a method leaves its Name unchanged unless that
        /// string is edited as well.
        /// </summary>
        [Core.Framework.MethodDescriptor(Name = "BankDepositRetrurn")]
        int BankDepositRetrurn(string connCode, string abstractMemo, double principal, string operCode, string cardNo, int secondSubjectId, string paperNo, CashParam cashParam, int businessNum);
        
        [Core.Framework.MethodDescriptor(Name = "QueryBankDipositForDisplay")]
        List<BankDepositMdl> QueryBankDipositForDisplay(string connCode, int[] ids);

        [Core.Framework.MethodDescriptor(Name = "AddBankDepositInterest")]
        int AddBankDepositInterest(string connCode, string abstractMemo, double interest, double hasPlan, string operCode, string cardNo, int secondSubjectId, string paperNo, int businessNum);

        [Core.Framework.MethodDescriptor(Name = "GetRemainByCardNo")]
        double GetRemainByCardNo(string connCode, string cardNo);

        [Core.Framework.MethodDescriptor(Name = "QueryAccounts")]
        List<BankAccountMdl> QueryAccounts(string connCode);

        [Core.Framework.MethodDescriptor(Name = "QueryBankBusinessForPlanCalculator")]
        List<BankBusinessForPlanCalculatorMdl> QueryBankBusinessForPlanCalculator(string connCode, string cardNo);
        
    }


}
