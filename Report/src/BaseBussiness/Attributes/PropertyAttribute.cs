/*
 * Defines an attribute, allowed only on properties, that carries a caption, an optional format,
 * and settable decimal digits and statistics and visibility flags.
 */
using System;

namespace BaseBussiness.Attributes
{
    /// <summary>
    /// 报表列的标题、格式、小数位数、是否统计、是否显示
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttribute : Attribute
    {
        public PropertyAttribute(string caption)
        {
            Caption = caption;
        }

        public PropertyAttribute(string caption, string format)
        {
            Caption = caption;
            Format = format;
        }

        public string Caption { get; private set; }

        public string Format { get; private set; }

        /// <summary>
        /// Neither constructor sets this or the two flags below, so they stay 0 and false unless
        /// named in the attribute usage.
        /// </summary>
        public int DecimalDigits { get; set; }

        public bool IfStatistics { get; set; }

        public bool IfVisible { get; set; }
    }
}
