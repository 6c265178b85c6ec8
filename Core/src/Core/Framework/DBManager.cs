using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

namespace Core.Framework
{
    /// <summary>
    /// 客户端直连数据库：全程共用一个连接，事务也在这一连接上。
    /// </summary>
    public class DBManager
    {
        private static DBManager instance;
        private readonly MySqlConnection connection;
        private MySqlTransaction transaction;

        private DBManager()
        {
            connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["dawnbase"].ConnectionString);
        }

        public static DBManager Instance()
        {
            if (instance == null)
                instance = new DBManager();
            return instance;
        }

        private MySqlCommand Command(string sql, MySqlParameter[] ps)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            MySqlCommand cmd = new MySqlCommand(sql, connection, transaction);
            if (ps != null)
                cmd.Parameters.AddRange(ps);
            return cmd;
        }

        public DataSet ExecuteDataSet(string sql, params MySqlParameter[] ps)
        {
            DataSet ds = new DataSet();
            using (MySqlCommand cmd = Command(sql, ps))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        public int ExecuteNonQuery(string sql, params MySqlParameter[] ps)
        {
            using (MySqlCommand cmd = Command(sql, ps))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public void BeginTrans()
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public void CommitTrans()
        {
            transaction.Commit();
            transaction = null;
        }

        public void RollbackTrans()
        {
            if (transaction != null)
                transaction.Rollback();
            transaction = null;
        }
    }
}
