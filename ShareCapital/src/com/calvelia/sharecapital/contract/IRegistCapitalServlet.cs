/*
 * Declares two calls keyed by a connection code: Insert takes an amount, an operator code and a
 * CashParam and returns an int, and QueryRegistCapital returns JournalAccountMdl rows.
 */
using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.account.model;
using com.calvelia.basebusiness.model;

namespace com.calvelia.sharecapital.contract
{
    public interface IRegistCapitalServlet
    {
        int Insert(string connCode, double money, string operCode, CashParam cashParam);

        List<JournalAccountMdl> QueryRegistCapital(string connCode);
    }
}
