using System;

namespace Core.Attributes
{
    /// <summary>
    /// 属性对应的表列名
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ColumnAttribute : Attribute
    {
        /// <summary>
        /// The column name is fixed at construction and read-only afterwards.
        /// </summary>
        public ColumnAttribute(string columnName)
        {
            ColumnName = columnName;
        }

        public string ColumnName { get; private set; }
    }

    /// <summary>
    /// Marker attribute with no data; its presence alone flags the member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AutoIncreAttribute : Attribute
    {
    }
}
