/*
 * Thin static wrappers over the "Account" service obtained from ServiceUtil. Each service call
 * passes Session.ConnCode first, and the two write calls DES-encrypt the plain password with
 * KeyUtil.GetOneKey() before sending it. The two obsolete GetAccount overloads instead run
 * parameterized SQL through DBManager and return the first table of the result.
 */
using System.Collections.Generic;
using Core.Framework;
using com.calvelia.account.contract;
using com.calvelia.account.model;
using MySql.Data.MySqlClient;
using System.Data;
using System;

namespace Account.Ctrl
{
    public class AccountCtrl
    {
        public static int MakeAccount(string code, string getOperCode, string personalId, string useOperCode, string password)
        {
            // The password is forwarded only in encrypted form, and encryption happens here, so
            // callers pass plain text.
            int result = ServiceUtil.GetService<IAccountServlet>("Account").MakeAccount(Session.ConnCode, code, getOperCode, personalId, useOperCode, Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()));

            return result;
        }

        [Obsolete("QueryAccountByAccountNo")]
        public static DataTable GetAccount(string accountNo)
        {
            // ?account_no is a MySQL named parameter bound below, so accountNo is never spliced
            // into the SQL text.
            string cql = @"SELECT * FROM account t WHERE t.account_no = ?account_no";

            MySqlParameter[] pParameters = new MySqlParameter[] 
            {
                new MySqlParameter("?account_no",accountNo)
            };

            return DBManager.Instance().ExecuteDataSet(cql, pParameters).Tables[0];
        }
        public static List<AccountMdl> QueryAccountByAccountNo(string accountNo)
        {
            // Replacement for GetAccount(string): the same lookup goes through the service and
            // returns typed models instead of a DataTable.
            return ServiceUtil.GetService<IAccountServlet>("Account").QueryAccountByAccountNo(Session.ConnCode, accountNo);
        }
        [Obsolete("QueryAccountByAccountTypeAndPersonalId")]
        public static DataTable GetAccount(int accountType,string personalId)
        {
            string cql = @"SELECT * FROM account t WHERE t.`type` = ?type AND t.`personal_id` = ?personal_id";

            MySqlParameter[] pParameters = new MySqlParameter[] 
            {
                new MySqlParameter("?type",accountType),
                new MySqlParameter("?personal_id",personalId)
            };

            return DBManager.Instance().ExecuteDataSet(cql, pParameters).Tables[0];
        }
        public static List<AccountMdl> QueryAccountByAccountTypeAndPersonalId(int accountType,string personalId)
        {
            return ServiceUtil.GetService<IAccountServlet>("Account").QueryAccountByAccountTypeAndPersonalId(Session.ConnCode, accountType, personalId);
        }

        public static int UpdateAccount(string code, string personalId, string useOperCode, string password, string accountNo,int type)
        {
            // Calls the service's LoseAcount and inserts Session.OperCode as the acting operator
            // between code and personalId; accountNo and type pass through unchanged.
            int result = ServiceUtil.GetService<IAccountServlet>("Account").LoseAcount(Session.ConnCode, code,Session.OperCode,personalId,useOperCode, Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()), accountNo,type);

            return result;
        }
    }
}
