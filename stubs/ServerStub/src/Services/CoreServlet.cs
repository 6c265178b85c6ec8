// Stands in for the application server: slip sequence numbers.
namespace ServerStub.Services
{
    [Service("Core")]
    public partial class CoreServlet : Servlet
    {
        /// <summary>
        /// The operator's business number for today, starting at 1. The business submit that
        /// follows stores the next one (see RecordBusinessNum).
        /// </summary>
        public int GetBusinessSeq(string connCode, string operCode)
        {
            Execute("INSERT IGNORE INTO oper_business_num (oper_code, business_date, business_num) VALUES (?o, CURDATE(), 1)", "?o", operCode);
            return System.Convert.ToInt32(Scalar("SELECT business_num FROM oper_business_num WHERE oper_code = ?o AND business_date = CURDATE()", "?o", operCode));
        }

        public string GetPaperNo(string connCode)
        {
            Execute("INSERT INTO seq (name, value) VALUES ('paper', LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)");
            return LastInsertId().ToString();
        }
    }
}
