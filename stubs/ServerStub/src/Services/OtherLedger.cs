// Stands in for the application server: how an other-business slip is posted. One event row per
// slip, its journal lines, the cash leg (cash subject, extend = holder, and the holder's note box)
// or the bank leg (bank subject, extend = card no) from the CashParam, and the operator's business
// number for the day.
using System;
using com.calvelia.common.model;
using MySql.Data.MySqlClient;

namespace ServerStub.Services
{
    internal class OtherLedger
    {
        private readonly MySqlConnection conn;
        private readonly string name;
        private readonly string abstractMemo;
        private readonly string operCode;
        public readonly int EventId;

        /// <summary>
        /// Paper number written on the lines that follow; a slip printed in two parts changes it.
        /// </summary>
        public string PaperNo;

        public OtherLedger(MySqlConnection conn, string name, string abstractMemo, string operCode, string paperNo, int businessNum, double money, string table)
        {
            this.conn = conn;
            this.name = name;
            this.abstractMemo = abstractMemo;
            this.operCode = operCode;
            PaperNo = paperNo;
            Exec("INSERT INTO event (name, abstract_memo, oper_code, oper_time, paper_no, business_num, relative_money, relative_table) "
                + "VALUES (?n, ?a, ?o, NOW(), ?p, ?b, ?m, ?t)", "?n", name, "?a", abstractMemo, "?o", operCode, "?p", paperNo, "?b", businessNum, "?m", money, "?t", table);
            EventId = Convert.ToInt32(new MySqlCommand("SELECT LAST_INSERT_ID()", conn).ExecuteScalar());
            if (businessNum > 0)
                Exec("UPDATE oper_business_num SET business_num = ?b WHERE oper_code = ?o AND business_date = CURDATE()", "?b", businessNum, "?o", operCode);
        }

        /// <summary>
        /// Posts one slip in its own transaction and returns the event id.
        /// </summary>
        public static int Post(MySqlConnection conn, string name, string abstractMemo, string operCode, string paperNo, int businessNum, double money, Action<OtherLedger> lines)
        {
            new MySqlCommand("START TRANSACTION", conn).ExecuteNonQuery();
            try
            {
                OtherLedger l = new OtherLedger(conn, name, abstractMemo, operCode, paperNo, businessNum, money, "journal_account");
                lines(l);
                new MySqlCommand("COMMIT", conn).ExecuteNonQuery();
                return l.EventId;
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
                l.Borrow(secondSubjectId, money);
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
                l.Lend(secondSubjectId, money);
            });
        }

        private int Exec(string sql, params object[] ps)
        {
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i + 1 < ps.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)ps[i], ps[i + 1] ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            }
        }

        public void Line(int secondSubjectId, double borrow, double lend, string extend)
        {
            int n = Exec("INSERT INTO journal_account (name, abstract, first_subject_id, first_subject_name, second_subject_id, second_subject_name, "
                + "borrow, lend, create_time, create_oper_code, extend, event_id, paper_no) "
                + "SELECT ?n, ?a, f.Id, f.name, s.Id, s.name, ?b, ?l, NOW(), ?o, ?e, ?ev, ?p "
                + "FROM second_subject s JOIN first_subject f ON f.Id = s.first_subject_id WHERE s.Id = ?s",
                "?n", name, "?a", abstractMemo, "?b", borrow, "?l", lend, "?o", operCode, "?e", extend, "?ev", EventId, "?p", PaperNo, "?s", secondSubjectId);
            if (n != 1)
                throw new Exception("no second subject " + secondSubjectId);
        }

        public void Borrow(int secondSubjectId, double money, string extend = null)
        {
            Line(secondSubjectId, money, 0, extend);
        }

        public void Lend(int secondSubjectId, double money, string extend = null)
        {
            Line(secondSubjectId, 0, money, extend);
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
                string holder = p == null || string.IsNullOrEmpty(p.Holder) ? operCode : p.Holder;
                int cash = Convert.ToInt32(new MySqlCommand("SELECT MIN(Id) FROM second_subject WHERE first_subject_id = 7", conn).ExecuteScalar());
                Line(cash, inward ? money : 0, inward ? 0 : money, holder);
                for (int i = 0; p != null && p.SpeciesType != null && i < p.SpeciesType.Length; i++)
                {
                    Exec("DELETE FROM cash_box WHERE holder = ?h AND species_type = ?s", "?h", holder, "?s", p.SpeciesType[i]);
                    Exec("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES (?h, ?s, ?n, 0)", "?h", holder, "?s", p.SpeciesType[i], "?n", p.Num[i]);
                }
                return;
            }
            for (int i = 0; i < p.BankSecondSubjectId.Length; i++)
            {
                double amount = Math.Sign(money) * Math.Abs(p.Borrows[i] + p.Lends[i]);
                Line(p.BankSecondSubjectId[i], inward ? amount : 0, inward ? 0 : amount, p.BankCardNo[i]);
            }
        }
    }
}
