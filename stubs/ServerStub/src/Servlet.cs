// Stands in for the application server: the base of every stand-in servlet, holding one
// database connection per call and mapping rows onto the client's model classes.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace ServerStub
{
    public abstract class Servlet : IDisposable
    {
        private MySqlConnection connection;

        protected MySqlConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["dawnbase"].ConnectionString);
                    connection.Open();
                }
                return connection;
            }
        }

        public void Dispose()
        {
            if (connection != null)
                connection.Dispose();
        }

        /// <summary>
        /// Parameters are given as name, value pairs: ("?code", code, "?id", id).
        /// </summary>
        private MySqlCommand Command(string sql, object[] ps)
        {
            MySqlCommand cmd = new MySqlCommand(sql, Connection);
            for (int i = 0; i + 1 < ps.Length; i += 2)
                cmd.Parameters.AddWithValue((string)ps[i], ps[i + 1] ?? DBNull.Value);
            return cmd;
        }

        protected DataTable Query(string sql, params object[] ps)
        {
            DataTable dt = new DataTable();
            using (MySqlCommand cmd = Command(sql, ps))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
                adapter.Fill(dt);
            return dt;
        }

        protected int Execute(string sql, params object[] ps)
        {
            using (MySqlCommand cmd = Command(sql, ps))
                return cmd.ExecuteNonQuery();
        }

        protected object Scalar(string sql, params object[] ps)
        {
            using (MySqlCommand cmd = Command(sql, ps))
            {
                object value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        protected long LastInsertId()
        {
            return Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()"));
        }

        /// <summary>
        /// Runs the work in one transaction, committing only if it returns without throwing.
        /// </summary>
        protected T InTransaction<T>(Func<T> work)
        {
            Execute("START TRANSACTION");
            try
            {
                T result = work();
                Execute("COMMIT");
                return result;
            }
            catch
            {
                Execute("ROLLBACK");
                throw;
            }
        }

        /// <summary>
        /// Maps each row onto a new T: a column fills the property or field whose name is the
        /// same once case and underscores are ignored ("personal_id" fills PersonalId).
        /// </summary>
        protected List<T> Rows<T>(string sql, params object[] ps) where T : new()
        {
            return Map<T>(Query(sql, ps));
        }

        protected T Row<T>(string sql, params object[] ps) where T : class, new()
        {
            return Rows<T>(sql, ps).FirstOrDefault();
        }

        protected static List<T> Map<T>(DataTable dt) where T : new()
        {
            Dictionary<string, MemberInfo> members = new Dictionary<string, MemberInfo>();
            foreach (MemberInfo m in typeof(T).GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if ((m is PropertyInfo && ((PropertyInfo)m).CanWrite) || m is FieldInfo)
                    members[Key(m.Name)] = m;
            }
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (DataColumn c in dt.Columns)
                {
                    MemberInfo m;
                    if (row[c] == DBNull.Value || !members.TryGetValue(Key(c.ColumnName), out m))
                        continue;
                    PropertyInfo p = m as PropertyInfo;
                    Type type = p != null ? p.PropertyType : ((FieldInfo)m).FieldType;
                    object value = ConvertTo(row[c], type);
                    if (p != null)
                        p.SetValue(item, value, null);
                    else
                        ((FieldInfo)m).SetValue(item, value);
                }
                list.Add(item);
            }
            return list;
        }

        private static string Key(string name)
        {
            return name.Replace("_", "").ToLowerInvariant();
        }

        private static object ConvertTo(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
            if (type == typeof(bool))
                return Convert.ToInt32(value) != 0;
            return Convert.ChangeType(value, type);
        }
    }
}
