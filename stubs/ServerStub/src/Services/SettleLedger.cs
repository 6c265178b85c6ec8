// Stands in for the application server: the posting steps shared by the settlement and accounting
// services (one event per slip, its journal lines, the teller's cash box, the slip number), run on
// a connection of its own.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using com.calvelia.common.model;

namespace ServerStub.Services
{
    internal class SettleLedger : Servlet
    {
        public DataTable Q(string sql, params object[] ps) { return Query(sql, ps); }

        public int X(string sql, params object[] ps) { return Execute(sql, ps); }

        public object S(string sql, params object[] ps) { return Scalar(sql, ps); }

        public List<T> R<T>(string sql, params object[] ps) where T : new() { return Rows<T>(sql, ps); }

        public T Tx<T>(Func<T> work) { return InTransaction(work); }

        /// <summary>
        /// Times arrive as 'yyyy-M-d HH:mm:ss' or as DateTime.ToString() of the client's culture.
        /// </summary>
        public static DateTime Time(string text)
        {
            DateTime t;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out t)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                return t;
            throw new ArgumentException("bad time " + text);
        }

        public static string Day(DateTime t)
        {
            return t.Year + "-" + t.Month + "-" + t.Day;
        }

        public int Event(string name, string abstractMemo, string operCode, DateTime time, string paperNo, int businessNum, double money, string table)
        {
            Execute("INSERT INTO event (name, abstract_memo, oper_code, oper_time, paper_no, business_num, relative_money, relative_table) VALUES (?n, ?a, ?o, ?t, ?p, ?b, ?m, ?r)",
                "?n", name, "?a", abstractMemo, "?o", operCode, "?t", time, "?p", paperNo, "?b", businessNum, "?m", money, "?r", table);
            return (int)LastInsertId();
        }

        /// <summary>
        /// One journal line on a second subject; the subject names are taken from the chart.
        /// </summary>
        public long Line(int eventId, string name, string abstractMemo, int secondSubjectId, double borrow, double lend, string extend, string operCode, DateTime time, string paperNo, object businessId = null)
        {
            int n = Execute("INSERT INTO journal_account (name, abstract, first_subject_id, first_subject_name, second_subject_id, second_subject_name, borrow, lend, create_time, create_oper_code, extend, business_id, event_id, paper_no) "
                + "SELECT ?n, ?a, f.Id, f.name, s.Id, s.name, ?b, ?l, ?t, ?o, ?e, ?bi, ?ev, ?p FROM second_subject s JOIN first_subject f ON f.Id = s.first_subject_id WHERE s.Id = ?s",
                "?n", name, "?a", abstractMemo, "?b", borrow, "?l", lend, "?t", time, "?o", operCode, "?e", extend, "?bi", businessId, "?ev", eventId, "?p", paperNo, "?s", secondSubjectId);
            if (n != 1)
                throw new ArgumentException("no second subject " + secondSubjectId);
            return LastInsertId();
        }

        /// <summary>
        /// Num holds the holder's new count of each species.
        /// </summary>
        public void CashBox(CashParam cp)
        {
            if (cp == null || !cp.IsCash || cp.SpeciesType == null)
                return;
            for (int i = 0; i < cp.SpeciesType.Length; i++)
            {
                Execute("DELETE FROM cash_box WHERE holder = ?h AND species_type = ?s", "?h", cp.Holder, "?s", cp.SpeciesType[i]);
                Execute("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES (?h, ?s, ?n, ?new)",
                    "?h", cp.Holder, "?s", cp.SpeciesType[i], "?n", cp.Num[i], "?new", cp.IsNew != null && i < cp.IsNew.Length && cp.IsNew[i]);
            }
        }

        public void BusinessNum(string operCode, int businessNum)
        {
            Execute("UPDATE oper_business_num SET business_num = ?businessNum WHERE oper_code = ?o AND business_date = CURDATE()",
                "?businessNum", businessNum, "?o", operCode);
        }
    }
}
