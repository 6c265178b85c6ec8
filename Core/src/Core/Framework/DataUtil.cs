using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Core.Framework
{
    public static class Clone
    {
        /// <summary>
        /// 深拷贝（对象须可序列化）
        /// </summary>
        public static T ObjClone<T>(this T obj)
        {
            if (obj == null)
                return default(T);
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                formatter.Serialize(ms, obj);
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }
    }

    public static class DataTableUtil
    {
        /// <summary>
        /// 按筛选条件取出的新表（副本）
        /// </summary>
        public static DataTable GetNewDataTable(DataTable source, string rowFilter)
        {
            DataTable result = source.Clone();
            foreach (DataRow row in source.Select(rowFilter))
                result.ImportRow(row);
            return result;
        }

        /// <summary>
        /// 合并同结构的表
        /// </summary>
        public static DataTable GetDataTable(params DataTable[] tables)
        {
            DataTable result = null;
            foreach (DataTable table in tables)
            {
                if (table == null)
                    continue;
                if (result == null)
                    result = table.Clone();
                foreach (DataRow row in table.Rows)
                    result.ImportRow(row);
            }
            return result;
        }

        /// <summary>
        /// 每个公共属性一列，每个元素一行
        /// </summary>
        public static DataTable ToDataTable<T>(IList<T> list)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor p in props)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            if (list != null)
            {
                foreach (T item in list)
                {
                    DataRow row = table.NewRow();
                    foreach (PropertyDescriptor p in props)
                        row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }

    public static class DateUtil
    {
        public static DateTime ToDate(this DateTime d)
        {
            return d.Date;
        }

        public static DateTime DayAfter(this DateTime d)
        {
            return d.AddDays(1);
        }

        public static DateTime DayBefore(this DateTime d)
        {
            return d.AddDays(-1);
        }

        public static DateTime MonthAfter(this DateTime d, int months)
        {
            return d.AddMonths(months);
        }

        public static DateTime YearBefore(DateTime d)
        {
            return d.AddYears(-1);
        }

        public static bool IsBefore(DateTime a, DateTime b)
        {
            return a < b;
        }

        public static bool IsLater(this DateTime a, DateTime b)
        {
            return a > b;
        }

        public static bool IsEqual(DateTime a, DateTime b)
        {
            return a.Date == b.Date;
        }

        public static bool IsLeapYear(int year)
        {
            return DateTime.IsLeapYear(year);
        }

        /// <summary>
        /// start 当天至 end 当天的每一天（首尾都算）
        /// </summary>
        public static List<DateTime> GetDaysByNoHours(DateTime start, DateTime end)
        {
            List<DateTime> days = new List<DateTime>();
            for (DateTime d = start.Date; d <= end.Date; d = d.AddDays(1))
                days.Add(d);
            return days;
        }

        /// <summary>
        /// 把若干天合并成连续区间，依次给出每段的起日与止日（首尾都在段内，与 GetDaysByNoHours 相配）
        /// </summary>
        public static List<DateTime> GetRangeOfDateByNoHours(List<DateTime> days)
        {
            List<DateTime> range = new List<DateTime>();
            for (int i = 0; i < days.Count; i++)
            {
                if (i == 0 || days[i].Date != days[i - 1].Date.AddDays(1))
                {
                    if (i > 0)
                        range.Add(days[i - 1].Date);
                    range.Add(days[i].Date);
                }
            }
            if (days.Count > 0)
                range.Add(days[days.Count - 1].Date);
            return range;
        }

        public static int DateDiffForDay(DateTime a, DateTime b)
        {
            return (b.Date - a.Date).Days;
        }
    }
}
