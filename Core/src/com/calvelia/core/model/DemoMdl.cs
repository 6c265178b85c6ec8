namespace com.calvelia.core.model
{
    /// <summary>
    /// 增删改查样例的行
    /// </summary>
    public class DemoMdl
    {
    }
}
