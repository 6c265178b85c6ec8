/*
 * Contract for fetching one day's plan-business records by connection code and date, either packed
 * or as day-settlement check rows.
 */
using System.Collections.Generic;

using BaseBussiness.Mdl;
using com.calvelia.basebusiness.model;

namespace BaseBussiness.Contract
{
    public interface IPlanBusinessServlet
    {
        List<PlanBusinessMdl> QueryPlanBusinessPacked(string connCode, int year, int month, int day);

        List<DaySettleForCheckMdl> QueryPlanBusinessForSettle(string connCode, int year, int month, int day);
    }
}
