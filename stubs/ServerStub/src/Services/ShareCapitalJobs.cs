// Stands in for the application server: share capital paid in and drawn (founder shares, member
// shares and fixed-term member shares), the certificate lines, and the member's loan that blocks a
// withdrawal. One movement is one share_capital row; the share subject (12 founder, 131 member,
// extend = account no) is posted against cash or the bank card of the CashParam.
using System;
using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.sharecapital.model;

namespace ServerStub.Services
{
    [Service("ShareCapital")]
    public partial class ShareCapitalServlet : Servlet
    {
        private const int FounderShare = 12;
        private const int MemberShare = 131;
        private const int MemberBonus = 215;

        private const string Movement = "INSERT INTO share_capital (account_no, introducer_id, use_personal_id, abstract_memo, in_money, out_money, is_init, is_deposit, "
            + "interest, end_time, total_days, parent_id, isComplete, create_time, create_oper_code, business_no, paper_no, event_id) "
            + "VALUES (?a, ?i, ?p, ?m, ?in, ?out, ?init, ?dep, ?r, ?end, ?days, ?parent, ?done, IFNULL(?t, NOW()), ?o, ?bn, ?pn, ?ev)";

        private double Money(string sql, params object[] ps)
        {
            object v = Scalar(sql, ps);
            return v == null ? 0 : Math.Round(Convert.ToDouble(v), 2);
        }

        private bool IsShareAccount(string accountNo, string personalId)
        {
            return Money("SELECT COUNT(*) FROM account WHERE account_no = ?a AND personal_id = ?p AND type = 17", "?a", accountNo, "?p", personalId) > 0;
        }

        private int Post(string operCode, string paperNo, int businessNum, Action<LendingBook> work)
        {
            try
            {
                return InTransaction(() =>
                {
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    work(book);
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

        private void Store(LendingBook book, int eventId, string accountNo, string introducer, string personalId, string memo, double inMoney, double outMoney,
            bool isInit, bool isDeposit, object interest, object endTime, object days, object parentId, bool done, object time, string operCode, string businessNo, string paperNo)
        {
            book.Execute(Movement, "?a", accountNo, "?i", introducer, "?p", personalId, "?m", memo, "?in", inMoney, "?out", outMoney, "?init", isInit, "?dep", isDeposit,
                "?r", interest, "?end", endTime, "?days", days, "?parent", parentId, "?done", done, "?t", time, "?o", operCode, "?bn", businessNo, "?pn", paperNo, "?ev", eventId);
        }

        public int AddForInit(string connCode, string accountNo, string introducerCode, bool isInit, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo)
        {
            if (money <= 0 || !IsShareAccount(accountNo, personalId))
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                int eventId = book.Begin("股金存入", abstractMemo, money, "share_capital");
                Store(book, eventId, accountNo, introducerCode, personalId, abstractMemo, money, 0, true, false, null, null, null, null, false, null, operCode, businessNo, paperNo);
                book.Line(FounderShare, 0, money, accountNo);
                book.Settle(cashParam, true, money);
            });
        }

        /// <summary>
        /// Member shares; a fixed-term item (isInvestShare) keeps the rate, end date and day count
        /// the client sent.
        /// </summary>
        public int AddForNormal(string connCode, string accountNo, string introducerCode, bool isInit, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, double interest, string endTime, int days, bool isInvestShare)
        {
            if (money <= 0 || !IsShareAccount(accountNo, personalId))
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                int eventId = book.Begin("股金存入", abstractMemo, money, "share_capital");
                Store(book, eventId, accountNo, introducerCode, personalId, abstractMemo, money, 0, false, isInvestShare,
                    isInvestShare ? (object)interest : null, isInvestShare ? (object)LendingBook.ParseDate(endTime) : null, isInvestShare ? (object)days : null,
                    null, false, null, operCode, businessNo, paperNo);
                book.Line(MemberShare, 0, money, accountNo);
                book.Settle(cashParam, true, money);
            });
        }

        public int AddShareCapitalOutForInit(string connCode, string accountNo, string introducerCode, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11, int p12)
        {
            if (money <= 0 || !IsShareAccount(accountNo, personalId) || GetRemainLoanByPersonalId(connCode, personalId) > 0
                || money > GetRemainMoneyByAcountNoForInit(connCode, accountNo))
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                int eventId = book.Begin("退股支取", abstractMemo, money, "share_capital");
                Store(book, eventId, accountNo, introducerCode, personalId, abstractMemo, 0, money, true, false, null, null, null, null, false, null, operCode, businessNo, paperNo);
                book.Line(FounderShare, money, 0, accountNo);
                book.Settle(cashParam, false, money);
            });
        }

        public int AddShareCapitalOutForNormNotDeposit(string connCode, string accountNo, string introducerCode, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11)
        {
            if (money <= 0 || !IsShareAccount(accountNo, personalId) || GetRemainLoanByPersonalId(connCode, personalId) > 0
                || money > GetRemainMoneyByAcountNoForNormAndNotDeposit(connCode, accountNo))
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                int eventId = book.Begin("退股支取", abstractMemo, money, "share_capital");
                Store(book, eventId, accountNo, introducerCode, personalId, abstractMemo, 0, money, false, false, null, null, null, null, false, null, operCode, businessNo, paperNo);
                book.Line(MemberShare, money, 0, accountNo);
                book.Settle(cashParam, false, money);
            });
        }

        /// <summary>
        /// An open fixed-term item of the account with no placed funds outstanding on it.
        /// </summary>
        private System.Data.DataRow OpenItem(string accountNo, int shareCapitalId)
        {
            System.Data.DataTable t = Query("SELECT s.Id, s.in_money, s.interest, s.end_time, s.total_days, s.create_time FROM share_capital s WHERE s.Id = ?id AND s.account_no = ?a "
                + "AND s.is_deposit = 1 AND s.in_money > 0 AND s.isComplete = 0 AND NOT EXISTS (SELECT 1 FROM `43` l WHERE l.share_capital_id = s.Id "
                + "AND l.loan_state IN (60, 62, 63, 70) AND l.discharge > l.charge_for_discharge)", "?id", shareCapitalId, "?a", accountNo);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>
        /// The item is drawn in full with the dividend the client computed (paid from the member's
        /// dividend payable, 215).
        /// </summary>
        public int AddShareCapitalOutForNormal(string connCode, string accountNo, string introducerCode, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11, int shareCapitalId, double interest)
        {
            System.Data.DataRow item = OpenItem(accountNo, shareCapitalId);
            if (item == null || !IsShareAccount(accountNo, personalId) || interest < 0 || Math.Round(money, 2) != Math.Round(Convert.ToDouble(item["in_money"]), 2))
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                int eventId = book.Begin("退股支取", abstractMemo, money + interest, "share_capital");
                Store(book, eventId, accountNo, introducerCode, personalId, abstractMemo, 0, money, false, true, item["interest"], item["end_time"], item["total_days"], shareCapitalId, true, null, operCode, businessNo, paperNo);
                book.Execute("UPDATE share_capital SET isComplete = 1 WHERE Id = ?id", "?id", shareCapitalId);
                book.Line(MemberShare, money, 0, accountNo);
                book.Line(MemberBonus, interest, 0, personalId);
                book.Settle(cashParam, false, Math.Round(money + interest, 2));
            });
        }

        /// <summary>
        /// Early partial drawing: the item (inMoney) is closed, money and the dividend are paid, and
        /// the rest stays as a new item with the old start, end date and rate.
        /// </summary>
        public int AddShareCapitalPartPreOutForNormal(string connCode, string accountNo, string introducerCode, double inMoney, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11, int shareCapitalId, double interest, double money)
        {
            System.Data.DataRow item = OpenItem(accountNo, shareCapitalId);
            if (item == null || !IsShareAccount(accountNo, personalId) || interest < 0 || money <= 0
                || Math.Round(inMoney, 2) != Math.Round(Convert.ToDouble(item["in_money"]), 2) || money >= inMoney)
                return -1;
            double rest = Math.Round(inMoney - money, 2);
            return Post(operCode, paperNo, businessNum, book =>
            {
                int eventId = book.Begin("部分提前退股", abstractMemo, money + interest, "share_capital");
                Store(book, eventId, accountNo, introducerCode, personalId, abstractMemo, 0, inMoney, false, true, item["interest"], item["end_time"], item["total_days"], shareCapitalId, true, null, operCode, businessNo, paperNo);
                book.Execute("UPDATE share_capital SET isComplete = 1 WHERE Id = ?id", "?id", shareCapitalId);
                Store(book, eventId, accountNo, introducerCode, personalId, abstractMemo, rest, 0, false, true, item["interest"], item["end_time"], item["total_days"], null, false, item["create_time"], operCode, businessNo, paperNo);
                book.Line(MemberShare, inMoney, 0, accountNo);
                book.Line(MemberShare, 0, rest, accountNo);
                book.Line(MemberBonus, interest, 0, personalId);
                book.Settle(cashParam, false, Math.Round(money + interest, 2));
            });
        }

        public int GetPrintNum(string connCode, string cardNo)
        {
            return Convert.ToInt32(Scalar("SELECT IFNULL(MAX(print_num), 0) FROM voucher WHERE code = ?c", "?c", cardNo));
        }

        /// <summary>
        /// Principal still owed on the member's loans in use (paid out less repaid).
        /// </summary>
        public double GetRemainLoanByPersonalId(string connCode, string personalId)
        {
            return Money("SELECT SUM(discharge - charge_for_discharge) FROM `43` WHERE personal_id = ?p AND loan_state IN (60, 62, 63, 70)", "?p", personalId);
        }

        public double GetRemainMoneyByAccountNo(string connCode, string accountNo)
        {
            return Money("SELECT SUM(in_money - out_money) FROM share_capital WHERE account_no = ?a", "?a", accountNo);
        }

        public double GetRemainMoneyByAcountNoForInit(string connCode, string accountNo)
        {
            return Money("SELECT SUM(in_money - out_money) FROM share_capital WHERE account_no = ?a AND is_init = 1", "?a", accountNo);
        }

        public double GetRemainMoneyByAcountNoForNormAndNotDeposit(string connCode, string accountNo)
        {
            return Money("SELECT SUM(in_money - out_money) FROM share_capital WHERE account_no = ?a AND is_init = 0 AND is_deposit = 0", "?a", accountNo);
        }

        public string GetShareCapitalSeq(string connCode)
        {
            Execute("INSERT INTO seq (name, value) VALUES ('sharecapital', LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)");
            return "GJN" + LastInsertId().ToString().PadLeft(8, '0');
        }

        public List<SharCapitalForRemian> QueryAllForRemain(string connCode, string accountNo)
        {
            return Rows<SharCapitalForRemian>("SELECT in_money, out_money FROM share_capital WHERE account_no = ?a AND isPrint = 1 ORDER BY Id", "?a", accountNo);
        }

        public List<SharcapitalForPrintMdl> QueryNotPrintRows(string connCode, string accountNo)
        {
            return Rows<SharcapitalForPrintMdl>("SELECT s.create_time AS oper_date, s.in_money, s.out_money, s.business_no, e.name AS oper_name FROM share_capital s "
                + "LEFT JOIN employee e ON e.code = s.create_oper_code WHERE s.account_no = ?a AND s.isPrint = 0 ORDER BY s.Id", "?a", accountNo);
        }

        /// <summary>
        /// Open fixed-term items of the account, with the placed funds still outstanding on each.
        /// </summary>
        public List<ShareCapitalForSelectMdl> QueryShareCapitalForSelect(string connCode, string accountNo)
        {
            return Rows<ShareCapitalForSelectMdl>("SELECT s.Id, s.in_money, s.interest, s.introducer_id, DATE_FORMAT(s.create_time, '%Y-%m-%d') AS oper_date, "
                + "DATE_FORMAT(s.end_time, '%Y-%m-%d') AS end_time, IFNULL((SELECT SUM(l.discharge - l.charge_for_discharge) FROM `43` l WHERE l.share_capital_id = s.Id "
                + "AND l.loan_state IN (60, 62, 63, 70)), 0) AS sum_loan_money FROM share_capital s "
                + "WHERE s.account_no = ?a AND s.is_deposit = 1 AND s.in_money > 0 AND s.isComplete = 0 ORDER BY s.Id", "?a", accountNo);
        }

        public int UpdatePrintStateTrueAndPrintNum(string connCode, string accountNo, string cardNo, int printNum)
        {
            return InTransaction(() =>
            {
                Execute("UPDATE share_capital SET isPrint = 1 WHERE account_no = ?a AND isPrint = 0", "?a", accountNo);
                if (Scalar("SELECT code FROM voucher WHERE code = ?c", "?c", cardNo) == null)
                    return -1;
                Execute("UPDATE voucher SET print_num = ?n WHERE code = ?c", "?n", printNum, "?c", cardNo);
                return 1;
            });
        }
    }
}
