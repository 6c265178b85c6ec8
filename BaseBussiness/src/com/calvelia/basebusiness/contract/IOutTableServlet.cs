using System.Collections.Generic;
using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 冲账查询接口
    /// </summary>
    public interface IOutTableServlet
    {
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        List<OutTableMdl> QueryAll(string connCode);
    }
}
