/*
 * Contract for the "OperBusinessNum" service. It returns operator business-number records either
 * all at once or limited to a start and end time given as strings.
 */
using System.Collections.Generic;
using com.calvelia.common.model;

namespace com.calvelia.common.contract
{
    [Core.Framework.ServletDescriptor(name = "OperBusinessNum")]
    public interface IOperBusinessNumServlet
    {
        [Core.Framework.MethodDescriptor(Name = "QueryOperBusinessNums")]
        List<OperBusinessNumMdl> QueryOperBusinessNums(string connCode);

        [Core.Framework.MethodDescriptor(Name = "QueryOperBusinessNumsByTime")]
        List<OperBusinessNumMdl> QueryOperBusinessNumsByTime(string connCode, string startTime, string endTime);
    }
}
