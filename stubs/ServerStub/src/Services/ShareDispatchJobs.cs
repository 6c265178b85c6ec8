// Stands in for the application server: a member's share dividend (85 founder, 215 member) and
// surplus return (220) paid out in cash or to a bank card, and the registered capital receipt.
using System;
using com.calvelia.common.model;

namespace ServerStub.Services
{
    public partial class DispatchServlet : Servlet
    {
        private const int IncomeBackMember = 220;

        /// <summary>
        /// What is still payable to the member on the subject (credit less debit for him).
        /// </summary>
        public double GetRemainForBonus(string connCode, int secondSubjectId, string extend)
        {
            object v = Scalar("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = ?s AND extend = ?e", "?s", secondSubjectId, "?e", extend);
            return v == null ? 0 : Math.Round(Convert.ToDouble(v), 2);
        }

        private int PayOut(string name, int secondSubjectId, double money, string personalId, string operCode, CashParam cashParam, string abstractMemo, string paperNo, int businessNum)
        {
            if (money <= 0 || string.IsNullOrEmpty(personalId) || money > GetRemainForBonus(null, secondSubjectId, personalId))
                return -1;
            try
            {
                return InTransaction(() =>
                {
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    book.Begin(name, abstractMemo, money, "journal_account");
                    book.Line(secondSubjectId, money, 0, personalId);
                    book.Settle(cashParam, false, money);
                    book.Done(businessNum);
                    return 1;
                });
            }
            catch (LendingRefused e)
            {
                Console.Error.WriteLine(e.Message);
                return -1;
            }
        }

        public int AddBonus(string connCode, double money, string personalId, string operCode, CashParam cashParam, string abstractMemo, string paperNo, int businessNum, int secondSubjectId)
        {
            if (secondSubjectId != 85 && secondSubjectId != 215)
                return -1;
            return PayOut("分红支取", secondSubjectId, money, personalId, operCode, cashParam, abstractMemo, paperNo, businessNum);
        }

        public int AddIncomeBack(string connCode, double money, string personalId, string operCode, CashParam cashParam, string abstractMemo, string paperNo, int businessNum)
        {
            return PayOut("盈余返还", IncomeBackMember, money, personalId, operCode, cashParam, abstractMemo, paperNo, businessNum);
        }
    }

    public partial class RegistCapitalServlet : Servlet
    {
        /// <summary>
        /// Paid-in capital received: Dr cash or the bank card, Cr 实收资本 (318).
        /// </summary>
        public int Insert(string connCode, double money, string operCode, CashParam cashParam)
        {
            if (money <= 0)
                return -1;
            try
            {
                return InTransaction(() =>
                {
                    LendingBook book = new LendingBook(Connection, operCode, null);
                    book.Begin("注册资本", "实收资本", money, "journal_account");
                    book.Line(318, 0, money, null);
                    book.Settle(cashParam, true, money);
                    return 1;
                });
            }
            catch (LendingRefused e)
            {
                Console.Error.WriteLine(e.Message);
                return -1;
            }
        }
    }
}
