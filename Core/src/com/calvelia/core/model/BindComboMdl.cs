/*
 * A combo-box item, held as a text and value pair of strings.
 */
namespace com.calvelia.core.model
{
    /// <summary>
    /// 下拉框的一项（显示文字，取值）
    /// </summary>
    public class BindComboMdl
    {
        private string text;
        private string value;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public string Value
        {
            get { return this.value; }
            // this. is required here, because a bare value means the setter's implicit parameter.
            set { this.value = value; }
        }
    }
}
