/*
 * Two matching contracts for first-level and second-level subject renames. Session.Load calls each
 * QueryForLoad with ConnCode and caches the result for its rename lookups.
 */
using System.Collections.Generic;
using com.calvelia.core.model;

namespace com.calvelia.core.contract
{
    public interface IFirstSubjectRenameServlet
    {
        int AddRenameForId(string connCode, int id, string newName);

        List<FirstSubjectRenameMdl> QueryForLoad(string connCode);
    }

    public interface ISecondSubjectRenameServlet
    {
        int AddRenameForId(string connCode, int id, string newName);

        List<SecondSubjectRenameMdl> QueryForLoad(string connCode);
    }
}
