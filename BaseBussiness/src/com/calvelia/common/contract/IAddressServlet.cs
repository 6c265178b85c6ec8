using System.Collections.Generic;
using com.calvelia.core.model;
using com.calvelia.common.model;

namespace com.calvelia.common.contract
{
    /// <summary>
    /// 地址服务接口
    /// </summary>
    public interface IAddressServlet
    {
        /// <summary>
        /// 增加地址
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        int AddAddress(string connCode, string name);

        /// <summary>
        /// 供combo加载的地址列表0~2条数据
        /// </summary>
        /// <returns></returns>
        List<BindComboMdl> QueryAddress(string connCode);

        /// <summary>
        /// Returns full AddressMdl rows, unlike QueryAddress, which returns combo bindings.
        /// </summary>
        List<AddressMdl> QueryAddressForDisplay(string connCode);

        /// <summary>
        /// Stops an address by its numeric Id; adding goes by name only.
        /// </summary>
        int StopAddress(string connCode, int Id);
    }
}
