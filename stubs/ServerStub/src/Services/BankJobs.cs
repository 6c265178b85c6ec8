// Stands in for the application server: the co-op's own bank cards (first subject 8, extend = card
// no), the interest they earn (130 accrued / 32 income), and money borrowed from or lent to banks
// (102 / 103, interest 126-127 / 125-124, extend = counterparty Id).
using System;
using System.Collections.Generic;
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    public partial class BankDepositServlet
    {
        private int Post(string operCode, string paperNo, int businessNum, Action<LendingBook> work)
        {
            try
            {
                return InTransaction(() =>
                {
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    work(book);
                    if (businessNum > 0)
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

        private bool IsCard(string cardNo, int secondSubjectId)
        {
            return System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM bank_account WHERE card_no = ?c AND second_subject_id = ?s AND isValid = 1",
                "?c", cardNo, "?s", secondSubjectId)) > 0;
        }

        /// <summary>
        /// A card closed earlier may be opened again, under the bank now chosen.
        /// </summary>
        public int AddBankDepositAccount(string connCode, string cardNo, int secondSubjectId, int businessNum)
        {
            if (string.IsNullOrWhiteSpace(cardNo) || Scalar("SELECT Id FROM second_subject WHERE Id = ?s AND first_subject_id = 8", "?s", secondSubjectId) == null)
                return -1;
            object valid = Scalar("SELECT isValid FROM bank_account WHERE card_no = ?c", "?c", cardNo);
            if (valid != null && System.Convert.ToInt32(valid) == 1)
                return -1;
            if (valid == null)
                return Execute("INSERT INTO bank_account (card_no, second_subject_id, isValid, create_time) VALUES (?c, ?s, 1, NOW())", "?c", cardNo, "?s", secondSubjectId);
            return Execute("UPDATE bank_account SET second_subject_id = ?s, isValid = 1, create_time = NOW() WHERE card_no = ?c", "?c", cardNo, "?s", secondSubjectId);
        }

        public string DelBankDepositAccount(string connCode, string cardNo)
        {
            object subject = Scalar("SELECT second_subject_id FROM bank_account WHERE card_no = ?c AND isValid = 1", "?c", cardNo);
            if (subject == null)
                return LendingBook.Result(-1, "未找到银行卡" + cardNo);
            LendingBook book = new LendingBook(Connection, null, null);
            if (book.Balance(System.Convert.ToInt32(subject), cardNo) != 0)
                return LendingBook.Result(-1, "银行卡" + cardNo + "余额不为零，不能销户");
            if (book.Balance(130, cardNo) != 0)
                return LendingBook.Result(-1, "银行卡" + cardNo + "尚有计提利息未收，不能销户");
            Execute("UPDATE bank_account SET isValid = 0 WHERE card_no = ?c", "?c", cardNo);
            return LendingBook.Result(1, cardNo);
        }

        public List<BindComboMdl> QueryAccountsForBand(string connCode, int secondSubjectId)
        {
            return Rows<BindComboMdl>("SELECT card_no AS text, card_no AS value FROM bank_account WHERE second_subject_id = ?s AND isValid = 1 ORDER BY card_no",
                "?s", secondSubjectId);
        }

        /// <summary>
        /// Cash from the till into the card: Dr the bank, Cr cash.
        /// </summary>
        public int AddBankDeposit(string connCode, string abstractMemo, double money, string operCode, string cardNo, int secondSubjectId, string paperNo, CashParam cashParam, int businessNum)
        {
            if (money <= 0 || !IsCard(cardNo, secondSubjectId))
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                book.Begin("银行存款存入", abstractMemo, money, "bank_account");
                book.Line(secondSubjectId, money, 0, cardNo);
                book.Settle(cashParam, false, money);
            });
        }

        public int AddBankDepositPlan(string connCode, double money, string operCode, string cardNo, string abstractMemo, int businussNum, string paperNo)
        {
            if (money <= 0 || Scalar("SELECT card_no FROM bank_account WHERE card_no = ?c AND isValid = 1", "?c", cardNo) == null)
                return -1;
            return Post(operCode, paperNo, businussNum, book =>
            {
                book.Begin("计提银行存款利息", abstractMemo, money, "bank_account");
                book.Line(130, money, 0, cardNo);
                book.Line(32, 0, money, cardNo);
            });
        }

        /// <summary>
        /// Interest accrued on the card and not yet received.
        /// </summary>
        public double GetSumPlan(string connCode, string AcocuntId)
        {
            return new LendingBook(Connection, null, null).Balance(130, AcocuntId);
        }

        /// <summary>
        /// Interest paid into the card clears the accrual (hasPlan as the client shows it) up to its
        /// amount; what is left over is income.
        /// </summary>
        public int AddBankDepositInterest(string connCode, string abstractMemo, double interest, double hasPlan, string operCode, string cardNo, int secondSubjectId, string paperNo, int businessNum)
        {
            if (interest <= 0 || !IsCard(cardNo, secondSubjectId))
                return -1;
            double planned = Math.Max(0, Math.Min(interest, hasPlan));
            return Post(operCode, paperNo, businessNum, book =>
            {
                book.Begin("收到银行利息", abstractMemo, interest, "bank_account");
                book.Line(secondSubjectId, interest, 0, cardNo);
                book.Line(130, 0, planned, cardNo);
                book.Line(32, 0, Math.Round(interest - planned, 2), cardNo);
            });
        }

        /// <summary>
        /// Every movement on the card, for the day-by-day balances of the accrual calculator.
        /// </summary>
        public List<BankBusinessForPlanCalculatorMdl> QueryBankBusinessForPlanCalculator(string connCode, string cardNo)
        {
            return Rows<BankBusinessForPlanCalculatorMdl>("SELECT borrow, lend, create_time FROM journal_account WHERE first_subject_id = 8 AND extend = ?c ORDER BY create_time, Id",
                "?c", cardNo);
        }
    }

    public partial class BankLendingServlet
    {
        private int Post(string operCode, string paperNo, int businessNum, Action<LendingBook> work)
        {
            try
            {
                return InTransaction(() =>
                {
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    work(book);
                    if (businessNum > 0)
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

        private string AccountName(object accountId)
        {
            return (string)Scalar("SELECT name FROM bank_lending_account WHERE Id = ?id", "?id", accountId);
        }

        public int AddBankLendingAccount(string connCode, string name, string address)
        {
            if (string.IsNullOrWhiteSpace(name))
                return -1;
            Execute("INSERT INTO bank_lending_account (name, address) VALUES (?n, ?a)", "?n", name, "?a", address);
            return (int)LastInsertId();
        }

        private int Lend(string direction, double money, string operCode, int accountId, CashParam cashParam, string abstractMemo, string paperNo, int businessNum, double interest)
        {
            string name = AccountName(accountId);
            if (money <= 0 || name == null)
                return -1;
            bool isIn = direction == "IN";
            return Post(operCode, paperNo, businessNum, book =>
            {
                int eventId = book.Begin(isIn ? "拆入资金" : "拆出资金", abstractMemo, money, "bank_lending");
                book.Execute("INSERT INTO bank_lending (direction, account_id, name, abstract_memo, money, interest, creat_time, creat_oper_code, paper_no, event_id) "
                    + "VALUES (?d, ?a, ?n, ?m, ?money, ?i, NOW(), ?o, ?p, ?e)",
                    "?d", direction, "?a", accountId, "?n", name, "?m", abstractMemo, "?money", money, "?i", interest, "?o", operCode, "?p", paperNo, "?e", eventId);
                book.Line(isIn ? 102 : 103, isIn ? 0 : money, isIn ? money : 0, accountId.ToString());
                book.Settle(cashParam, isIn, money);
            });
        }

        public int AddBankLendingIn(string connCode, double money, string operCode, int accountId, CashParam cashParam, string abstractMemo, string paperNo, int businessNum, double interest)
        {
            return Lend("IN", money, operCode, accountId, cashParam, abstractMemo, paperNo, businessNum, interest);
        }

        public int AddBankLendingOut(string connCode, double money, string operCode, int accountId, CashParam cashParam, string abstractMemo, string paperNo, int businessNum, double interest)
        {
            return Lend("OUT", money, operCode, accountId, cashParam, abstractMemo, paperNo, businessNum, interest);
        }

        public int AddBankLedingInPlan(string connCode, double money, string operCode, string accountId, string paperNo, int businessNum, string abstractMemo)
        {
            if (money <= 0 || AccountName(accountId) == null)
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                book.Begin("计提拆入资金利息", abstractMemo, money, "bank_lending");
                book.Line(127, money, 0, accountId);
                book.Line(126, 0, money, accountId);
            });
        }

        public int AddBankLedingOutPlan(string connCode, double money, string operCode, string accountId, string paperNo, int businessNum, string abstractMemo)
        {
            if (money <= 0 || AccountName(accountId) == null)
                return -1;
            return Post(operCode, paperNo, businessNum, book =>
            {
                book.Begin("计提拆出资金利息", abstractMemo, money, "bank_lending");
                book.Line(125, money, 0, accountId);
                book.Line(124, 0, money, accountId);
            });
        }

        public double GetSumInPlan(string connCode, string accountId)
        {
            return -new LendingBook(Connection, null, null).Balance(126, accountId);
        }

        public double GetSumOutPlan(string connCode, string accountId)
        {
            return new LendingBook(Connection, null, null).Balance(125, accountId);
        }

        /// <summary>
        /// Principal comes off what is still owed; interest clears the accrual (hasPlan) up to its
        /// amount and the rest is interest expense (in) or income (out). A counterparty whose
        /// principal is all repaid has its rows marked complete.
        /// </summary>
        private int Return(string direction, double principal, double pay, double hasPlan, string operCode, int accountId, CashParam cashParam, string abstractMemo, string paperNo, int businessNum)
        {
            string name = AccountName(accountId);
            if (name == null || principal < 0 || pay < 0 || principal + pay <= 0)
                return -1;
            bool isIn = direction == "IN";
            string extend = accountId.ToString();
            double planned = Math.Max(0, Math.Min(pay, hasPlan));
            return Post(operCode, paperNo, businessNum, book =>
            {
                double owed = isIn ? -book.Balance(102, extend) : book.Balance(103, extend);
                if (principal - owed > 0.001)
                    throw new LendingRefused("归还本金大于尚欠本金");
                int eventId = book.Begin(isIn ? "归还拆入资金" : "归还拆出资金", abstractMemo, principal + pay, "bank_lending");
                book.Execute("INSERT INTO bank_lending (direction, account_id, name, abstract_memo, money, is_return, creat_time, creat_oper_code, paper_no, event_id) "
                    + "VALUES (?d, ?a, ?n, ?m, ?money, 1, NOW(), ?o, ?p, ?e)",
                    "?d", direction, "?a", accountId, "?n", name, "?m", abstractMemo, "?money", principal, "?o", operCode, "?p", paperNo, "?e", eventId);
                if (isIn)
                {
                    book.Line(102, principal, 0, extend);
                    book.Line(126, planned, 0, extend);
                    book.Line(127, Math.Round(pay - planned, 2), 0, extend);
                }
                else
                {
                    book.Line(103, 0, principal, extend);
                    book.Line(125, 0, planned, extend);
                    book.Line(124, 0, Math.Round(pay - planned, 2), extend);
                }
                book.Settle(cashParam, !isIn, principal + pay);
                if (Math.Round(owed - principal, 2) == 0)
                    book.Execute("UPDATE bank_lending SET is_complete = 1 WHERE direction = ?d AND account_id = ?a", "?d", direction, "?a", accountId);
            });
        }

        public int BankLendingInRetrurn(string connCode, double principal, double pay, double hasPlan, string operCode, int accountId, CashParam cashParam, string abstractMemo, string paperNo, int businessNum)
        {
            return Return("IN", principal, pay, hasPlan, operCode, accountId, cashParam, abstractMemo, paperNo, businessNum);
        }

        public int BankLendingOutRetrurn(string connCode, double principal, double pay, double hasPlan, string operCode, int accountId, CashParam cashParam, string abstractMemo, string paperNo, int businessNum)
        {
            return Return("OUT", principal, pay, hasPlan, operCode, accountId, cashParam, abstractMemo, paperNo, businessNum);
        }
    }
}
