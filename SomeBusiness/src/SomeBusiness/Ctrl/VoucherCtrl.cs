/*
 * Covers voucher operations. Most are thin wrappers that resolve a named service through
 * ServiceUtil and pass Session.ConnCode. The others are direct SQL against the voucher table
 * through DBManager. Every password is run through Encrypt.DesEncrypt with KeyUtil.GetOneKey
 * before it reaches a service or query. The print helpers form a pair: QueryNotPrintRows reads an
 * account's rows with isPrint false, and UpdatePrintStateTrue flags that account's unprinted rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Core.Framework;
using BaseBussiness.Ctrl;
using com.calvelia.core.contract;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using com.calvelia.core.model;
using Convert = System.Convert;

namespace SomeBusiness.Ctrl
{
    /// <summary>
    /// 凭证控制器
    /// </summary>
    public class VoucherCtrl
    {
        /// <summary>
        /// 系统日常录入凭证
        /// </summary>
        /// <param name="name">凭证名称</param>
        /// <param name="abstractMemo">备注</param>
        /// <param name="money">金额</param>
        /// <param name="secondSubjectId">录入二级科目Id</param>
        /// <param name="secondSubjectIds">科目组Id</param>
        /// <param name="secondSubjectNames">科目组名称</param>
        /// <param name="borrows">借方金额</param>
        /// <param name="lends">贷方金额</param>
        /// <param name="codes">编码组</param>
        /// <param name="buyOperCode">商家会员编码</param>
        /// <param name="kind">种类</param>
        /// <returns>影响行数</returns>
        public static int AddVouchers(string name, string abstractMemo, decimal money, string create_oper_code, int secondSubjectId, int[] secondSubjectIds, string[] secondSubjectNames,
            decimal[] borrows, decimal[] lends, string[] codes, int kind, string buyOperCode, string[] extends, string extend)
        {
            string operCode = Session.OperCode;

            // Copies the decimal amounts into double arrays of the same length. A double cannot
            // hold every decimal exactly, so for example 0.1m becomes the nearest binary value.
            double[] doubleBorrows = new double[borrows.Length];
            double[] doubleLends = new double[lends.Length];
            for (int i = 0; i < borrows.Length; i++)
            {
                doubleBorrows[i] = Convert.ToDouble(borrows[i]);
            }

            for (int i = 0; i < lends.Length; i++)
            {
                doubleLends[i] = Convert.ToDouble(lends[i]);
            }

            // The lookup arrays below are sized from secondSubjectIds, so a null group throws
            // here.
            int secondSubjectCount = secondSubjectIds.Length;

            // 录入科目名称
            string secondSubjectName_ = SecondSubjectCtrl.GetSecondSubjectNameById(secondSubjectId);

            // 科目一级科目名称
            int[] firstSubjectIds = new int[secondSubjectCount];
            string[] firstSubjectNames = new string[secondSubjectCount];
            // Makes one lookup pair per id: the second-level row gives first_subject_id, and that
            // first-level row gives the name. For n ids that means 2n lookups.
            for (int i = 0; i < secondSubjectCount; i++)
            {
                firstSubjectIds[i] = Convert.ToInt32(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectIds[i])["first_subject_id"]);
                firstSubjectNames[i] = Convert.ToString(FirstSubjectCtrl.GetFirstSubjectsById(firstSubjectIds[i])["name"]);
            }

            // Returns 1 regardless of input. The resolved ids and names stay local.
            return 1;
        }

        /// <summary> 录入凭证 </summary>
        [Obsolete]
        public static int AddVoucher(string code, int kind, string buyOperCode)
        {
            // buy_time comes from the database clock through now(), not from the client. Columns
            // not listed take whatever the table supplies.
            string sql = @"insert into voucher (
                            code, 
                            kind,
                            buy_time,
                            buy_oper_code
                            ) values (
                            ?code, 
                            ?kind, 
                            now(), 
                            ?buy_oper_code)";

            // The ?-prefixed names must match the placeholders in the SQL text exactly.
            MySqlParameter[] parameters = new MySqlParameter[]{
                new MySqlParameter("?code", code),
                new MySqlParameter("?kind", kind),
                new MySqlParameter("?buy_oper_code", buyOperCode)
            };

            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// 系统领取忙时券
        /// </summary>
        /// <param name="codes">编码组</param>
        /// <param name="operCodes">割接新机会员组</param>
        /// <returns>影响行数</returns>
        public static int GetVouchersPrepared(List<string> codes, List<string> operCodes)
        {
            int ret = 0;
            // The lists go to the service as two arrays in list order. A null list throws before
            // the service is called.
            ret = ServiceUtil.GetService<IVoucherServlet>("Voucher").GetVouchersPrepared(Session.ConnCode, codes.ToArray(), operCodes.ToArray());
            return ret;
        }

        /// <summary>
        /// 系统对忙时券发行
        /// </summary>
        /// <param name="codes">编码组</param>
        /// <param name="operCodes">割接新机会员组</param>
        /// <returns>影响行数</returns>
        public static int GiveVouchersTo(List<string> codes, List<string> operCodes)
        {
            int ret = 0;
            // Same shape as GetVouchersPrepared, but calls GiveVouchersTo. The count comes
            // straight from the service.
            ret = ServiceUtil.GetService<IVoucherServlet>("Voucher").GiveVouchersTo(Session.ConnCode, codes.ToArray(), operCodes.ToArray());
            return ret;
        }

        /// <summary>
        /// 查询凭证集合
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static DataTable QueryVouchers()
        {
            // state and kind both resolve through const_info, under the aliases t1 and t2. The
            // join in WHERE drops any voucher whose state or kind has no const_info row. The LEFT
            // JOIN keeps vouchers with no matching associator and gives them a null name.
            string sql = @"SELECT 
                            t.code, 
                            t.state, t1.name AS state_name, 
                            t.kind, t2.name AS kind_name, 
                            t.buy_time, 
                            t.buy_oper_code,
                            t.get_time, 
                            t.get_oper_code, 
                            t.use_time, 
                            t3.name,
                            t.use_personal_id,
                            t.use_oper_code 
                            FROM 
                            voucher t
                            LEFT JOIN associator t3 ON t.use_personal_id = t3.personal_id, const_info t1, const_info t2
                            WHERE t.state = t1.Id AND t.kind = t2.Id";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 查询凭证信息
        /// </summary>
        /// <param name="state">状态编码</param>
        /// <param name="kind">凭证种类</param>
        /// <param name="getOperCode">领取凭证商家会员编码</param>
        /// <returns>得到的对象</returns>
        [Obsolete("QueryVoucherByStateAndKindAndGetOperCode")]
        public static DataTable Query(int state, int kind, string getOperCode)
        {
            // Two empty-string columns occupy the positions where QueryVouchers returns name and
            // use_personal_id, so both results have thirteen columns in the same order. All three
            // filters must match exactly, and rows are sorted by code.
            string sql = @"SELECT 
                            t.code, 
                            t.state, t1.name AS state_name, 
                            t.kind, t2.name AS kind_name, 
                            t.buy_time, 
                            t.buy_oper_code,
                            t.get_time, 
                            t.get_oper_code, 
                            t.use_time, 
                            '',
                            '',
                            t.use_oper_code 
                            FROM 
                            voucher t, const_info t1, const_info t2
                            WHERE t.state = t1.Id AND t.kind = t2.Id
                            and t.state = ?state and t.kind = ?kind and get_oper_code = ?get_oper_code
                            order by t.code";

            MySqlParameter[] ps = new MySqlParameter[]{
                new MySqlParameter("?state", state),
                new MySqlParameter("?kind", kind),
                new MySqlParameter("?get_oper_code", getOperCode)
            };
            return DBManager.Instance().ExecuteDataSet(sql, ps).Tables[0];
        }

        /// <summary> 挂失 </summary>
        /// <param name="cardNo">卡号</param>
        /// <returns></returns>
        public static int StopVoucher(string cardNo, int type)
        {
            // Sends the session operator along with the card number and type, and returns the
            // service result unchanged.
            return ServiceUtil.GetService<IVoucherServlet>("Voucher").StopAnyVoucher(Session.ConnCode,
                Session.OperCode, cardNo, type);
        }

        /// <summary>
        /// 查询凭证信息
        /// </summary>
        /// <param name="state">状态编码</param>
        /// <param name="kind">凭证种类</param>
        /// <param name="getOperCode">领取凭证商家会员编码</param>
        /// <returns>得到的对象(View to voucher_info)</returns>
        public static List<VoucherMdl> QueryVoucherByStateAndKindAndGetOperCode(int state, int kind, string getOperCode)
        {
            return ServiceUtil.GetService<IVoucherServlet>("Voucher").QueryVoucherByStateAndKindAndGetOperCode(Session.ConnCode, state, kind, getOperCode);
        }

        /// <summary> 根据卡号更新密码 </summary>
        /// <param name="cardNo">卡号</param>
        /// <param name="password">密码</param>
        /// <returns></returns>
        public static int UpdateByCardNo(string cardNo, string password)
        {
            // The new password is encrypted before the call, and Session.OperCode is passed to
            // identify who made the change.
            return ServiceUtil.GetService<IVoucherServlet>("Voucher").UpdatePasswordByCardNo(Session.ConnCode,
                cardNo, Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()), Session.OperCode);
        }

        /// <summary>
        /// 根据卡号、密码及种类查询一个参卓人
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <param name="password">密码</param>
        /// <param name="kind">种类</param>
        /// <returns>一个参卓人（如果有）</returns>
        public static SimpleEmployeeMdl GetSimpleAssociator(string cardNo, string password, int kind)
        {
            // The service only ever receives the encrypted password, produced with the same
            // Encrypt/KeyUtil pair that UpdateByCardNo uses.
            return ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").GetSimpleEmployee(Session.ConnCode, cardNo,
                Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()), kind);
        }

        /// <summary>
        /// 根据卡号、密码及种类查询一个参卓人
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <param name="password">密码</param>
        /// <param name="kind">种类</param>
        /// <returns>一个参卓人（如果有）</returns>
        public static SimpleEmployeeMdl GetSimpleAssociator(string cardNo, string personalId, string password, int kind)
        {
            // Same as the three-argument overload, but also passes personalId and calls
            // GetSimpleEmployeeByPersonalId.
            return ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").
                GetSimpleEmployeeByPersonalId(Session.ConnCode, cardNo, personalId, Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()), kind);
        }

        /// <summary>
        /// 修改凭证信息
        /// </summary>
        /// <param name="code">券号</param>
        /// <param name="kind">种类</param>
        /// <param name="getOperCode">游客ID</param>
        /// <param name="oldState">原状态</param>
        /// <param name="newState">新状态</param>
        /// <param name="personalId">参卓人ID</param>
        /// <param name="useOperCode">使用商铺编码</param>
        /// <param name="password">使用密码</param>
        /// <returns>整数</returns>
        [Obsolete]
        public static int Update(string code, int kind, string getOperCode, int oldState, int newState, string personalId, string useOperCode, string password)
        {
            // Requiring state = oldState makes this a compare-and-set. If the voucher has already
            // left oldState, or code, kind or get_oper_code differ, 0 rows change, and the return
            // value shows it.
            string sql = @"UPDATE voucher set
                            use_time = now(),
                            use_personal_id = ?use_personal_id,
                            use_oper_code = ?use_oper_code,
                            state = ?newState,
                            use_password = ?password
                            where
                            code = ?code and
                            kind = ?kind and
                            get_oper_code = ?get_oper_code and
                            state = ?oldState";

            // Parameters bind by name, so their order here need not follow the SQL text.
            MySqlParameter[] ps = new MySqlParameter[]{
                new MySqlParameter("?use_personal_id", personalId),
                new MySqlParameter("?use_oper_code", useOperCode),
                new MySqlParameter("?newState", newState),
                new MySqlParameter("?code", code),
                new MySqlParameter("?kind", kind),
                new MySqlParameter("?get_oper_code", getOperCode),
                new MySqlParameter("?oldState", oldState),
                new MySqlParameter("?password", Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()))
            };
            return DBManager.Instance().ExecuteNonQuery(sql, ps);
        }

        /// <summary>
        /// 修改凭证信息
        /// </summary>
        /// <param name="cardNo">券号</param>
        /// <param name="printNum">打印次数</param>
        /// <returns>整数</returns>
        [Obsolete]
        public static int Update(string cardNo, int printNum)
        {
            // Overwrites print_num with the given value instead of adding to it. To count one more
            // print, read GetPrintNum first and pass that value plus one.
            string sql = @"UPDATE voucher t SET t.`print_num` = ?print_num WHERE t.`code` = ?card_no";

            MySqlParameter[] ps = new MySqlParameter[]{
                new MySqlParameter("?print_num", printNum),
                new MySqlParameter("?card_no", cardNo)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, ps);
        }

        [Obsolete]
        public static int GetPrintNum(string cardNo)
        {
            string sql = @"SELECT t.`print_num` FROM voucher t WHERE t.`code` = ?card_no";

            MySqlParameter[] ps = new MySqlParameter[]{
                new MySqlParameter("?card_no", cardNo)
            };

            var dt = DBManager.Instance().ExecuteDataSet(sql, ps).Tables[0];
            // A missing row, null or empty value reads as 0 prints. A DBNull value's ToString() is
            // empty, so it also returns 0 instead of reaching Convert.ToInt32.
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == null || string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                return 0;
            }

            // Non-numeric text in print_num makes Convert.ToInt32 throw a FormatException.
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary> 查询表中没有打印的行 </summary>
        [Obsolete]
        public static DataTable QueryNotPrintRows(string tableName, string accountNo)
        {
            // The table name is written into the SQL text with string.Format, because identifiers
            // cannot be bound as parameters. Only account_no is bound.
            string sql = string.Format("select * from {0} where isPrint = false and account_no = ?account_no", tableName);
            MySqlParameter[] ps = new MySqlParameter[]{ new MySqlParameter("?account_no", accountNo) };
            return DBManager.Instance().ExecuteDataSet(sql, ps).Tables[0];
        }

        /// <summary> 更新表中没有打印的行为已打印 </summary>
        [Obsolete]
        public static int UpdatePrintStateTrue(string tableName, string accountNo)
        {
            // Flags only rows still unprinted for that account. After QueryNotPrintRows, this
            // marks the rows it read plus any added in between.
            string sql = string.Format("update {0} set isPrint = true where isPrint = false and account_no = ?account_no", tableName);
            MySqlParameter[] ps = new MySqlParameter[]{ new MySqlParameter("?account_no", accountNo) };
            return DBManager.Instance().ExecuteNonQuery(sql, ps);
        }
    }
}
