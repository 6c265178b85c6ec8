/*
 * Contract for the "Const" service. Both methods carry Obsolete with no message, so callers still
 * build but get a warning at each use.
 */
using System;
using System.Collections.Generic;
using com.calvelia.common.model;

namespace com.calvelia.common.contract
{
    [Core.Framework.ServletDescriptor(name = "Const")]
    public interface IConstServlet
    {
        [Core.Framework.MethodDescriptor(Name = "GetConstByType")]
        [Obsolete()]
        List<ConstMdl> GetConstByType(string connCode, string type);

        [Core.Framework.MethodDescriptor(Name = "InsertConst")]
        [Obsolete()]
        int InsertConst(string connCode, string name, string type);
    }
}
