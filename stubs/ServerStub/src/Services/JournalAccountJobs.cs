// Stands in for the application server: one journal line posted as the client gives it (the
// settlement screens call this inside their own database transaction, so it is a single
// autocommitted insert that locks nothing the client holds).
namespace ServerStub.Services
{
    public partial class JournalAccountServlet : Servlet
    {
        public int AddJournalAccount(string connCode, string name, string abstractMemo, int secondSubjectId, string secondSubjectName, double borrow, double lend, string createOperCode, string extend, int firstSubjectId, string firstSubjectName, int businessId)
        {
            Execute("INSERT INTO journal_account (name, abstract, first_subject_id, first_subject_name, second_subject_id, second_subject_name, borrow, lend, create_time, create_oper_code, extend, business_id) "
                + "VALUES (?n, ?a, ?f, ?fn, ?s, ?sn, ?b, ?l, NOW(), ?o, ?e, ?bi)",
                "?n", name, "?a", abstractMemo, "?f", firstSubjectId, "?fn", firstSubjectName, "?s", secondSubjectId, "?sn", secondSubjectName,
                "?b", borrow, "?l", lend, "?o", createOperCode, "?e", extend, "?bi", businessId);
            return (int)LastInsertId();
        }
    }
}
