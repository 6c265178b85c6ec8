/*
 * Forwards associator operations to the remote service that ServiceUtil.GetService returns for
 * "Associator", passing Session.ConnCode first on every call. Each static method is a single
 * pass-through that returns the service's result unchanged. Only the argument types are adapted:
 * decimal amounts are sent as double and birthdays as strings, and MakeAccount encrypts the
 * password before sending it. Apart from Session, the methods share no state and can be called in
 * any order.
 */
using System;
using com.calvelia.core.model;
using com.calvelia.associator.contract;
using Core.Framework;
using Convert = System.Convert;

namespace Associator.Ctrl
{
    public class AssociatorCtrl
    {

        public static int AddAssociator(string personalId, string name, int sexCode, bool isInitiator, DateTime birthday, string address,
           string phoneNo, decimal income, string introducer, string introducerCode,
           decimal plantation, string cultivation, string memo, string operCode, bool isCompany)
        {
            int returnResult = 0;
            returnResult = ServiceUtil.GetService<IAssociatorServlet>("Associator")
                .AddAssociator(Session.ConnCode, personalId, name, sexCode, isInitiator, birthday.ToString(), address,
                phoneNo, Convert.ToDouble(income), introducer,introducerCode, Convert.ToDouble(plantation), cultivation, memo, operCode, isCompany);
            return returnResult;
        }

        /// <summary>
        /// Overload chosen by the trailing addressId argument; it calls AddAssociatorWithAddressId
        /// and returns a string rather than an int.
        /// </summary>
        public static string AddAssociator(string personalId, string name, int sexCode, bool isInitiator, DateTime birthday, string address,
           string phoneNo, decimal income, string introducer, string introducerCode,
           decimal plantation, string cultivation, string memo, string operCode, bool isCompany,int addressId)
        {
            return ServiceUtil.GetService<IAssociatorServlet>("Associator")
.AddAssociatorWithAddressId(Session.ConnCode, personalId, name, sexCode
, isInitiator, birthday.ToString(), address
, phoneNo, Convert.ToDouble(income)
, introducer, introducerCode, Convert.ToDouble(plantation), cultivation, memo, operCode, isCompany, addressId);
        }


        /// <summary>
        /// personalId comes last and selects the record to change; the other fields are the new
        /// values.
        /// </summary>
        public static int Update(string name, string address,
           string phoneNo, decimal income, decimal plantation, string cultivation,
           string memo, string operCode, string personalId)
        {
            int returnResult = 0;
            returnResult = ServiceUtil.GetService<IAssociatorServlet>("Associator")
                .UpdateOneAssociator(Session.ConnCode, name, address, phoneNo, Convert.ToDouble(income),
                Convert.ToDouble(plantation), cultivation, memo, operCode, personalId);
            return returnResult;
        }


        /// <summary>
        /// Same as the Update above, but it calls UpdateOneAssociatorWithAddressId with addressId
        /// appended after personalId.
        /// </summary>
        public static int Update(string name, string address,
           string phoneNo, decimal income, decimal plantation, string cultivation,
           string memo, string operCode, string personalId,int addressId)
        {
            int returnResult = 0;
            returnResult = ServiceUtil.GetService<IAssociatorServlet>("Associator")
                .UpdateOneAssociatorWithAddressId(Session.ConnCode, name, address, phoneNo, Convert.ToDouble(income),
                Convert.ToDouble(plantation), cultivation, memo, operCode, personalId,addressId);
            return returnResult;
        }

        public static string MakeAccount(string code, string getOperCode, string personalId,string useOperCode,string password,bool isInitAccount)
        {
            // The password is DES-encrypted with the key from KeyUtil.GetOneKey before the call,
            // so the service receives ciphertext; the other arguments are passed as given.
            string ret = ServiceUtil.GetService<IAssociatorServlet>("Associator").MakeAccount(Session.ConnCode,code,getOperCode,personalId,useOperCode,Encrypt.DesEncrypt (password,KeyUtil.GetOneKey()),isInitAccount);
            return ret;
        }

        public static int DisableOneAssociator(string personalId)
        {
            int result = 0;
            result = ServiceUtil.GetService<IAssociatorServlet>("Associator").DisableOneAssociator(Session.ConnCode,personalId);
            return result;
        }
        
        public static int UpdateInitState(string personalId, bool initState)
        {
            int result = 0;
            // Unlike the other calls, this also sends Session.OperCode, so the result depends on
            // the operator who is logged in.
            result =  ServiceUtil.GetService<IAssociatorServlet>("Associator").UpdateOneAssociatorInitState(Session.ConnCode,personalId,Session.OperCode,initState);
            return result;
        }



    }
}
