// Stands in for the application server: loan approval, pay-out, repayment, extension, the
// recovery reversal and the loan-loss provision (table 43, loan accounts in account_base with type 43, guarantors in
// loan_recognizor). Principal 20/21/22, interest receivable 23, interest income 25, passbook 13,
// provision 28/27; extend = loan account no. Client-computed interest is stored as given.
using System;
using System.Collections.Generic;
using System.Globalization;
using com.calvelia.account.model;
using com.calvelia.common.model;
using com.calvelia.loan.model;

namespace ServerStub.Services
{
    public partial class LoanServlet : Servlet
    {
        private static string Money(object value)
        {
            return (value == null ? 0 : Convert.ToDecimal(value)).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Member's founder shares, other shares and what is lent or granted and not yet repaid:
        /// "init:normal:loaned".
        /// </summary>
        public string GetRemainsByPersonnalIdForPermission(string connCode, string personalId)
        {
            const string share = "SELECT SUM(s.in_money - s.out_money) FROM share_capital s JOIN account b ON b.account_no = s.account_no AND b.type = 17 WHERE b.personal_id = ?p AND s.is_init = ?i";
            object init = Scalar(share, "?p", personalId, "?i", true);
            object normal = Scalar(share, "?p", personalId, "?i", false);
            object loaned = Scalar("SELECT SUM(IF(loan_state = 59, permission_money, discharge - charge_for_discharge)) FROM `43` WHERE personal_id = ?p AND loan_state IN (59, 60, 62, 63, 70)",
                "?p", personalId);
            return Money(init) + ":" + Money(normal) + ":" + Money(loaned);
        }

        /// <summary>
        /// Next loan business number.
        /// </summary>
        public string GetLoanSeq(string connCode)
        {
            return InTransaction(() =>
            {
                Execute("INSERT INTO seq (name, value) VALUES ('loan', LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)");
                return DateTime.Today.ToString("yyyyMMdd") + Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()")).ToString().PadLeft(6, '0');
            });
        }

        /// <summary>
        /// A granted loan (state 59, class 65) under a new loan account, with its guarantors; the
        /// loan account number, or empty when the member or the amount is not valid.
        /// </summary>
        public string AddLoanPermissionWithRecognizors(string connCode, int shareCapitalId, string loanName, string personalId, string permissionOperCode,
            double permissionMoney, string permissionOperName, int loanType, double interestYear, double pubishInterest, string startTime, string endTime,
            int getInterestType, int howLongMonth, int loanMethod, string loanMethodAccount, string introductionId, string createOperCode, string memo,
            string[] recognizors, string loanOperCode, string loanOperName, string initPassword, string lastInterestDay, int loanToId,
            string paperNo, int businessNum, string businessNo)
        {
            if (permissionMoney <= 0 || Scalar("SELECT COUNT(*) FROM associator WHERE personal_id = ?p AND isValid = 1", "?p", personalId).ToString() == "0")
                return string.Empty;
            if (loanMethod == 58 && Scalar("SELECT COUNT(*) FROM account WHERE account_no = ?a AND type = 18 AND personal_id = ?p", "?a", loanMethodAccount, "?p", personalId).ToString() == "0")
                return string.Empty;
            return InTransaction(() =>
            {
                Execute("INSERT INTO account_base (personal_id, type, create_time, create_oper_code) VALUES (?p, 43, NOW(), ?o)", "?p", personalId, "?o", createOperCode);
                long id = LastInsertId();
                string accountNo = "DK" + id.ToString().PadLeft(8, '0');
                Execute("UPDATE account_base SET account_no = ?a WHERE Id = ?id", "?a", accountNo, "?id", id);
                Execute("INSERT INTO `43` (account_no, loan_name, personal_id, permission_oper_code, permission_oper_name, permission_money, loan_type, interest_year, "
                    + "punish_interest, start_time, end_time, get_interest_type, how_long_month, loan_method, loan_method_account, introduction_id, create_time, "
                    + "create_oper_code, loan_state, five_state, memo, other_personal_id, last_interest_day, loan_oper_code, loan_oper_name, share_capital_id, loan_to_id, business_no) "
                    + "VALUES (?a, ?n, ?p, ?po, ?pn, ?pm, ?lt, ?iy, ?pi, ?st, ?et, ?gt, ?hm, ?lm, ?la, ?ii, NOW(), ?co, 59, 65, ?me, ?op, ?ld, ?lo, ?ln, ?sc, ?lti, ?bn)",
                    "?a", accountNo, "?n", loanName, "?p", personalId, "?po", permissionOperCode, "?pn", permissionOperName, "?pm", permissionMoney,
                    "?lt", loanType, "?iy", interestYear, "?pi", pubishInterest, "?st", LendingBook.ParseDate(startTime), "?et", LendingBook.ParseDate(endTime),
                    "?gt", getInterestType, "?hm", howLongMonth, "?lm", loanMethod, "?la", loanMethod == 58 ? loanMethodAccount : null, "?ii", introductionId,
                    "?co", createOperCode, "?me", memo, "?op", recognizors == null ? null : string.Join(",", recognizors), "?ld", LendingBook.ParseDate(lastInterestDay),
                    "?lo", loanOperCode, "?ln", loanOperName, "?sc", shareCapitalId < 0 ? (object)null : shareCapitalId, "?lti", loanToId, "?bn", businessNo);
                foreach (string r in recognizors ?? new string[0])
                    Execute("INSERT IGNORE INTO loan_recognizor (loan_account_no, personal_id) VALUES (?a, ?p)", "?a", accountNo, "?p", r);
                return accountNo;
            });
        }

        private const string LoanSelect = "SELECT l.Id, l.account_no, l.loan_name, l.personal_id, a.code AS personal_code, a.address, l.loan_type, l.memo AS loan_use, "
            + "l.loan_method, l.loan_method_account, l.loan_state, DATE_FORMAT(l.start_time, '%Y-%m-%d') AS start_time, DATE_FORMAT(l.end_time, '%Y-%m-%d') AS end_time, "
            + "DATE_FORMAT(l.last_interest_day, '%Y-%m-%d') AS last_interest_day, l.interest_year, l.punish_interest, l.get_interest_type, l.how_long_month, "
            + "l.permission_money, l.discharge, l.charge_for_discharge, l.interest_payed, l.interest_out_remain, l.memo "
            + "FROM `43` l LEFT JOIN associator a ON a.personal_id = l.personal_id ";

        /// <summary>
        /// A contract in the given state (59: granted, not paid out) for the pay-out screen.
        /// </summary>
        public LoanDischargeMdl GetLoanByAccountForDischage(string connCode, string accountNo, int loanState)
        {
            return Row<LoanDischargeMdl>(LoanSelect + "WHERE l.account_no = ?a AND l.loan_state = ?s", "?a", accountNo, "?s", loanState);
        }

        /// <summary>
        /// Pays out a granted contract: the loan turns normal (60) from today with the principal
        /// paid; Dr 20, Cr the cash (57) or the bound passbook (13 and its 41 row).
        /// </summary>
        public int LoanDischarge(string connCode, int loanMethod, string accountNo, double money, string operCode, int loanId, string loanMethodAccount,
            CashParam cashParam, string paperNo, int businessNum, string businessNo)
        {
            try
            {
                return InTransaction(() =>
                {
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    double permission = book.Sum("SELECT permission_money FROM `43` WHERE Id = ?id AND account_no = ?a AND loan_state = 59 FOR UPDATE", "?id", loanId, "?a", accountNo);
                    if (money <= 0 || money - permission > 0.001)
                        throw new LendingRefused("放贷金额不正确");
                    if (loanMethod != 57 && book.Sum("SELECT COUNT(*) FROM account WHERE account_no = ?a AND type = 18", "?a", loanMethodAccount) == 0)
                        throw new LendingRefused("绑定账户不存在");
                    int eventId = book.Begin("投放金发放", "放贷" + accountNo, money, "43");
                    book.Execute("UPDATE `43` SET discharge = ?m, loan_state = 60, start_time = CURDATE(), last_interest_day = DATE_SUB(CURDATE(), INTERVAL 1 DAY), "
                        + "loan_oper_code = IFNULL(loan_oper_code, ?o), business_no = ?b WHERE Id = ?id", "?m", money, "?o", operCode, "?b", businessNo, "?id", loanId);
                    book.Line(20, money, 0, accountNo);
                    if (loanMethod == 57)
                        book.Settle(cashParam, false, money);
                    else
                    {
                        book.Line(13, 0, money, loanMethodAccount);
                        book.Execute("INSERT INTO `41` (account_no, abstract, in_money, create_time, create_oper_code, business_no, paper_no, event_id) "
                            + "VALUES (?a, '放贷', ?m, NOW(), ?o, ?b, ?p, ?ev)",
                            "?a", loanMethodAccount, "?m", money, "?o", operCode, "?b", businessNo, "?p", paperNo, "?ev", eventId);
                        book.Execute("UPDATE `41` SET business_id = CONCAT('GHQ', LPAD(Id, 8, '0')) WHERE Id = LAST_INSERT_ID()");
                    }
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

        /// <summary>
        /// A loan in use and not overdue, for the extension screen.
        /// </summary>
        public LoanMdl GetLoanByAccountNoAndInDate(string connCode, string accountNo)
        {
            return Row<LoanMdl>("SELECT Id, account_no, loan_name, personal_id, loan_method, loan_method_account, loan_state, DATE_FORMAT(start_time, '%Y-%m-%d') AS start_time, "
                + "DATE_FORMAT(end_time, '%Y-%m-%d') AS end_time, go_out_num FROM `43` WHERE account_no = ?a AND loan_state = 60", "?a", accountNo);
        }

        /// <summary>
        /// Extends a loan in use to a later end date, storing the extension count as given.
        /// </summary>
        public int UpdateEndTimeByAccountNo(string connCode, string accountNo, string endTime, int goOutNum)
        {
            DateTime end = LendingBook.ParseDate(endTime).Date;
            return Execute("UPDATE `43` SET end_time = ?e, go_out_num = ?g WHERE account_no = ?a AND loan_state = 60 AND end_time < ?e",
                "?e", end, "?g", goOutNum, "?a", accountNo) == 1 ? 1 : -1;
        }

        /// <summary>
        /// Correcting entry for loan money taken back: the cash comes in, Cr 20.
        /// </summary>
        public int LoanOutRecycleEditor(string connCode, double money, string createOperCode, CashParam cashParam, string paperNo, int businessNum)
        {
            if (money <= 0)
                return -1;
            try
            {
                return InTransaction(() =>
                {
                    LendingBook book = new LendingBook(Connection, createOperCode, paperNo);
                    book.Begin("冲销投放金收回", "冲销投放金收回", money, "43");
                    book.Settle(cashParam, true, money);
                    book.Line(20, 0, money, null);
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
    }

    public partial class AccountServlet : Servlet
    {
        /// <summary>
        /// A member's open accounts of one type (18: passbooks a loan can be bound to).
        /// </summary>
        public List<AccountMdl> QueryAccountByAccountTypeAndPersonalId(string connCode, int type, string personalId)
        {
            return Rows<AccountMdl>("SELECT Id AS iId, account_no, card_no, DATE_FORMAT(create_time, '%Y-%m-%d %H:%i:%s') AS create_time, personal_id, type "
                + "FROM account WHERE type = ?t AND personal_id = ?p AND is_clear = 0 ORDER BY Id", "?t", type, "?p", personalId);
        }
    }
}
