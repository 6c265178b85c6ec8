/*
 * Contract for the "Role" service. GetRole is exposed under the method name "Get", and
 * EmployeeEditor binds its list to the type combo box by Name and Id.
 */
using System.Collections.Generic;
using com.calvelia.common.model;

namespace Common.contract
{
    [Core.Framework.ServletDescriptor(name = "Role")]
    public interface IRoleServlet
    {
        [Core.Framework.MethodDescriptor(Name = "Insert")]
        int Insert(string connCode, string name);

        [Core.Framework.MethodDescriptor(Name = "Get")]
        List<RoleMdl> GetRole(string connCode);

    }
}
