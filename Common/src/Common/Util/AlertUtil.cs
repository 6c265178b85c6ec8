/*
 * Maps an alert type to a background color.
 */
using System.Drawing;
using Common.Enums;

namespace Common.Util
{
    public static class AlertUtil
    {
        /// <summary>
        /// 提示类型对应的底色
        /// </summary>
        public static Color GetColor(AlertType type)
        {
            // Sucess and 正常 give light green, Error and 错误 give light coral, and any other value
            // gives khaki.
            switch (type)
            {
                case AlertType.Sucess:
                case AlertType.正常:
                    return Color.LightGreen;
                case AlertType.Error:
                case AlertType.错误:
                    return Color.LightCoral;
                default:
                    return Color.Khaki;
            }
        }
    }
}
