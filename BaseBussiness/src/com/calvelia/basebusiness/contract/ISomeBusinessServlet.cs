/*
 * Contract listing business records for display, either by a fuzzy match on name or by
 * second-level subject id.
 */
using System.Collections.Generic;
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;

namespace com.calvelia.basebusiness.contract
{
    public interface ISomeBusinessServlet
    {
        /// <summary>
        /// 根据name模糊查
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<SomeBusinessMdl> QueryForDisplay(string connCode, string name);
        List<SomeBusinessMdl> QueryForDisplayBySecondSubjectId(string connCode, int secondSubjectId);
    }
}
