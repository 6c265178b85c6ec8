// Stands in for the application server: the per-item share capital (按笔股金) rate that the share
// capital pay-in form shows. The class is partial so other parts can add the Interest methods
// they call.
using System;

namespace ServerStub.Services
{
    public partial class InterestServlet : Servlet
    {
        /// <summary>
        /// Rate (type 92) in force at the given time: the latest one created by then and not
        /// voided before it. An empty or unreadable time means now.
        /// </summary>
        public double GetGJNInterest(string connCode, string time)
        {
            DateTime at;
            if (!DateTime.TryParse(time, out at))
                at = DateTime.Now;
            object rate = Scalar("SELECT year_interest FROM interest WHERE type_id = 92 AND create_time <= ?t AND (isValid = 1 OR end_time > ?t) "
                + "ORDER BY create_time DESC, Id DESC LIMIT 1", "?t", at);
            return rate == null ? 0 : Convert.ToDouble(rate);
        }
    }
}
