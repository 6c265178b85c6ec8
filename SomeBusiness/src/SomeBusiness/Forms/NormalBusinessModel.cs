namespace SomeBusiness.Forms
{
    /// <summary>
    /// 现金/转账业务的打印科目编号
    /// </summary>
    public enum NormalBusinessModel
    {
        Cash = 7,
        Transfer = 8
    }

    /// <summary>
    /// 业务对应的二级科目编号
    /// </summary>
    public enum NormalBusinessAccountModel
    {
        LongTermInvesType = 180
    }
}
