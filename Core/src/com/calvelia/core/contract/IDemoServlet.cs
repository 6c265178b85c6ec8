/*
 * Declares create, read, update and delete calls for DemoMdl rows, all scoped by connection code.
 * Updates and deletes identify the row by id.
 */
using System.Collections.Generic;
using com.calvelia.core.model;

namespace com.calvelia.core.contract
{
    public interface IDemoServlet
    {
        List<DemoMdl> QueryDemoForDisplay(string connCode);

        int AddDemo(string connCode, string demoString, string demoTime, double demoDouble, bool demoBoolean, int demoInt);

        int UpdateOneDemo(string connCode, string demoString, string demoTime, double demoDouble, bool demoBoolean, int demoInt, int id);

        int DeleteOneDemo(string connCode, int id);
    }
}
