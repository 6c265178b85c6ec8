/*
 * Contract for vouchers and cards. It queries them by state, kind, holder or employee, inserts
 * them with or without money or through the cash box, and counts them per employee and per state.
 * It also changes passwords, stops cards and hands cards out. Card codes travel as string arrays,
 * and GetVouchersPrepared and GiveVouchersTo take them together with an array of operator codes.
 */
using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
   /// <summary>
   /// The insert methods differ in return type: InsertVoucher returns an int, while
   /// InsertVoucherwithoutMoney and InsertVoucherWithCashBox return a string. The cash-box variant
   /// also takes a borrow subject id, a CashParam, a paper number, a business number and a price.
   /// </summary>
   public interface IVoucherServlet
    {
         //查询状况
         List<VoucherMdl> QueryForDisplay(string connCode);

        //将卡号写入凭证表
        int InsertVoucher(string connCode, string[] codes, int kind, string name, string abstractMemo, string operCode, double money,int[]secondSubjectIds);
       
        /// <summary>
        /// 保存存单
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="codes"></param>
        /// <param name="kind"></param>
        /// <param name="name"></param>
        /// <param name="abstractMemo"></param>
        /// <param name="operCode"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        string InsertVoucherwithoutMoney(string connCode, string[] codes, int kind, string name, string abstractMemo, string operCode, double price);

        //保存存单二
        string InsertVoucherWithCashBox(string connCode, string[] codes,
                                                  int kind, string name, string abstractMemo, string operCode, double money,
                                                int borrowSecondSubjectId,CashParam cashParam,string paperNo,int businessNum,double price);
       
         /// <summary>
        /// 根据要求来判断凭证是否完整
         /// </summary>
         /// <param name="codes"></param>
         /// <param name="operCodes"></param>
         /// <returns></returns>
       int  GetVouchersPrepared(string connCode, string[] codes, string[] operCodes);

        //查询卡类型和所属man的卡
        List<VoucherMdl> QueryVoucherByStateAndKindAndGetOperCode(string connCode, int state, int kind, string getOperCode);

        //查询卡类型和使用员工
        List<VoucherMdl> QueryVoucherByStateAndKindAndUsePersonalId(string connCode, int state, int kind, string personalId);

        //通过卡号更改密码
        int UpdatePasswordByCardNo(string connCode, string cardNo, string password, string operCode);

        //通过卡再次发生密码错误停卡处理
        int StopAnyVoucher(string connCode, string operCode, string cardNo, int type);

        //查你各员工的总卡数目及停卡数目
        List<VoucherNumMdl> QueryVoucherNum(string connCode);

        //根据卡包含的状态categorie查卡数目
        List<VourcherUseStateNumMdl> QueryVoucherStateNum(string connCode);

        //领卡
        int GiveVouchersTo(string connCode, string[] codes, string[] operCodes);
    }
}
