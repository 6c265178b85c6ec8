// Stands in for the application server: the administration jobs — addresses, interest rates and
// the chart of subjects.
using System;
using System.Collections.Generic;
using BaseBussiness.Mdl;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    public partial class AddressServlet : Servlet
    {
        public int AddAddress(string connCode, string name)
        {
            Execute("INSERT INTO address (name) VALUES (?n)", "?n", name);
            return (int)LastInsertId();
        }

        /// <summary>
        /// Valid addresses for the member editor's list (Value = address Id).
        /// </summary>
        public List<BindComboMdl> QueryAddress(string connCode)
        {
            return Rows<BindComboMdl>("SELECT name AS text, Id AS value FROM address WHERE isValid = 1 ORDER BY Id");
        }

        public int StopAddress(string connCode, int Id)
        {
            return Execute("UPDATE address SET isValid = 0 WHERE Id = ?id", "?id", Id);
        }
    }

    [Service("Interest")]
    public partial class InterestServlet : Servlet
    {
        /// <summary>
        /// A new rate for a type (and term, 0 = none): the valid rate of the same type and term is
        /// voided at the same moment. Returns the new row's Id.
        /// </summary>
        public int Insert(string connCode, string memo, int typeId, string typeName, double yearInterest, int howLongId)
        {
            object term = howLongId > 0 ? (object)howLongId : null;
            return InTransaction(() =>
            {
                object now = Scalar("SELECT NOW()");
                Execute("UPDATE interest SET isValid = 0, end_time = ?now WHERE type_id = ?type AND how_long_id <=> ?h AND isValid = 1",
                    "?now", now, "?type", typeId, "?h", term);
                Execute("INSERT INTO interest (memo, type_id, type_name, year_interest, how_long_id, create_time, isValid) VALUES (?m, ?type, ?tn, ?y, ?h, ?now, 1)",
                    "?m", memo, "?type", typeId, "?tn", typeName, "?y", yearInterest, "?h", term, "?now", now);
                return (int)LastInsertId();
            });
        }

        public double GetGHQInterest(string connCode, string time)
        {
            return RateAt(41, null, time);
        }

        public double GetGZQInterest(string connCode, string time, int howLongId)
        {
            return RateAt(42, howLongId, time);
        }

        /// <summary>
        /// The other rate of a time-deposit term: the fixed-term share rate (type 93) of that term.
        /// </summary>
        public double GetGZQOtherInterest(string connCode, string time, int howLongId)
        {
            return RateAt(93, howLongId, time);
        }

        public double GetShareCapitalNum(string connCode)
        {
            return RateAt(96, null, null);
        }

        /// <summary>
        /// Every per-item share capital rate (type 92), voided ones included, oldest first.
        /// </summary>
        public List<InterestGJNMdl> GetGJNInterests(string connCode)
        {
            return Rows<InterestGJNMdl>("SELECT year_interest, create_time, end_time, isValid FROM interest WHERE type_id = 92 ORDER BY create_time, Id");
        }

        /// <summary>
        /// Rate of a type (and term) in force at the given time: the latest one created by then and
        /// not voided before it. An empty or unreadable time means now.
        /// </summary>
        private double RateAt(int typeId, object howLongId, string time)
        {
            DateTime at;
            if (!DateTime.TryParse(time, out at))
                at = DateTime.Now;
            object rate = Scalar("SELECT year_interest FROM interest WHERE type_id = ?type AND (?h IS NULL OR how_long_id = ?h) "
                + "AND create_time <= ?t AND (isValid = 1 OR end_time > ?t) ORDER BY create_time DESC, Id DESC LIMIT 1",
                "?type", typeId, "?h", howLongId, "?t", at);
            return rate == null ? 0 : Convert.ToDouble(rate);
        }
    }

    [Service("FirstSubject")]
    public partial class FirstSubjectServlet : Servlet
    {
        /// <summary>
        /// A new first subject of a known class; -1 if the class is unknown or the code is taken.
        /// Returns the new subject's Id.
        /// </summary>
        public int AddFirstSubject(string connCode, string name, string code, int subjectTypeId)
        {
            return InTransaction(() =>
            {
                if (Scalar("SELECT Id FROM const_info WHERE Id = ?t AND type = '会计科目分类'", "?t", subjectTypeId) == null
                    || Scalar("SELECT Id FROM first_subject WHERE code = ?c", "?c", code) != null)
                    return -1;
                int id = Convert.ToInt32(Scalar("SELECT IFNULL(MAX(Id), 0) + 1 FROM first_subject"));
                Execute("INSERT INTO first_subject (Id, code, name, subject_type_id) VALUES (?id, ?c, ?n, ?t)",
                    "?id", id, "?c", code, "?n", name, "?t", subjectTypeId);
                return id;
            });
        }
    }

    [Service("SecondSubject")]
    public partial class SecondSubjectServlet : Servlet
    {
        /// <summary>
        /// A new second subject; its code starts with its first subject's code, which names the
        /// parent. -1 if no first subject's code begins it or the code is taken. Returns the new Id.
        /// </summary>
        public int AddSecondSubject(string connCode, string name, string code, string memo)
        {
            return InTransaction(() =>
            {
                object first = Scalar("SELECT Id FROM first_subject WHERE ?c LIKE CONCAT(code, '_%') ORDER BY LENGTH(code) DESC LIMIT 1", "?c", code);
                if (first == null || Scalar("SELECT Id FROM second_subject WHERE code = ?c", "?c", code) != null)
                    return -1;
                int id = Convert.ToInt32(Scalar("SELECT IFNULL(MAX(Id), 0) + 1 FROM second_subject"));
                Execute("INSERT INTO second_subject (Id, code, name, first_subject_id, memo) VALUES (?id, ?c, ?n, ?f, ?m)",
                    "?id", id, "?c", code, "?n", name, "?f", first, "?m", memo);
                return id;
            });
        }
    }
}
