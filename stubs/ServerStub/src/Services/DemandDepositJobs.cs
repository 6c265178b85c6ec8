// Stands in for the application server: demand deposit business (table 41) — cash in and out,
// passbook lines and their print state, interest settlement and clearing of an account.
using System;
using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.deposit.model;

namespace ServerStub.Services
{
    public partial class Deposit41Servlet : Servlet
    {
        private const string Lines = "SELECT d.Id AS RecordId, d.business_id, d.account_no, d.abstract AS abstract_memo, d.in_money, d.out_money, "
            + "d.introduction_id, d.create_time, d.create_oper_code, d.isPrint, d.business_no, e.name AS oper_name "
            + "FROM `41` d LEFT JOIN employee e ON e.code = d.create_oper_code ";

        public double Get41Remain(string connCode, string accountNo)
        {
            return Convert.ToDouble(Scalar("SELECT IFNULL(SUM(in_money - out_money), 0) FROM `41` WHERE account_no = ?a", "?a", accountNo));
        }

        /// <summary>
        /// Opening figure of a passbook reprint: the balance before the account's first line (the
        /// client adds every earlier line of the account itself).
        /// </summary>
        public double Get41RemainForReprint(string connCode, string accountNo)
        {
            return Convert.ToDouble(Scalar("SELECT IFNULL(SUM(in_money - out_money), 0) FROM `41` WHERE account_no = ?a "
                + "AND create_time < (SELECT MIN(create_time) FROM `41` WHERE account_no = ?a)", "?a", accountNo));
        }

        public string GetDeposit41Seq(string connCode)
        {
            Execute("INSERT INTO seq (name, value) VALUES ('deposit41', LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)");
            return "GHQ" + LastInsertId().ToString().PadLeft(8, '0');
        }

        public int Get41PrintNum(string connCode, string cardNo)
        {
            return Convert.ToInt32(Scalar("SELECT IFNULL(MAX(print_num), 0) FROM voucher WHERE code = ?c", "?c", cardNo));
        }

        public List<Deposit41Model> QueryByAccountNoOrderByCreateTime(string connCode, string accountNo)
        {
            return Rows<Deposit41Model>(Lines + "WHERE d.account_no = ?a ORDER BY d.create_time, d.Id", "?a", accountNo);
        }

        public List<_41ForPrintMdl> QueryByAccountNoNotPrint(string connCode, string accountNo)
        {
            return Rows<_41ForPrintMdl>("SELECT d.Id AS RecordId, d.create_time AS oper_date, d.abstract AS abstract_memo, d.in_money, d.out_money, d.business_no, e.name AS oper_name "
                + "FROM `41` d LEFT JOIN employee e ON e.code = d.create_oper_code WHERE d.account_no = ?a AND d.isPrint = 0 ORDER BY d.create_time, d.Id", "?a", accountNo);
        }

        public List<_41ForRemainMdl> QueryByAccountNoForPrint(string connCode, string accountNo)
        {
            return Rows<_41ForRemainMdl>("SELECT Id AS RecordId, in_money, out_money FROM `41` WHERE account_no = ?a AND isPrint = 1 ORDER BY create_time, Id", "?a", accountNo);
        }

        public int UpdatePrintStateTrueAndPrintNum(string connCode, string accountNo, string cardNo, int printNum)
        {
            return InTransaction(() =>
            {
                Execute("UPDATE `41` SET isPrint = 1 WHERE account_no = ?a AND isPrint = 0", "?a", accountNo);
                return Execute("UPDATE voucher SET print_num = ?n WHERE code = ?c", "?n", printNum, "?c", cardNo) == 1 ? 1 : -1;
            });
        }

        /// <summary>
        /// Marks one line printed and moves the card's print position on by one line.
        /// </summary>
        public int UpdatePrintStateTrueAndPrintNumById(string connCode, int Id, string cardNo)
        {
            return InTransaction(() =>
            {
                Execute("UPDATE `41` SET isPrint = 1 WHERE Id = ?id", "?id", Id);
                return Execute("UPDATE voucher SET print_num = print_num + 1 WHERE code = ?c", "?c", cardNo) == 1 ? 1 : -1;
            });
        }

        public int In41(string connCode, string accountNo, string abstractMemo, double money, string introductionId, string operCode, CashParam cashParam, string paperNo, int businessNum, string businessNo)
        {
            return Move(accountNo, abstractMemo, money, true, introductionId, operCode, cashParam, paperNo, businessNum, businessNo);
        }

        /// <summary>
        /// Refused (-1) when the balance or the holder's cash is short of the amount. Like a
        /// deposit, refused on a blocked account or one whose interest was cleared (SetIsClear).
        /// </summary>
        public int Out41(string connCode, string accountNo, string abstractMemo, double money, string introductionId, string operCode, CashParam cashParam, string paperNo, int businessNum, string businessNo)
        {
            return Move(accountNo, abstractMemo, money, false, introductionId, operCode, cashParam, paperNo, businessNum, businessNo);
        }

        private int Move(string accountNo, string abstractMemo, double money, bool inward, string introductionId, string operCode, CashParam cashParam, string paperNo, int businessNum, string businessNo)
        {
            try
            {
                return InTransaction(() =>
                {
                    if (money <= 0 || Scalar("SELECT Id FROM account WHERE account_no = ?a AND type = 18 AND is_block = 0 AND is_clear = 0 FOR UPDATE", "?a", accountNo) == null)
                        throw new LendingRefused("账户不可用");
                    if (!inward && Get41Remain(null, accountNo) < money)
                        throw new LendingRefused("账户余额不足");
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    int eventId = book.Begin(inward ? "活期存入" : "活期支取", abstractMemo, money, "41");
                    Execute("INSERT INTO `41` (account_no, abstract, in_money, out_money, introduction_id, create_time, create_oper_code, business_no, paper_no, event_id) "
                        + "VALUES (?a, ?m, ?i, ?o, ?intro, NOW(), ?op, ?bn, ?p, ?ev)",
                        "?a", accountNo, "?m", abstractMemo, "?i", inward ? money : 0, "?o", inward ? 0 : money, "?intro", introductionId,
                        "?op", operCode, "?bn", businessNo, "?p", paperNo, "?ev", eventId);
                    long id = LastInsertId();
                    Execute("UPDATE `41` SET business_id = ?b WHERE Id = ?id", "?b", "GHQ" + id.ToString().PadLeft(8, '0'), "?id", id);
                    book.Line(13, inward ? 0 : money, inward ? money : 0, accountNo);
                    book.Settle(cashParam, inward, money);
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
        /// Accrued interest (subject 15) of the account not yet settled: credits less debits.
        /// </summary>
        public double GetInterestFor15LendNotSettledByeAccountNo(string connCode, string accountNo)
        {
            return Convert.ToDouble(Scalar("SELECT IFNULL(SUM(lend - borrow), 0) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a AND isSettled = 0", "?a", accountNo));
        }

        /// <summary>
        /// Interest settlement of one account with the client's figures: shouldPay (interest not
        /// yet accrued; negative when the accruals exceed pay) tops up or reverses the accrual on
        /// 15/16, pay is credited to the deposit as a '结息' line against 15, and the account's
        /// subject-15 lines are marked settled.
        /// </summary>
        public int ResetInterest(string connCode, double shouldPay, double pay, string creatTime, string createOperCode, string accountNo, string paperNo, int businessNum, string businessNo)
        {
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, createOperCode, paperNo);
                int eventId = book.Begin("活期结息", "结息", pay, "41");
                book.Line(15, shouldPay < 0 ? -shouldPay : 0, shouldPay > 0 ? shouldPay : 0, accountNo);
                book.Line(16, shouldPay > 0 ? shouldPay : 0, shouldPay < 0 ? -shouldPay : 0, accountNo);
                Execute("INSERT INTO `41` (account_no, abstract, in_money, out_money, introduction_id, create_time, create_oper_code, business_no, paper_no, event_id) "
                    + "VALUES (?a, '结息', ?i, 0, '', ?t, ?op, ?bn, ?p, ?ev)",
                    "?a", accountNo, "?i", pay, "?t", LendingBook.ParseDate(creatTime), "?op", createOperCode, "?bn", businessNo, "?p", paperNo, "?ev", eventId);
                long id = LastInsertId();
                Execute("UPDATE `41` SET business_id = ?b WHERE Id = ?id", "?b", "GHQ" + id.ToString().PadLeft(8, '0'), "?id", id);
                book.Line(13, 0, pay, accountNo);
                book.Line(15, pay, 0, accountNo);
                Execute("UPDATE journal_account SET isSettled = 1 WHERE second_subject_id = 15 AND extend = ?a AND isSettled = 0", "?a", accountNo);
                if (businessNum > 0)
                    book.Done(businessNum);
                return 1;
            });
        }

        public int SetIsClear(string connCode, string accountNo)
        {
            return Execute("UPDATE account_base SET is_clear = 1 WHERE account_no = ?a AND type = 18 AND isValid = 1", "?a", accountNo);
        }
    }
}
