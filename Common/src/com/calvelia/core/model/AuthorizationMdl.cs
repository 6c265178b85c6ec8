namespace com.calvelia.core.model
{
    /// <summary>
    /// 授权项：Id 为常量编号，Value 为额度文本
    /// </summary>
    public class AuthorizationMdl
    {
        private int id;
        private string value;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Value
        {
            // this.value names the field, because a bare value inside the setter is the incoming
            // argument.
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
