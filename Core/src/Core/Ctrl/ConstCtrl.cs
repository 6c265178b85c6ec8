using System.Data;
using Core.Framework;
using MySql.Data.MySqlClient;

namespace Core.Ctrl
{
    /// <summary>
    /// 常量表 const_info
    /// </summary>
    public static class ConstCtrl
    {
        /// <summary>
        /// 某类常量，列 Id、name
        /// </summary>
        public static DataTable QueryConstsByType(string type)
        {
            // Returns only valid constants, in Id order, so callers see a stable order.
            return DBManager.Instance().ExecuteDataSet("SELECT Id, name FROM const_info WHERE type = ?type AND isValid = 1 ORDER BY Id",
                new MySqlParameter("?type", type)).Tables[0];
        }

        public static string GetNameById(int id)
        {
            DataTable dt = DBManager.Instance().ExecuteDataSet("SELECT name FROM const_info WHERE Id = ?id",
                new MySqlParameter("?id", id)).Tables[0];
            // An unknown Id gives an empty string, not null.
            return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
        }
    }

    /// <summary>
    /// 系统参数表 code_value
    /// </summary>
    public static class CodeCtrl
    {
        public static string GetCodeValue(string code)
        {
            DataTable dt = DBManager.Instance().ExecuteDataSet("SELECT value FROM code_value WHERE code = ?code",
                new MySqlParameter("?code", code)).Tables[0];
            // A missing code gives null, which callers can tell apart from an empty value.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        public static int GetCodeValueForInt(string code)
        {
            // Convert.ToInt32 turns a null string into 0, so a missing code reads as 0.
            // Non-numeric text throws FormatException.
            return System.Convert.ToInt32(GetCodeValue(code));
        }
    }

    public static class DBUtil
    {
        /// <summary>
        /// 本连接上最近一次插入的自增 Id
        /// </summary>
        public static int GetLastInsertId()
        {
            // LAST_INSERT_ID is per connection, so this is correct only on the same connection as
            // the insert.
            return System.Convert.ToInt32(DBManager.Instance().ExecuteDataSet("SELECT LAST_INSERT_ID()").Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 命名序列的下一个值（seq 表）
        /// </summary>
        public static int GetNextVal(string sequence)
        {
            DBManager db = DBManager.Instance();
            // The first call for a name inserts 1, and later calls add 1. ON DUPLICATE KEY
            // requires name to be a unique key. LAST_INSERT_ID(expr) stores the new value for this
            // session only; for example, 7 becomes 8 and 8 is returned.
            db.ExecuteNonQuery("INSERT INTO seq (name, value) VALUES (?name, LAST_INSERT_ID(1)) ON DUPLICATE KEY UPDATE value = LAST_INSERT_ID(value + 1)",
                new MySqlParameter("?name", sequence));
            return GetLastInsertId();
        }
    }
}
