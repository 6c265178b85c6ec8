// Stands in for the application server: the ledger work shared by the bank deposit, bank lending
// and inner lending services. One slip is one event row with its journal lines; the money leg is
// posted on the bank cards a CashParam names and the rest on the holder's cash, whose note counts
// go to cash_box.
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
        private readonly string paperNo;
        private int eventId;
        private string name;
        private string abstractMemo;

        public LendingBook(MySqlConnection connection, string operCode, string paperNo)
        {
            this.connection = connection;
            this.operCode = operCode;
            this.paperNo = paperNo;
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
        public int Begin(string businessName, string memo, double money, string table)
        {
            name = businessName;
            abstractMemo = memo;
            Execute("INSERT INTO event (name, abstract_memo, oper_code, oper_time, paper_no, relative_money, relative_table) VALUES (?n, ?a, ?o, NOW(), ?p, ?m, ?t)",
                "?n", name, "?a", memo, "?o", operCode, "?p", paperNo, "?m", money, "?t", table);
            using (MySqlCommand cmd = Command("SELECT LAST_INSERT_ID()", new object[0]))
                eventId = Convert.ToInt32(cmd.ExecuteScalar());
            return eventId;
        }

        /// <summary>
        /// One journal line; a line with neither debit nor credit is left out.
        /// </summary>
        public void Line(int secondSubjectId, double borrow, double lend, string extend)
        {
            if (borrow == 0 && lend == 0)
                return;
            int n = Execute("INSERT INTO journal_account (name, abstract, first_subject_id, first_subject_name, second_subject_id, second_subject_name, "
                + "borrow, lend, create_time, create_oper_code, extend, event_id, paper_no) "
                + "SELECT ?n, ?a, f.Id, f.name, s.Id, s.name, ?b, ?l, NOW(), ?o, ?e, ?ev, ?p FROM second_subject s JOIN first_subject f ON f.Id = s.first_subject_id WHERE s.Id = ?s",
                "?n", name, "?a", abstractMemo, "?b", borrow, "?l", lend, "?o", operCode, "?e", extend, "?ev", eventId, "?p", paperNo, "?s", secondSubjectId);
            if (n == 0)
                throw new LendingRefused("科目不存在");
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
            string holder = cash == null || string.IsNullOrEmpty(cash.Holder) ? operCode : cash.Holder;
            if (rest > 0)
            {
                if (!inward && Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE first_subject_id = 7 AND extend = ?h", "?h", holder) < rest)
                    throw new LendingRefused("现金不足");
                int cashSubject = (int)Sum("SELECT MIN(Id) FROM second_subject WHERE first_subject_id = 7");
                Line(cashSubject, inward ? rest : 0, inward ? 0 : rest, holder);
            }
            if (cash != null && cash.SpeciesType != null)
            {
                for (int i = 0; i < cash.SpeciesType.Length; i++)
                {
                    if (cash.Num[i] < 0)
                        throw new LendingRefused("钱箱张数不足");
                    Execute("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES (?h, ?t, ?n, 0) ON DUPLICATE KEY UPDATE num = VALUES(num)",
                        "?h", holder, "?t", cash.SpeciesType[i], "?n", cash.Num[i]);
                }
            }
        }

        /// <summary>
        /// Stores the operator's business number that the slip was submitted with.
        /// </summary>
        public void Done(int businessNum)
        {
            Execute("UPDATE event SET business_num = ?b WHERE Id = ?id", "?b", businessNum, "?id", eventId);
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
        /// Dates arrive as DateTime.ToString() of the client's culture.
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
