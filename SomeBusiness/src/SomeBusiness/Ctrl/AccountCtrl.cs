/*
 * Creates and numbers rows in account_base through DBManager, using parameterized MySQL
 * statements. MakeAccount inserts a row with Add and takes the new row's id. It then writes back
 * an account number made of the AccountType name plus that id, using the first Update overload,
 * which finds the row by personal id, card number and type. GetAccountNo reads account_no from the
 * account table. The second Update overload changes the card number of a valid row found by
 * account number and type.
 */
using System;
using MySql.Data.MySqlClient;
using Core.Framework;
using SomeBusiness.Forms;
using Core.Ctrl;

namespace SomeBusiness.Ctrl
{
    public class AccountCtrl
    {
        [Obsolete]
        public static int MakeAccount(string personalId, string cardNo, int type, AccountType aType)
        {
            // Add gives -1 when the insert reports a negative count, which is turned into an
            // exception here; otherwise it gives the inserted row's id.
            int id = Add(personalId, cardNo, type, Session.OperCode);
            if (id < 0)
            {
                throw new Exception("创建出错");
            }

            string typeString = aType.ToString();
            // The id is zero-padded to ten digits, so id 42 becomes "0000000042" and is appended
            // to the enum member's name.
            string num = id.ToString().PadLeft(10, '0');
            // The result is the number of rows that Update changed, not the new id. Every valid
            // row that matches the three keys receives the same number.
            return Update(personalId, cardNo, type, typeString + num);
        }

        [Obsolete]
        public static int Add(string personalId, string cardNo, int type, string createOperCode)
        {
            string sql = @"insert into account_base (
                            personal_id, 
                            card_no,
                            type,
                            create_time,
                            create_oper_code
                            ) values (
                            ?personal_id, 
                            ?card_no, 
                            ?type,
                            now(),
                            ?create_oper_code)";

            MySqlParameter[] parameters = new MySqlParameter[] 
                {
                    new MySqlParameter("?personal_id", personalId),
                    new MySqlParameter("?card_no", cardNo),
                    new MySqlParameter("?type", type),
                    new MySqlParameter("?create_oper_code", createOperCode),
                };

            int ret = DBManager.Instance().ExecuteNonQuery(sql, parameters);

            if (ret >= 0)
            {
                // The id comes from DBUtil.GetLastInsertId only after a non-negative affected
                // count.
                return DBUtil.GetLastInsertId();
            }
            else
            {
                return -1;
            }
        }

        [Obsolete]
        public static string GetAccountNo(string personalId, string cardNo, int type)
        {
            string sql = @"SELECT account_no FROM account t WHERE personal_id = ?personal_id and card_no = ?card_no and type = ?type";

            MySqlParameter[] parameters = new MySqlParameter[] 
                {
                    new MySqlParameter("?personal_id", personalId),
                    new MySqlParameter("?card_no", cardNo),
                    new MySqlParameter("?type", type),
                };

            // Takes the first column of the first row. If nothing matches, Rows[0] throws
            // IndexOutOfRangeException instead of returning an empty value.
            return DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0].Rows[0][0].ToString();

        }

        [Obsolete]
        public static int Update(string personalId, string cardNo, int type, string accountNo)
        {
            // Only rows with isValid = true are changed. The affected-row count is returned
            // unchanged to the caller.
            string sql = @"UPDATE account_base set
                            account_no = ?account_no
                            where
                            isValid = true and
                            personal_id = ?personal_Id and
                            card_no = ?card_no and
                            type = ?type";

            MySqlParameter[] parameters = new MySqlParameter[] 
                {
                    new MySqlParameter("?account_no", accountNo),
                    new MySqlParameter("?personal_Id", personalId),
                    new MySqlParameter("?card_no", cardNo),
                    new MySqlParameter("?type", type),
                };

            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }

        [Obsolete]
        public static int Update(string cardNo, string accountNo, int type)
        {
            // Unlike the other overload, this one keys on account_no and type and rewrites
            // card_no.
            string sql = @"UPDATE account_base set
                            card_no = ?card_no
                            where
                            isValid = true and
                            account_no = ?account_no and
                            type = ?type";

            MySqlParameter[] parameters = new MySqlParameter[] 
                {
                    new MySqlParameter("?card_no", cardNo),
                    new MySqlParameter("?account_no", accountNo),
                    new MySqlParameter("?type", type),
                };

            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }
    }
}
