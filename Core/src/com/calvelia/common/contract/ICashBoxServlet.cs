using System.Collections.Generic;
using com.calvelia.common.model;

namespace com.calvelia.common.contract
{
    /// <summary>
    /// In addCashBox, updateCashBox and executeCashBox, speciesTypes, holders, nums and isNew are
    /// read by index, one entry per index, so they are expected to have the same length.
    /// </summary>
    [Core.Framework.ServletDescriptor(name = "CashBox")]
    public interface ICashBoxServlet
    {

        [Core.Framework.MethodDescriptor(Name = "QueryCashBox")]
        List<CashBoxMdl> QueryCashBox(string connCode);

        [Core.Framework.MethodDescriptor(Name = "QueryCashBoxByOperCode")]
        List<CashBoxMdl> QueryCashBoxByOperCode(string connCode, string holder);

        /// <summary>
        /// 添加零钞箱配置信息
        /// </summary>
        /// <param name="speciesTypes"></param>
        /// <param name="holders"></param>
        /// <param name="nums"></param>
        /// <returns>-1：零钞箱配置添加失败;大于 0：零钞箱配置添加成功</returns>
        [Core.Framework.MethodDescriptor(Name = "addCashBox")]
        int addCashBox(string connCode, int[] speciesTypes, string[] holders, int[] nums);

        /// <summary>
        /// 更新零钞箱配置信息
        /// </summary>
        /// <param name="speciesTypes"></param>
        /// <param name="holders"></param>
        /// <param name="nums"></param>
        /// <returns>-1：零钞箱配置更新失败;大于 0：零钞箱配置更新成功</returns>
        [Core.Framework.MethodDescriptor(Name = "updateCashBox")]
        int updateCashBox(string connCode, int[] speciesTypes, string[] holders, int[] nums);

        /// <summary>
        /// 执行零钞箱配置信息，根据isNew来判断
        /// </summary>
        /// <param name="speciesTypes"></param>
        /// <param name="holders"></param>
        /// <param name="nums"></param>
        /// <returns>-1：零钞箱配置添加失败;大于 0：零钞箱配置添加成功</returns>
        [Core.Framework.MethodDescriptor(Name = "executeCashBox")]
        int executeCashBox(string connCode, int[] speciesTypes, string[] holders, int[] nums, bool[] isNew);

    }
}
