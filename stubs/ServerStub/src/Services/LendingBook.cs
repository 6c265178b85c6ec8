// Stands in for the application server: the ledger work shared by the deposit, lending, other
// business, settlement and accounting services. One slip is one event row with its journal lines;
// the money leg is posted on the bank cards a CashParam names and the rest on the holder's cash,
// whose note counts go to cash_box.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using com.calvelia.common.model;
using MySql.Data.MySqlClient;

namespace ServerStub.Services
{
    /// <summary>
    /// A business refused by a rule; nothing of it is stored.
    /// </summary>
    internal class LendingRefused : Exception
    {
        public LendingRefused(string message) : base(message)
        {
        }
    }

    internal sealed class LendingBook
    {
        private readonly MySqlConnection connection;
        private readonly string operCode;
        private readonly DateTime? time;
        private readonly bool keepEmpty;
        public int EventId;

        /// <summary>
        /// Name, abstract and paper number written on the lines that follow; a slip may change them.
        /// </summary>
        public string Name, Abstract, PaperNo;

        /// <summary>
        /// time: when the slip is dated (null: now); keepEmpty: lines without money are posted too.
        /// </summary>
        public LendingBook(MySqlConnection connection, string operCode, string paperNo, DateTime? time = null, bool keepEmpty = false)
        {
            this.connection = connection;
            this.operCode = operCode;
            PaperNo = paperNo;
            this.time = time;
            this.keepEmpty = keepEmpty;
        }

        private MySqlCommand Command(string sql, object[] ps)
        {
            MySqlCommand cmd = new MySqlCommand(sql, connection);
            for (int i = 0; i + 1 < ps.Length; i += 2)
                cmd.Parameters.AddWithValue((string)ps[i], ps[i + 1] ?? DBNull.Value);
            return cmd;
        }

        public int Execute(string sql, params object[] ps)
        {
            using (MySqlCommand cmd = Command(sql, ps))
                return cmd.ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] ps)
        {
            using (MySqlCommand cmd = Command(sql, ps))
            {
                object value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        public double Sum(string sql, params object[] ps)
        {
            using (MySqlCommand cmd = Command(sql, ps))
            {
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Math.Round(Convert.ToDouble(value), 2);
            }
        }

        /// <summary>
        /// Debit minus credit of one subject for one extend (card no, counterparty, contract no).
        /// </summary>
        public double Balance(int secondSubjectId, string extend)
        {
            return Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = ?s AND extend = ?e", "?s", secondSubjectId, "?e", extend);
        }

        /// <summary>
        /// Opens the slip: its event row, which every following line refers to.
        /// </summary>
        public int Begin(string businessName, string memo, double money, string table, int? businessNum = null)
        {
            Name = businessName;
            Abstract = memo;
            Execute("INSERT INTO event (name, abstract_memo, oper_code, oper_time, paper_no, business_num, relative_money, relative_table) VALUES (?n, ?a, ?o, IFNULL(?tm, NOW()), ?p, ?b, ?m, ?t)",
                "?n", Name, "?a", memo, "?o", operCode, "?tm", time, "?p", PaperNo, "?b", businessNum, "?m", money, "?t", table);
            EventId = Convert.ToInt32(Scalar("SELECT LAST_INSERT_ID()"));
            return EventId;
        }

        /// <summary>
        /// Opens a slip whose business number is stored with it (and as the operator's, if any).
        /// </summary>
        public static LendingBook Open(MySqlConnection conn, string name, string abstractMemo, string operCode, string paperNo, int businessNum, double money, string table)
        {
            LendingBook book = new LendingBook(conn, operCode, paperNo, null, true);
            book.Begin(name, abstractMemo, money, table, businessNum);
            if (businessNum > 0)
                book.Done(businessNum);
            return book;
        }

        /// <summary>
        /// Posts one slip in its own transaction and returns the event id.
        /// </summary>
        public static int Post(MySqlConnection conn, string name, string abstractMemo, string operCode, string paperNo, int businessNum, double money, Action<LendingBook> lines)
        {
            new MySqlCommand("START TRANSACTION", conn).ExecuteNonQuery();
            try
            {
                LendingBook book = Open(conn, name, abstractMemo, operCode, paperNo, businessNum, money, "journal_account");
                lines(book);
                new MySqlCommand("COMMIT", conn).ExecuteNonQuery();
                return book.EventId;
            }
            catch
            {
                new MySqlCommand("ROLLBACK", conn).ExecuteNonQuery();
                throw;
            }
        }

        /// <summary>
        /// Money paid out against a debit subject: Dr secondSubjectId / Cr cash or bank.
        /// </summary>
        public static int Out(MySqlConnection conn, string name, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return Post(conn, name, abstractMemo, operCode, paperNo, businessNum, money, l =>
            {
                l.Line(secondSubjectId, money, 0, null);
                l.Money(cashParam, money, false);
            });
        }

        /// <summary>
        /// Money received against a credit subject: Dr cash or bank / Cr secondSubjectId.
        /// </summary>
        public static int In(MySqlConnection conn, string name, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return Post(conn, name, abstractMemo, operCode, paperNo, businessNum, money, l =>
            {
                l.Money(cashParam, money, true);
                l.Line(secondSubjectId, 0, money, null);
            });
        }

        /// <summary>
        /// One journal line; a line with neither debit nor credit is left out.
        /// </summary>
        public void Line(int secondSubjectId, double borrow, double lend, string extend, object businessId = null)
        {
            if (borrow == 0 && lend == 0 && !keepEmpty)
                return;
            int n = Execute("INSERT INTO journal_account (name, abstract, first_subject_id, first_subject_name, second_subject_id, second_subject_name, "
                + "borrow, lend, create_time, create_oper_code, extend, business_id, event_id, paper_no) "
                + "SELECT ?n, ?a, f.Id, f.name, s.Id, s.name, ?b, ?l, IFNULL(?tm, NOW()), ?o, ?e, ?bi, ?ev, ?p FROM second_subject s JOIN first_subject f ON f.Id = s.first_subject_id WHERE s.Id = ?s",
                "?n", Name, "?a", Abstract, "?b", borrow, "?l", lend, "?tm", time, "?o", operCode, "?e", extend, "?bi", businessId, "?ev", EventId, "?p", PaperNo, "?s", secondSubjectId);
            if (n == 0)
                throw new LendingRefused("科目不存在");
        }

        public void Borrow(int secondSubjectId, double money, string extend = null)
        {
            Line(secondSubjectId, money, 0, extend);
        }

        public void Lend(int secondSubjectId, double money, string extend = null)
        {
            Line(secondSubjectId, 0, money, extend);
        }

        private string Holder(CashParam cash)
        {
            return cash == null || string.IsNullOrEmpty(cash.Holder) ? operCode : cash.Holder;
        }

        private void CashLine(string holder, bool inward, double money)
        {
            Line((int)Sum("SELECT MIN(Id) FROM second_subject WHERE first_subject_id = 7"), inward ? money : 0, inward ? 0 : money, holder);
        }

        /// <summary>
        /// The money leg of the slip: the bank lines as the CashParam gives them, the rest of money
        /// in cash for the holder (debit when the money comes in), and the holder's new note counts.
        /// </summary>
        public void Settle(CashParam cash, bool inward, double money)
        {
            double bank = 0;
            if (cash != null && cash.BankSecondSubjectId != null)
            {
                for (int i = 0; i < cash.BankSecondSubjectId.Length; i++)
                {
                    string card = cash.BankCardNo[i];
                    if (Sum("SELECT COUNT(*) FROM bank_account WHERE card_no = ?c AND second_subject_id = ?s AND isValid = 1", "?c", card, "?s", cash.BankSecondSubjectId[i]) == 0)
                        throw new LendingRefused("银行账户" + card + "不可用");
                    Line(cash.BankSecondSubjectId[i], cash.Borrows[i], cash.Lends[i], card);
                    bank += inward ? cash.Borrows[i] - cash.Lends[i] : cash.Lends[i] - cash.Borrows[i];
                }
            }
            double rest = Math.Round(money - bank, 2);
            if (rest < 0)
                throw new LendingRefused("转账金额与业务金额不符");
            string holder = Holder(cash);
            if (rest > 0)
            {
                if (!inward && Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE first_subject_id = 7 AND extend = ?h", "?h", holder) < rest)
                    throw new LendingRefused("现金不足");
                CashLine(holder, inward, rest);
            }
            CashBox(cash, holder);
        }

        /// <summary>
        /// The cash or bank leg of money (negative for a reversal): a debit when the money comes
        /// in, a credit when it goes out. Each bank line carries its own amount, signed like money.
        /// </summary>
        public void Money(CashParam p, double money, bool inward)
        {
            if (money == 0)
                return;
            if (p == null || p.IsCash)
            {
                CashLine(Holder(p), inward, money);
                CashBox(p, Holder(p));
                return;
            }
            for (int i = 0; i < p.BankSecondSubjectId.Length; i++)
            {
                double amount = Math.Sign(money) * Math.Abs(p.Borrows[i] + p.Lends[i]);
                Line(p.BankSecondSubjectId[i], inward ? amount : 0, inward ? 0 : amount, p.BankCardNo[i]);
            }
        }

        /// <summary>
        /// Num holds the holder's new count of each species; isNew keeps the CashParam's IsNew.
        /// </summary>
        public void CashBox(CashParam cash, string holder, bool isNew = false)
        {
            for (int i = 0; cash != null && cash.SpeciesType != null && i < cash.SpeciesType.Length; i++)
            {
                if (cash.Num[i] < 0)
                    throw new LendingRefused("钱箱张数不足");
                Execute("DELETE FROM cash_box WHERE holder = ?h AND species_type = ?t", "?h", holder, "?t", cash.SpeciesType[i]);
                Execute("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES (?h, ?t, ?n, ?new)", "?h", holder, "?t", cash.SpeciesType[i], "?n", cash.Num[i],
                    "?new", isNew && cash.IsNew != null && i < cash.IsNew.Length && cash.IsNew[i]);
            }
        }

        /// <summary>
        /// Stores the operator's business number that the slip was submitted with.
        /// </summary>
        public void Done(int businessNum)
        {
            Execute("UPDATE event SET business_num = ?b WHERE Id = ?id", "?b", businessNum, "?id", EventId);
            Execute("UPDATE oper_business_num SET business_num = ?businessNum WHERE oper_code = ?o AND business_date = CURDATE()",
                "?businessNum", businessNum, "?o", operCode);
        }

        /// <summary>
        /// Reply string read by ResultUtil.
        /// </summary>
        public static string Result(int code, string msg)
        {
            return new XElement("result", new XElement("code", code), new XElement("msg", msg)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Dates arrive as 'yyyy-M-d HH:mm:ss' or as DateTime.ToString() of the client's culture.
        /// </summary>
        public static DateTime ParseDate(string text)
        {
            DateTime d;
            foreach (CultureInfo c in new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture, CultureInfo.GetCultureInfo("zh-CN") })
            {
                if (DateTime.TryParse(text, c, DateTimeStyles.None, out d))
                    return d;
            }
            throw new LendingRefused("日期格式不正确：" + text);
        }

        public static string Day(DateTime t)
        {
            return t.Year + "-" + t.Month + "-" + t.Day;
        }

        /// <summary>
        /// The inner lending models keep their dates in private text fields behind read-only
        /// properties; each model is filled from the start_time and end_time of its row.
        /// </summary>
        public static List<T> Dated<T>(List<T> models, DataTable rows)
        {
            for (int i = 0; i < models.Count; i++)
            {
                typeof(T).GetField("startTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(models[i], Text(rows.Rows[i]["start_time"]));
                typeof(T).GetField("endTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(models[i], Text(rows.Rows[i]["end_time"]));
            }
            return models;
        }

        private static string Text(object date)
        {
            return date is DateTime ? ((DateTime)date).ToString("yyyy-MM-dd HH:mm:ss") : null;
        }
    }
}
