/*
 * Contract for the "Event" service, which returns events for display between start and end bounds
 * given as strings.
 */
using System.Collections.Generic;
using com.calvelia.common.model;

namespace com.calvelia.common.contract
{
    [Core.Framework.ServletDescriptor(name = "Event")]
    public interface IEventServlet
    {
        [Core.Framework.MethodDescriptor(Name = "QueryForDisplay")]
        List<EventMdl> QueryForDisplay(string connCode,string start, string end);
    }
}
