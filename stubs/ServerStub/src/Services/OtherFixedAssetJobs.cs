// Stands in for the application server: buying, depreciating and disposing of fixed assets, and
// the asset list the depreciation/disposal screen picks from.
using System.Collections.Generic;
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;

namespace ServerStub.Services
{
    [Service("FixedAccet")]
    public partial class FixedAccetServlet : Servlet
    {
        public List<FixedAccetsMdl> QueryFixedAccet(string connCode)
        {
            return Rows<FixedAccetsMdl>("SELECT a.Id AS Id1, a.code, a.name, a.abstract_memo, a.money, a.age_limit, a.deal_money, a.sale_money AS sale_momey, "
                + "a.creat_time, a.creat_oper_code, a.second_subject_id, s.name AS second_subject_name, a.drop_time, a.drop_oper_code, a.memo, "
                + "a.is_clean, a.paper_no, a.event_id, a.isValid FROM fixed_accet a LEFT JOIN second_subject s ON s.Id = a.second_subject_id "
                + "WHERE a.isValid = 1 ORDER BY a.code");
        }

        /// <summary>
        /// Registers asset fixedNo and posts Dr the asset subject / Cr cash or bank. A number already
        /// used is refused.
        /// </summary>
        public int BuyFixedAccet(string connCode, int secondSubjectId, int ageLimit, string operCode, double money, string fixedNo, string memo, CashParam cashParam, string paperNo, string abstractMemo, int businessNum)
        {
            if (System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fixed_accet WHERE code = ?c", "?c", fixedNo)) > 0)
                return -1;
            return InTransaction(() =>
            {
                LendingBook l = LendingBook.Open(Connection, "购入固定资产", abstractMemo, operCode, paperNo, businessNum, money, "fixed_accet");
                Execute("INSERT INTO fixed_accet (code, name, abstract_memo, money, age_limit, second_subject_id, memo, creat_time, creat_oper_code, paper_no, event_id) "
                    + "SELECT ?c, name, ?a, ?m, ?age, Id, ?memo, NOW(), ?o, ?p, ?e FROM second_subject WHERE Id = ?s",
                    "?c", fixedNo, "?a", abstractMemo, "?m", money, "?age", ageLimit, "?memo", memo, "?o", operCode, "?p", paperNo, "?e", l.EventId, "?s", secondSubjectId);
                l.Borrow(secondSubjectId, money, fixedNo);
                l.Money(cashParam, money, false);
                return l.EventId;
            });
        }

        /// <summary>
        /// Depreciates asset fixedNo: Dr 41 折旧费 / Cr 39 累计折旧. Refused for a disposed asset or
        /// beyond its cost.
        /// </summary>
        public int DealFixedAccet(string connCode, string operCode, double money, string fixedNo, string abstractMemo, string paperNum, int businessNum)
        {
            return InTransaction(() =>
            {
                if (Execute("UPDATE fixed_accet SET deal_money = deal_money + ?m WHERE code = ?c AND is_clean = 0 AND deal_money + ?m <= money", "?m", money, "?c", fixedNo) != 1)
                    return -1;
                LendingBook l = LendingBook.Open(Connection, "固定资产折旧", abstractMemo, operCode, paperNum, businessNum, money, "fixed_accet");
                l.Borrow(41, money, fixedNo);
                l.Lend(39, money, fixedNo);
                return l.EventId;
            });
        }

        /// <summary>
        /// Disposes of asset fixedNo with the client's figures: Dr 39 the depreciation (old) and Dr
        /// cash or bank the sale price, Cr the asset subject its cost, Cr 313 the tax, and the gain
        /// (sale - tax - (money - old), negative for a loss) to 323 其他营业外收入.
        /// </summary>
        public int ClearFixedAccet(string connCode, double money, double old, double sale, double souldTax, string FixedNo, string operCode, CashParam cashParam, string paperNo, string abstractMemo, int secondSubjectId)
        {
            return InTransaction(() =>
            {
                if (Execute("UPDATE fixed_accet SET is_clean = 1, sale_money = ?s, drop_time = NOW(), drop_oper_code = ?o WHERE code = ?c AND is_clean = 0",
                    "?s", sale, "?o", operCode, "?c", FixedNo) != 1)
                    return -1;
                // The client sends no business number: the next one after the slip's is stored.
                int businessNum = System.Convert.ToInt32(Scalar("SELECT IFNULL(MAX(business_num), 0) + 1 FROM oper_business_num WHERE oper_code = ?o AND business_date = CURDATE()", "?o", operCode));
                LendingBook l = LendingBook.Open(Connection, "固定资产清理", abstractMemo, operCode, paperNo, businessNum, sale, "fixed_accet");
                if (old != 0)
                    l.Borrow(39, old, FixedNo);
                l.Money(cashParam, sale, true);
                l.Lend(secondSubjectId, money, FixedNo);
                if (souldTax != 0)
                    l.Lend(313, souldTax);
                double gain = sale - souldTax - (money - old);
                if (gain != 0)
                    l.Lend(323, gain, FixedNo);
                return l.EventId;
            });
        }
    }
}
