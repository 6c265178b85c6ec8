/*
 * Gives four names to two values: two share 7 and two share 8.
 */
namespace SomeBusiness.Forms
{
    /// <summary>
    /// 现金/非现金付出凭证的打印科目编号
    /// </summary>
    public enum PrintRule
    {
        提取费用_现金 = 7,
        提取费用_非现金 = 8,
        其他应付款导致现金支出 = 7,
        其他应付款导致非现金支出 = 8
    }
}
