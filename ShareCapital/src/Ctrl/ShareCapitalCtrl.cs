/*
 * Static wrappers around the service registered as "ShareCapital": each call looks the service up
 * again, adds the current Session.ConnCode, and converts or forwards its answer, so no state is
 * kept between calls.
 */
using Core.Framework;
using System;
using com.calvelia.sharecapital.contract;
using Convert = System.Convert;

namespace ShareCapital.Ctrl
{
    public class ShareCapitalCtrl
    {
        public static Decimal GetRemainMoneyByPersonalId(String personalId)
        {
            Decimal money = 0;
            IShareCapitalServlet daylightSvr = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital");
            // Same lookup as GetRemainMoneyByAccountNo; only the identifier passed differs.
            money = Convert.ToDecimal(daylightSvr.GetRemainMoneyByPersonalId(Session.ConnCode, personalId));
            return money;
        }

        public static Decimal GetRemainMoneyByAccountNo(String accountNo)
        {
            Decimal money = 0;
            IShareCapitalServlet daylightSvr = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital");
            money = Convert.ToDecimal(daylightSvr.GetRemainMoneyByAccountNo(Session.ConnCode, accountNo));
            return money;
        }

        public static int LoseShareCapital(String code, String personalId, String password, String accountNo)
        {
            IShareCapitalServlet daylightSvr = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital");
            // Session.OperCode fills two argument slots, and the password is sent only after
            // Encrypt.DesEncrypt with a key from KeyUtil.GetOneKey; the service's int comes back
            // unchanged.
            return daylightSvr.LoseShareCapital(Session.ConnCode, code, Session.OperCode, personalId, Session.OperCode, Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()), accountNo);
        }

    }
}
