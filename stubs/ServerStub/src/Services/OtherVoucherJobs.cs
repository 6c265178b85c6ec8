// Stands in for the application server: the stock of blank vouchers (share certificates,
// passbooks, time-deposit slips). States as the voucher screens use them: 23 unused (in stock),
// 26 issued to an operator, 24 in use, 25 voided.
using System.Collections.Generic;
using System.Linq;
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;

namespace ServerStub.Services
{
    public partial class VoucherServlet
    {
        private static string Result(int code, string msg)
        {
            return new System.Xml.Linq.XElement("result", new System.Xml.Linq.XElement("code", code), new System.Xml.Linq.XElement("msg", msg)).ToString();
        }

        /// <summary>
        /// Numbers among codes that are already in stock, or null when none is.
        /// </summary>
        private string Duplicates(string[] codes)
        {
            List<object> ps = new List<object>();
            string names = string.Join(", ", codes.Select((c, i) => { ps.Add("?c" + i); ps.Add(c); return "?c" + i; }));
            List<string> found = Query("SELECT code FROM voucher WHERE code IN (" + names + ") ORDER BY code", ps.ToArray())
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
            return found.Count == 0 ? null : "凭证编号已存在: " + string.Join(",", found);
        }

        private void Stock(string[] codes, int kind, string operCode, double price)
        {
            foreach (string code in codes)
                Execute("INSERT INTO voucher (code, kind, state, price, buy_time, buy_oper_code) VALUES (?c, ?k, 23, ?p, NOW(), ?o)",
                    "?c", code, "?k", kind, "?p", price, "?o", operCode);
        }

        /// <summary>
        /// Books blank vouchers into stock without payment; refused (code -1) if a number exists.
        /// </summary>
        public string InsertVoucherwithoutMoney(string connCode, string[] codes, int kind, string name, string abstractMemo, string operCode, double price)
        {
            string dup = Duplicates(codes);
            if (dup != null)
                return Result(-1, dup);
            InTransaction(() =>
            {
                Stock(codes, kind, operCode, price);
                return 0;
            });
            return Result(codes.Length, name);
        }

        /// <summary>
        /// Buys blank vouchers: stocks them and posts Dr the expense subject / Cr cash or bank.
        /// </summary>
        public string InsertVoucherWithCashBox(string connCode, string[] codes, int kind, string name, string abstractMemo, string operCode, double money,
            int borrowSecondSubjectId, CashParam cashParam, string paperNo, int businessNum, double price)
        {
            string dup = Duplicates(codes);
            if (dup != null)
                return Result(-1, dup);
            LendingBook.Post(Connection, name, abstractMemo, operCode, paperNo, businessNum, money, l =>
            {
                Stock(codes, kind, operCode, price);
                l.Borrow(borrowSecondSubjectId, money);
                l.Money(cashParam, money, false);
            });
            return Result(codes.Length, name);
        }

        /// <summary>
        /// Issues vouchers in stock, codes[i] to operCodes[i]. All or nothing: the count of codes
        /// that can be issued is returned, and nothing changes unless that is all of them.
        /// </summary>
        public int GetVouchersPrepared(string connCode, string[] codes, string[] operCodes)
        {
            return Move(codes, operCodes, 23);
        }

        /// <summary>
        /// Moves issued vouchers to another operator, all or nothing as above.
        /// </summary>
        public int GiveVouchersTo(string connCode, string[] codes, string[] operCodes)
        {
            return Move(codes, operCodes, 26);
        }

        private int Move(string[] codes, string[] operCodes, int state)
        {
            return InTransaction(() =>
            {
                int ready = codes.Count(c => System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM voucher WHERE code = ?c AND state = ?s FOR UPDATE", "?c", c, "?s", state)) == 1);
                if (ready != codes.Length)
                    return ready;
                for (int i = 0; i < codes.Length; i++)
                    Execute("UPDATE voucher SET state = 26, get_oper_code = ?o, get_time = NOW() WHERE code = ?c", "?o", operCodes[i], "?c", codes[i]);
                return ready;
            });
        }

        public List<VoucherMdl> QueryVoucherByStateAndKindAndGetOperCode(string connCode, int state, int kind, string getOperCode)
        {
            return Rows<VoucherMdl>("SELECT v.code, v.state AS stat, cs.name AS stat_name, v.kind, ck.name AS kind_name, v.buy_time, v.buy_oper_code, "
                + "v.get_time, v.get_oper_code, v.use_time, v.use_oper_code FROM voucher v LEFT JOIN const_info cs ON cs.Id = v.state "
                + "LEFT JOIN const_info ck ON ck.Id = v.kind WHERE v.state = ?s AND v.kind = ?k AND v.get_oper_code = ?o ORDER BY v.code",
                "?s", state, "?k", kind, "?o", getOperCode);
        }

        /// <summary>
        /// Voids voucher cardNo of the given kind; 0 when there is none or it is void already.
        /// </summary>
        public int StopAnyVoucher(string connCode, string operCode, string cardNo, int type)
        {
            return Execute("UPDATE voucher SET state = 25 WHERE code = ?c AND kind = ?k AND state <> 25", "?c", cardNo, "?k", type);
        }
    }
}
