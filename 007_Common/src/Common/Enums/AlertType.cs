namespace Common.Enums
{
    public enum AlertType
    {
        Sucess,
        Error,
        Alert
    }
}
