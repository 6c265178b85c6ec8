// Stands in for the application server: the lists and balances that the bank, lending and
// other-business forms (SomeBusiness) read when they open. The classes are partial so other parts
// can add the methods they call.
using System.Collections.Generic;
using System.Linq;
using com.calvelia.basebusiness.model;
using com.calvelia.core.model;
using SomeBusiness.Model;

namespace ServerStub.Services
{
    /// <summary>
    /// Journal-line select shared by the lists that show JournalAccountMdl rows.
    /// </summary>
    internal static class SomeBusinessSql
    {
        public const string JournalLines = "SELECT j.name, j.abstract AS abstract_memo, j.second_subject_id, s.name AS second_subject_name, "
            + "j.borrow, j.lend, j.create_time, j.create_oper_code, j.is_printed, j.memo, j.extend, f.name AS first_subject_name "
            + "FROM journal_account j JOIN second_subject s ON s.Id = j.second_subject_id JOIN first_subject f ON f.Id = s.first_subject_id ";

        /// <summary>
        /// "?i0, ?i1, ..." for an IN list, with the name/value pairs to pass along.
        /// </summary>
        public static string InList(int[] ids, List<object> ps)
        {
            if (ids == null || ids.Length == 0)
                return "NULL";
            for (int i = 0; i < ids.Length; i++)
            {
                ps.Add("?i" + i);
                ps.Add(ids[i]);
            }
            return string.Join(", ", ids.Select((id, i) => "?i" + i));
        }
    }

    [Service("BankDeposit")]
    public partial class BankDepositServlet : Servlet
    {
        /// <summary>
        /// The co-op's open bank cards with their balance (bank lines carry the card no in extend).
        /// </summary>
        public List<BankAccountMdl> QueryAccounts(string connCode)
        {
            return Rows<BankAccountMdl>("SELECT b.card_no, b.second_subject_id, s.name AS second_subject_name, "
                + "(SELECT IFNULL(SUM(j.borrow - j.lend), 0) FROM journal_account j WHERE j.second_subject_id = b.second_subject_id AND j.extend = b.card_no) AS remain_money "
                + "FROM bank_account b JOIN second_subject s ON s.Id = b.second_subject_id WHERE b.isValid = 1 ORDER BY s.code, b.card_no");
        }
    }

    [Service("BankLending")]
    public partial class BankLendingServlet : Servlet
    {
        public List<BindComboMdl> QueryAccountsForBand(string connCode)
        {
            return Rows<BindComboMdl>("SELECT name AS text, Id AS value FROM bank_lending_account ORDER BY Id");
        }
    }

    [Service("InnerBankLendingOut")]
    public partial class InnerBankLendingOutServlet : Servlet
    {
        public List<InnerBankLendingOutMdl> QueryInnerBankLendingOuts(string connCode)
        {
            return Contracts();
        }
    }

    [Service("SomeBusiness")]
    public partial class SomeBusinessServlet : Servlet
    {
        /// <summary>
        /// The business lines posted on one second subject, newest first.
        /// </summary>
        public List<SomeBusinessMdl> QueryForDisplayBySecondSubjectId(string connCode, int secondSubjectId)
        {
            return Rows<SomeBusinessMdl>("SELECT Id, name, abstract AS abstract_memo, borrow - lend AS money, create_time AS creat_time, create_oper_code AS creat_oper_code "
                + "FROM journal_account WHERE second_subject_id = ?s ORDER BY create_time DESC, Id DESC", "?s", secondSubjectId);
        }
    }

    [Service("Salary")]
    public partial class SalaryServlet : Servlet
    {
        /// <summary>
        /// Accrued staff pay (subject 34) not yet settled.
        /// </summary>
        public double Get34LendNotSettled(string connCode)
        {
            return System.Convert.ToDouble(Scalar("SELECT IFNULL(SUM(lend - borrow), 0) FROM journal_account WHERE second_subject_id = 34 AND isSettled = 0"));
        }
    }

    [Service("JournalAccount")]
    public partial class JournalAccountServlet : Servlet
    {
        public List<JournalAccountMdl> QueryByBorrowAndFirstSubjectIds(string connCode, int[] firstSubjectIds)
        {
            List<object> ps = new List<object>();
            string ids = SomeBusinessSql.InList(firstSubjectIds, ps);
            return Rows<JournalAccountMdl>(SomeBusinessSql.JournalLines + "WHERE j.borrow <> 0 AND s.first_subject_id IN (" + ids + ") ORDER BY j.create_time DESC, j.Id DESC", ps.ToArray());
        }

        public List<JournalAccountMdl> QueryByFirstSubjectIds(string connCode, int[] firstSubjectIds)
        {
            List<object> ps = new List<object>();
            string ids = SomeBusinessSql.InList(firstSubjectIds, ps);
            return Rows<JournalAccountMdl>(SomeBusinessSql.JournalLines + "WHERE s.first_subject_id IN (" + ids + ") ORDER BY j.create_time DESC, j.Id DESC", ps.ToArray());
        }
    }

    [Service("CostManager")]
    public partial class CostManagerServlet : Servlet
    {
        public List<JournalAccountMdl> QueryByFirstSubjectIds(string connCode, int[] ids)
        {
            List<object> ps = new List<object>();
            string inList = SomeBusinessSql.InList(ids, ps);
            return Rows<JournalAccountMdl>(SomeBusinessSql.JournalLines + "WHERE s.first_subject_id IN (" + inList + ") ORDER BY j.create_time DESC, j.Id DESC", ps.ToArray());
        }
    }

    [Service("LongTermInvestment")]
    public partial class LongTermInvestmentServlet : Servlet
    {
        /// <summary>
        /// Lines on the long-term equity investment subject (first subject 13).
        /// </summary>
        public List<JournalAccountMdl> Query(string connCode)
        {
            return Rows<JournalAccountMdl>(SomeBusinessSql.JournalLines + "WHERE s.first_subject_id = 13 ORDER BY j.create_time DESC, j.Id DESC");
        }
    }

    [Service("Remittance")]
    public partial class RemittanceServlet : Servlet
    {
        /// <summary>
        /// Balance of remittances to be settled (应解汇款, first subject 22).
        /// </summary>
        public double GetRemittanceOutRemain(string connCode)
        {
            return System.Convert.ToDouble(Scalar("SELECT IFNULL(SUM(j.lend - j.borrow), 0) FROM journal_account j JOIN second_subject s ON s.Id = j.second_subject_id WHERE s.first_subject_id = 22"));
        }
    }

    [Service("Voucher")]
    public partial class VoucherServlet : Servlet
    {
        public List<VoucherMdl> QueryForDisplay(string connCode)
        {
            return Rows<VoucherMdl>("SELECT v.code, v.state AS stat, cs.name AS stat_name, v.kind, ck.name AS kind_name, v.buy_time, v.buy_oper_code, "
                + "v.get_time, v.get_oper_code, v.use_time, a.name, v.use_personal_id, v.use_oper_code "
                + "FROM voucher v LEFT JOIN const_info cs ON cs.Id = v.state LEFT JOIN const_info ck ON ck.Id = v.kind "
                + "LEFT JOIN associator a ON a.personal_id = v.use_personal_id ORDER BY v.code");
        }
    }

    [Service("OutTable")]
    public partial class OutTableServlet : Servlet
    {
        public List<OutTableMdl> QueryAll(string connCode)
        {
            return Rows<OutTableMdl>("SELECT o.second_subject_id, o.second_subject_name, o.name AS name1, o.abstract_memo, o.account_no, o.extend, "
                + "o.create_oper_code, o.create_oper_date, o.borrow, o.lend, o.memo, o.last_correct_date, o.event_id AS evet_id "
                + "FROM out_table o ORDER BY o.create_oper_date DESC, o.Id DESC");
        }
    }
}
