namespace Core.Enums
{
    /// <summary>
    /// 凭证打印规则编号
    /// </summary>
    public enum PrintMessageLitType
    {
        Current_Out = 13
    }
}
