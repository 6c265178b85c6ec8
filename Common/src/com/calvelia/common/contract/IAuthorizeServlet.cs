/*
 * Contract for the service named "Authorized", not "Authorize". It lists the opened authorizations
 * and updates one by id with a string value.
 */
using System.Collections.Generic;
using com.calvelia.core.model;


namespace com.calvelia.common.contract
{
    [Core.Framework.ServletDescriptor(name = "Authorized")]
    public interface IAuthorizeServlet
    {
        [Core.Framework.MethodDescriptor(Name = "QueryAuthorizationOpened")]
        List<AuthorizationMdl> QueryAuthorizationOpened(string connCode);

        [Core.Framework.MethodDescriptor(Name = "UpdateAuthorization")]
        int UpdateAuthorization(string connCode, int id, string value);
    }
}
