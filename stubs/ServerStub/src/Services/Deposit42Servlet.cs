// Stands in for the application server: time deposits (table 42).
using System;
using System.Collections.Generic;
using System.Data;
using com.calvelia.common.model;
using com.calvelia.deposit.model;

namespace ServerStub.Services
{
    /// <summary>
    /// A deposit is one row with in_money on its own slip (account type 91, extend of subjects
    /// 17/18/19 = its business_id). A payout completes it and adds rows of the same event: the
    /// principal out, the interest in and out (isInterest) when there is any, and for an early
    /// partial payout the remainder as a new deposit row on a new slip.
    /// </summary>
    [Service("Deposit42")]
    public partial class Deposit42Servlet : Servlet
    {
        private const string Select = "SELECT Id, business_id, account_no, abstract AS abstract_memo, in_money, out_money, introduction_id, "
            + "create_time, create_oper_code, start_time, complete_time, isComplete, interest, how_long_name, total_days, should_interest, "
            + "isContinueAllowed, isContinue, isHasOne, isPrint, event_id, business_no, isInterest FROM `42` ";

        /// <summary>
        /// All time deposit rows, oldest first.
        /// </summary>
        public List<Deposit42Model> QueryAll42(string connCode)
        {
            return Rows<Deposit42Model>(Select + "ORDER BY create_time, Id");
        }

        /// <summary>
        /// The rows of one slip's account, oldest first.
        /// </summary>
        public List<Deposit42Model> Query42ByOperCodeAndAccountNo(string connCode, string operCode, string accountNo)
        {
            return Rows<Deposit42Model>(Select + "WHERE account_no = ?a ORDER BY create_time, Id", "?a", accountNo);
        }

        public Deposit42Model Get42ByNotCompletedAndAccountNo(string connCode, string accountNo)
        {
            return Row<Deposit42Model>(Select + "WHERE account_no = ?a AND isComplete = 0 AND in_money > 0 ORDER BY Id DESC LIMIT 1", "?a", accountNo);
        }

        public string GetDeposit42Seq(string connCode)
        {
            Execute("INSERT INTO seq (name, value) VALUES ('deposit42', LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)");
            return "GZQ" + LastInsertId().ToString().PadLeft(8, '0');
        }

        /// <summary>
        /// Opens a deposit on the blank slip cardNo: a new type-91 account of the member, the
        /// deposit row with the client's rate, term and interest, Cr 17 against the cash or bank.
        /// Returns the new account no, or "" when refused.
        /// </summary>
        public string StoreDeposit42(string connCode, double money, string introductionId, string operCode, String completeTime, double interest,
            string howLongName, int totalDays, double shouldInterest, string cardNo, string personalId, string password,
            CashParam cashParam, string paperNo, int businessNum, string businessNo, bool isContinueAllowed)
        {
            try
            {
                return InTransaction(() =>
                {
                    if (money <= 0)
                        throw new LendingRefused("金额不正确");
                    if (Scalar("SELECT personal_id FROM associator WHERE personal_id = ?p AND isValid = 1", "?p", personalId) == null)
                        throw new LendingRefused("社员不存在");
                    TakeSlip(cardNo, operCode, personalId, password);
                    Execute("INSERT INTO account_base (personal_id, card_no, type, create_time, create_oper_code) VALUES (?p, ?c, 91, NOW(), ?o)",
                        "?p", personalId, "?c", cardNo, "?o", operCode);
                    long id = LastInsertId();
                    string accountNo = "DQ" + id.ToString().PadLeft(8, '0');
                    Execute("UPDATE account_base SET account_no = ?a WHERE Id = ?id", "?a", accountNo, "?id", id);
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    int eventId = book.Begin("定期存入", "存入", money, "42");
                    Execute("INSERT INTO `42` (account_no, abstract, in_money, introduction_id, create_time, create_oper_code, start_time, complete_time, interest, "
                        + "how_long_name, total_days, should_interest, isContinueAllowed, business_no, paper_no, event_id) "
                        + "VALUES (?a, '存入', ?m, ?intro, NOW(), ?o, NOW(), ?ct, ?i, ?hl, ?td, ?si, ?ca, ?bn, ?p, ?ev)",
                        "?a", accountNo, "?m", money, "?intro", introductionId, "?o", operCode, "?ct", LendingBook.ParseDate(completeTime).Date, "?i", interest,
                        "?hl", howLongName, "?td", totalDays, "?si", shouldInterest, "?ca", isContinueAllowed, "?bn", businessNo, "?p", paperNo, "?ev", eventId);
                    book.Line(17, 0, money, BusinessId(LastInsertId()));
                    book.Settle(cashParam, true, money);
                    book.Done(businessNum);
                    return accountNo;
                });
            }
            catch (LendingRefused e)
            {
                Console.Error.WriteLine(e.Message);
                return "";
            }
        }

        /// <summary>
        /// Payout at or after maturity: the whole principal with the client's interest pay.
        /// </summary>
        public int OutDeposit42(string connCode, string accountNo, double pay, double money, string introductionId, string operCode, string startTime,
            string completeTime, double interest, string howLongName, int totalDays, CashParam cashParam, string cardNo,
            string paperNo, int businessNum, string businessNo)
        {
            return Withdraw(accountNo, pay, money, false, introductionId, operCode, cashParam, null, null, null, paperNo, businessNum, businessNo) == "" ? -1 : 1;
        }

        /// <summary>
        /// Early payout of money (all or part) with the client's interest pay; a remainder stays
        /// deposited on the blank slip newCardNo, once per deposit. Returns the remainder's
        /// business_id (the paid deposit's when nothing remains), or "" when refused.
        /// </summary>
        public string PreOutDeposit42(string connCode, string accountNo, double pay, double money, double inMoney, double shouldInterest,
            string introductionId, string operCode, string startTime, string completeTime, double interest,
            string howLongName, int totalDays, CashParam cashParam, string oldCardNo, string newCardNo,
            string password, string personalId, string paperNo, int businessNum, string businessNo, bool isContinueAllowed)
        {
            return Withdraw(accountNo, pay, money, true, introductionId, operCode, cashParam, newCardNo, password, personalId, paperNo, businessNum, businessNo);
        }

        private string Withdraw(string accountNo, double pay, double money, bool early, string introductionId, string operCode, CashParam cashParam,
            string newCardNo, string password, string personalId, string paperNo, int businessNum, string businessNo)
        {
            try
            {
                return InTransaction(() =>
                {
                    DataTable t = Query("SELECT d.Id, d.business_id, d.in_money - d.out_money AS remain, d.should_interest, d.isHasOne, DATE(d.complete_time) <= CURDATE() AS matured "
                        + "FROM `42` d JOIN account ab ON ab.account_no = d.account_no AND ab.type = 91 AND ab.is_block = 0 "
                        + "WHERE d.account_no = ?a AND d.isComplete = 0 AND d.in_money > 0 ORDER BY d.Id DESC LIMIT 1 FOR UPDATE", "?a", accountNo);
                    if (t.Rows.Count == 0)
                        throw new LendingRefused("存款失效");
                    DataRow d = t.Rows[0];
                    long id = Convert.ToInt64(d["Id"]);
                    string businessId = (string)d["business_id"];
                    double remain = Convert.ToDouble(d["remain"]), rest = Math.Round(remain - money, 2);
                    if (money <= 0 || rest < 0)
                        throw new LendingRefused("账户余额不足");
                    if (!early && (Convert.ToInt32(d["matured"]) == 0 || rest > 0))
                        throw new LendingRefused("未到期或未全额支取");
                    if (rest > 0 && Convert.ToBoolean(d["isHasOne"]))
                        throw new LendingRefused("已提前支取过一次");
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    int eventId = book.Begin(early ? "定期提前支取" : "定期到期支取", "支取", money + pay, "42");
                    DateTime now = Convert.ToDateTime(Scalar("SELECT NOW()"));
                    Execute("UPDATE `42` SET isComplete = 1 WHERE business_id = ?b", "?b", businessId);
                    Copy(id, "支取", 0, remain, false, introductionId, operCode, now, eventId, paperNo, businessNo);
                    if (pay > 0)
                    {
                        Copy(id, "利息", pay, 0, true, introductionId, operCode, now, eventId, paperNo, businessNo);
                        Copy(id, "利息", 0, pay, true, introductionId, operCode, now, eventId, paperNo, businessNo);
                    }
                    book.Line(17, remain, 0, businessId);
                    double accrued = book.Sum("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 18 AND extend = ?b AND isSettled = 0", "?b", businessId);
                    book.Line(18, accrued, 0, businessId);
                    book.Line(19, pay > accrued ? Math.Round(pay - accrued, 2) : 0, pay < accrued ? Math.Round(accrued - pay, 2) : 0, businessId);
                    Execute("UPDATE journal_account SET isSettled = 1 WHERE second_subject_id = 18 AND extend = ?b", "?b", businessId);
                    string result = businessId;
                    if (rest > 0)
                    {
                        TakeSlip(newCardNo, operCode, personalId, password);
                        Execute("UPDATE voucher SET state = 29 WHERE code = (SELECT card_no FROM account WHERE account_no = ?a AND type = 91)", "?a", accountNo);
                        Execute("UPDATE account_base SET card_no = ?c WHERE account_no = ?a AND type = 91 AND isValid = 1", "?c", newCardNo, "?a", accountNo);
                        long newId = Copy(id, "部分提前支取转存", rest, 0, false, introductionId, operCode, now, eventId, paperNo, businessNo);
                        result = BusinessId(newId);
                        Execute("UPDATE `42` SET isComplete = 0, isHasOne = 1, should_interest = ROUND(should_interest * ?r / ?m, 2) WHERE Id = ?id",
                            "?r", rest, "?m", remain, "?id", newId);
                        book.Line(17, 0, rest, result);
                    }
                    book.Settle(cashParam, false, money + pay);
                    book.Done(businessNum);
                    return result;
                });
            }
            catch (LendingRefused e)
            {
                Console.Error.WriteLine(e.Message);
                return "";
            }
        }

        /// <summary>
        /// A row of the deposit's event, with the deposit's term, dates, rate and business_id.
        /// </summary>
        private long Copy(long id, string memo, double inMoney, double outMoney, bool isInterest, string introductionId, string operCode, DateTime now, int eventId, string paperNo, string businessNo)
        {
            Execute("INSERT INTO `42` (business_id, account_no, abstract, in_money, out_money, introduction_id, create_time, create_oper_code, start_time, complete_time, "
                + "interest, how_long_name, total_days, should_interest, isComplete, isHasOne, isContinueAllowed, isInterest, business_no, paper_no, event_id) "
                + "SELECT business_id, account_no, ?m, ?i, ?o, ?intro, ?now, ?op, start_time, complete_time, interest, how_long_name, total_days, should_interest, "
                + "1, isHasOne, isContinueAllowed, ?ii, ?bn, ?p, ?ev FROM `42` WHERE Id = ?id",
                "?m", memo, "?i", inMoney, "?o", outMoney, "?intro", introductionId, "?now", now, "?op", operCode, "?ii", isInterest, "?bn", businessNo, "?p", paperNo, "?ev", eventId, "?id", id);
            return LastInsertId();
        }

        /// <summary>
        /// Gives a new deposit row its business_id ('GZQ' + Id) and returns it.
        /// </summary>
        private string BusinessId(long id)
        {
            string businessId = "GZQ" + id.ToString().PadLeft(8, '0');
            Execute("UPDATE `42` SET business_id = ?b WHERE Id = ?id", "?b", businessId, "?id", id);
            return businessId;
        }

        /// <summary>
        /// Binds a blank slip held by the operator to the member with the password.
        /// </summary>
        private void TakeSlip(string cardNo, string operCode, string personalId, string password)
        {
            if (Execute("UPDATE voucher SET state = 27, use_time = NOW(), use_personal_id = ?p, use_oper_code = ?o, use_password = ?w "
                + "WHERE code = ?c AND kind = 91 AND state = 26 AND get_oper_code = ?o", "?p", personalId, "?o", operCode, "?w", password, "?c", cardNo) != 1)
                throw new LendingRefused("存单" + cardNo + "不可用");
        }
    }
}
