/*
 * Contract for principal dealings. Two queries return borrow or lend figures grouped by
 * first-level subject for a set of ids. CarryOver posts a carry-over from subject-id arrays,
 * amount arrays, an operator code and borrow and lend totals.
 */
using System.Collections.Generic;

using com.calvelia.core.model;
using com.calvelia.common.model;
using com.calvelia.manual.model;
using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 处理本金发放、本金调销、调息等服务接口
    /// </summary>
    public interface IDealServlet
    {
        List<DealMdl> QueryBorrowGroupByFirstSubjectId(string connCode, int[] Ids);

        List<DealMdl> QueryLendGroupByFirstSubjectId(string connCode, int[] Ids);

        int CarryOver(string connCode, int[] borrowSSIds, double[] borrows, int[] lendSSIds, double[] lends, string operCode, double borrow, double lend);
        
    }
}
