// Stands in for the application server: the loan rate that the loan approval forms pre-fill.
using System;

namespace ServerStub.Services
{
    public partial class InterestServlet : Servlet
    {
        /// <summary>
        /// Current valid loan annual rate (type 95), in percent.
        /// </summary>
        public double GetLoanInterest(string connCode)
        {
            object rate = Scalar("SELECT year_interest FROM interest WHERE type_id = 95 AND isValid = 1 ORDER BY create_time DESC, Id DESC LIMIT 1");
            return rate == null ? 0 : Convert.ToDouble(rate);
        }
    }
}
