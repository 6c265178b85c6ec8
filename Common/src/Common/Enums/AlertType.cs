/*
 * Kinds of alert, with members named in English and Chinese.
 */
namespace Common.Enums
{
    public enum AlertType
    {
        Sucess,
        Error,
        Alert,
        错误,
        正常
    }
}
