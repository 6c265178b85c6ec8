// Stands in for the application server: money borrowed from (IN) or lent to (OUT) another
// co-operative or institution under a contract number (inner_bank_lending, extend = contract no):
// principal 102 / 103 (overdue 197, 198, non-accrual 199), interest 126-127 / 125-124. The client
// computes dates, day counts and interest; they are stored as given.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using com.calvelia.common.model;
using MySql.Data.MySqlClient;
using SomeBusiness.Model;

namespace ServerStub.Services
{
    internal static class InnerLending
    {
        public const string Select = "SELECT l.Id, l.account_no, l.loan_to_code, l.loan_to_name, l.interest_day, l.punish_interest_day, "
            + "l.start_time, l.end_time, l.total_days, l.loan_state, c.name AS loan_state_name, l.discharge, l.charge, l.charge_for_discharge "
            + "FROM inner_bank_lending l LEFT JOIN const_info c ON c.Id = l.loan_state ";

        /// <summary>
        /// New contract in state 60; the contract number is CR (borrowed) or CC (lent) and a
        /// running number.
        /// </summary>
        public static string Insert(MySqlConnection connection, string direction, string loanToCode, string loanToName, double interestDay, double punishInterestDay,
            string startTime, string endTime, int totalDays, string createOperCode, double discharge, string paperNo, int businessNum, CashParam cashParam)
        {
            bool isIn = direction == "IN";
            if (discharge <= 0 || totalDays == 0 || string.IsNullOrEmpty(loanToCode) || string.IsNullOrEmpty(loanToName))
                throw new LendingRefused("拆借合同内容不全");
            LendingBook book = new LendingBook(connection, createOperCode, paperNo);
            DateTime start = LendingBook.ParseDate(startTime);
            DateTime end = LendingBook.ParseDate(endTime);
            book.Execute("INSERT INTO seq (name, value) VALUES ('innerbanklending', LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)");
            string accountNo = (isIn ? "CR" : "CC") + book.Scalar("SELECT LAST_INSERT_ID()").ToString().PadLeft(6, '0');
            book.Begin(isIn ? "拆入资金借入" : "拆出资金贷出", (isIn ? "拆入资金" : "拆出资金") + accountNo, discharge, "inner_bank_lending");
            book.Execute("INSERT INTO inner_bank_lending (direction, account_no, loan_to_code, loan_to_name, interest_day, punish_interest_day, start_time, end_time, "
                + "total_days, loan_state, discharge, create_time, create_oper_code) VALUES (?d, ?a, ?c, ?n, ?i, ?pi, ?s, ?e, ?t, 60, ?m, NOW(), ?o)",
                "?d", direction, "?a", accountNo, "?c", loanToCode, "?n", loanToName, "?i", interestDay, "?pi", punishInterestDay,
                "?s", start, "?e", end, "?t", totalDays, "?m", discharge, "?o", createOperCode);
            book.Line(isIn ? 102 : 103, isIn ? 0 : discharge, isIn ? discharge : 0, accountNo);
            book.Settle(cashParam, isIn, discharge);
            book.Done(businessNum);
            return accountNo;
        }

        /// <summary>
        /// Principal off what is owed (all of it when settling, which closes the contract in state
        /// 61) and the interest the client computed, each on the subject the slip prints.
        /// </summary>
        public static string Return(MySqlConnection connection, string direction, string accountNo, string createOperCode, bool isReturnAll,
            double cashCharge, double cashInterest, string paperNo, int businessNum, CashParam cashParam)
        {
            bool isIn = direction == "IN";
            LendingBook book = new LendingBook(connection, createOperCode, paperNo);
            object state = book.Scalar("SELECT loan_state FROM inner_bank_lending WHERE direction = ?d AND account_no = ?a FOR UPDATE", "?d", direction, "?a", accountNo);
            if (state == null)
                throw new LendingRefused("未找到合同号为" + accountNo + "的拆借资金");
            int loanState = Convert.ToInt32(state);
            if (loanState == 61)
                throw new LendingRefused("合同" + accountNo + "已结清");
            double owed = book.Sum("SELECT discharge - charge_for_discharge FROM inner_bank_lending WHERE direction = ?d AND account_no = ?a", "?d", direction, "?a", accountNo);
            if (cashCharge < 0 || cashInterest < 0 || cashCharge + cashInterest <= 0)
                throw new LendingRefused("还款金额不正确");
            if (cashCharge - owed > 0.001)
                throw new LendingRefused("偿还本金大于尚欠本金");
            if (isReturnAll && Math.Abs(cashCharge - owed) > 0.001)
                throw new LendingRefused("结清须偿还全部尚欠本金");
            double total = Math.Round(cashCharge + cashInterest, 2);
            book.Begin(isIn ? "拆入资金归还" : "拆出资金收回", (isIn ? "拆入资金归还" : "拆出资金归还") + accountNo, total, "inner_bank_lending");
            book.Execute("UPDATE inner_bank_lending SET charge_for_discharge = charge_for_discharge + ?p, charge = charge + ?i, loan_state = IF(?all, 61, loan_state) "
                + "WHERE direction = ?d AND account_no = ?a", "?p", cashCharge, "?i", cashInterest, "?all", isReturnAll, "?d", direction, "?a", accountNo);
            if (isIn)
            {
                book.Line(loanState == 62 ? 197 : 102, cashCharge, 0, accountNo);
                book.Line(isReturnAll ? 126 : 127, cashInterest, 0, accountNo);
            }
            else
            {
                book.Line(loanState == 62 ? 198 : loanState == 63 ? 199 : 103, 0, cashCharge, accountNo);
                book.Line(isReturnAll ? 125 : 124, 0, cashInterest, accountNo);
            }
            book.Settle(cashParam, !isIn, total);
            book.Done(businessNum);
            return LendingBook.Result(1, accountNo);
        }

        /// <summary>
        /// Extension of a contract still in state 60, to a new end after its start.
        /// </summary>
        public static int UpdateDate(MySqlConnection connection, string direction, string accountNo, string endTime, int totalDays)
        {
            LendingBook book = new LendingBook(connection, null, null);
            DateTime end = LendingBook.ParseDate(endTime);
            return book.Execute("UPDATE inner_bank_lending SET end_time = ?e, total_days = ?t WHERE direction = ?d AND account_no = ?a AND loan_state = 60 AND start_time < ?e",
                "?e", end, "?t", totalDays, "?d", direction, "?a", accountNo) > 0 ? 1 : -1;
        }
    }

    [Service("InnerBankLendingIn")]
    public partial class InnerBankLendingInServlet : Servlet
    {
        private InnerBankLendingInMdl Contract(string accountNo, bool inUse)
        {
            DataTable dt = Query(InnerLending.Select + "WHERE l.direction = 'IN' AND l.account_no = ?a" + (inUse ? " AND l.loan_state = 60" : ""), "?a", accountNo);
            return LendingBook.Dated(Map<InnerBankLendingInMdl>(dt), dt).FirstOrDefault();
        }

        public InnerBankLendingInMdl GetInnerBankLendingInByAccount(string connCode, string accountNo)
        {
            return Contract(accountNo, false);
        }

        public InnerBankLendingInMdl GetInnerBankLendingInByAccountInState60(string connCode, string accountNo)
        {
            return Contract(accountNo, true);
        }

        public string insert(string connCode, string loanToCode, string loanToName, double interestDay, double punishInterestDay, string startTime, string endTime,
            int totalDays, string createOperCode, double discharge, string paperNo, int businessNum, CashParam cashParam)
        {
            try
            {
                return InTransaction(() => InnerLending.Insert(Connection, "IN", loanToCode, loanToName, interestDay, punishInterestDay, startTime, endTime,
                    totalDays, createOperCode, discharge, paperNo, businessNum, cashParam));
            }
            catch (LendingRefused e)
            {
                Console.Error.WriteLine(e.Message);
                return string.Empty;
            }
        }

        public string Return(string connCode, string accountNo, string createOperCode, int loanState, bool isReturnAll, double discharge, double charge, double chargeForDischarge,
            double cashCharge, double cashInterest, string paperNo, int businessNum, CashParam cashParam)
        {
            try
            {
                return InTransaction(() => InnerLending.Return(Connection, "IN", accountNo, createOperCode, isReturnAll, cashCharge, cashInterest, paperNo, businessNum, cashParam));
            }
            catch (LendingRefused e)
            {
                return LendingBook.Result(-1, e.Message);
            }
        }

        public int UpdateDateByAccount(string connCode, string accountNo, string endTime, int totalDays)
        {
            return InnerLending.UpdateDate(Connection, "IN", accountNo, endTime, totalDays);
        }
    }

    public partial class InnerBankLendingOutServlet
    {
        private InnerBankLendingOutMdl Contract(string accountNo, bool inUse)
        {
            DataTable dt = Query(InnerLending.Select + "WHERE l.direction = 'OUT' AND l.account_no = ?a" + (inUse ? " AND l.loan_state = 60" : ""), "?a", accountNo);
            return LendingBook.Dated(Map<InnerBankLendingOutMdl>(dt), dt).FirstOrDefault();
        }

        private List<InnerBankLendingOutMdl> Contracts()
        {
            DataTable dt = Query(InnerLending.Select + "WHERE l.direction = 'OUT' ORDER BY l.Id");
            return LendingBook.Dated(Map<InnerBankLendingOutMdl>(dt), dt);
        }

        public InnerBankLendingOutMdl GetInnerBankLendingOutByAccount(string connCode, string accountNo)
        {
            return Contract(accountNo, false);
        }

        public InnerBankLendingOutMdl GetInnerBankLendingOutByAccountInState60(string connCode, string accountNo)
        {
            return Contract(accountNo, true);
        }

        public string insert(string connCode, string loanToCode, string loanToName, double interestDay, double punishInterestDay, string startTime, string endTime,
            int totalDays, string createOperCode, double discharge, string paperNo, int businessNum, CashParam cashParam)
        {
            try
            {
                return InTransaction(() => InnerLending.Insert(Connection, "OUT", loanToCode, loanToName, interestDay, punishInterestDay, startTime, endTime,
                    totalDays, createOperCode, discharge, paperNo, businessNum, cashParam));
            }
            catch (LendingRefused e)
            {
                Console.Error.WriteLine(e.Message);
                return string.Empty;
            }
        }

        public string Return(string connCode, string accountNo, string createOperCode, int loanState, bool isReturnAll, double discharge, double charge, double chargeForDischarge,
            double cashCharge, double cashInterest, string paperNo, int businessNum, CashParam cashParam)
        {
            try
            {
                return InTransaction(() => InnerLending.Return(Connection, "OUT", accountNo, createOperCode, isReturnAll, cashCharge, cashInterest, paperNo, businessNum, cashParam));
            }
            catch (LendingRefused e)
            {
                return LendingBook.Result(-1, e.Message);
            }
        }

        public int UpdateDateByAccount(string connCode, string accountNo, string endTime, int totalDays)
        {
            return InnerLending.UpdateDate(Connection, "OUT", accountNo, endTime, totalDays);
        }
    }
}
