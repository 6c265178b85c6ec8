using System.Collections.Generic;
using com.calvelia.associator.model;
using com.calvelia.core.model;

namespace com.calvelia.associator.contract
{
    /// <summary>
    /// 会员及账户服务接口。
    /// </summary>
    public interface IAssociatorServlet
    {
        /// <summary>
        /// 查询该连锁组织的【捷径账户/热卖账户】会员集合。
        /// 调用者：会员按账户类型查询。
        /// </summary>
        /// <param name="connCode">连锁组织代码。</param>
        /// <returns>会员集合。</returns>
        List<AssociatorMdl> QueryAssociatorPre(string connCode);

        /// <summary>
        /// 4.3 按建立者身份查询该连锁组织的【捷径账户/热卖账户】会员集合（去连锁股东、自营股东）。
        /// 若isInitiator为true，查询本公司成立的会员集合；
        /// 若isInitiator为false，按isInitiator查询所有他人成立的会员集合。
        /// 调用者：会员按建立者身份查询。
        /// </summary>
        /// <param name="connCode">连锁组织代码。</param>
        /// <param name="isInitiator">是否是本公司成立。true代表本公司成立；false代表其他公司成立。</param>
        /// <returns>会员集合。</returns>
        List<AssociatorMdl> QueryAssociatorByIfInitiator(string connCode, bool isInitiator);

        /// <summary>
        /// 4.5 按【会员账户、账户状态、是否本公司建立（由传入的账户类型得出）】查询该连锁组织的会员集合（以会员账户、账户状态、账户类型、会员身份证号显示）。
        /// 调用者：账户查询。
        /// </summary>
        /// <param name="connCode">连锁组织代码。</param>
        /// <returns>会员集合。</returns>
        List<BindComboMdl> QueryBindComboAssociator(string connCode);

        /// <summary>
        /// 创建会员。
        /// 设置初始账户。
        /// </summary>
        /// <returns>会员是否已经注册(0:此人在此组织从未注册过;1:此人在此组织已经注册,在连锁店未注册;2:此人在此组织已经注册,且在连锁店已经注册)。</returns>
        int AddAssociator(string connCode, string personalId, string name, int sexCode, bool isInitiator, string birthday
            , string address, string phoneNo, double income, string introducer, string introducerCode
            , double plantation, string cultivation, string memo
            ,string operCode,bool isCompany);
        /// <summary>
        /// Takes the same parameters as AddAssociator plus a trailing addressId, but returns a
        /// string instead of AddAssociator's int registration status (0, 1 or 2). Callers switching
        /// between the two overloads cannot reuse the status checks on this result. Keep the shared
        /// parameters in the same order as AddAssociator so the two stay interchangeable apart from
        /// addressId.
        /// </summary>
        string AddAssociatorWithAddressId(string connCode, string personalId, string name, int sexCode, bool isInitiator, string birthday
            , string address, string phoneNo, double income, string introducer, string introducerCode
            , double plantation, string cultivation, string memo
            , string operCode, bool isCompany, int addressId);

        /// <summary>
        /// Here personalId comes last, while AddAssociator puts it second, right after connCode.
        /// All of these neighbouring values are strings, so passing arguments in the wrong order
        /// still compiles and silently writes the wrong fields. Sex, birthday, isInitiator and the
        /// introducer fields are not parameters here, so this method cannot change them.
        /// </summary>
        int UpdateOneAssociator(string connCode, string name, string address, string phoneNo, double income
            , double plantation, string cultivation, string memo, string operCode
            , string personalId);
        /// <summary>
        /// Mirrors UpdateOneAssociator with addressId appended at the end. Any change to one
        /// parameter list should be made to the other as well, or callers that pick between the two
        /// overloads will diverge.
        /// </summary>
        int UpdateOneAssociatorWithAddressId(string connCode, string name, string address, string phoneNo, double income
            , double plantation, string cultivation, string memo, string operCode
            , string personalId,int addressId);

        /// <summary>
        /// 查询传入账户类型并查询可绑定的转出优惠卡代码
        /// </summary>
        /// <param name="connCode">连锁店代码</param>
        /// <param name="getOperCode">操作人流水号</param>
        /// <returns>成功：返回可绑定的转出优惠卡代码，自动加载到combobox1并以文本方式显示；失败：反之</returns>
        List<BindComboMdl> QueryBandVoucherCode(string connCode, string getOperCode);

        /// <summary>
        /// 启用账户
        /// </summary>
        /// <param name="personalId">会员身份证</param>
        /// <param name="code">账户代码</param>
        /// <param name="getOperCode">操作员流水号</param>
        /// <param name="useOperCode">账户使用者流水号</param>
        /// <param name="password">账户相应密码</param>
        /// <returns>账户代码</returns>
        string MakeAccount(string connCode, string code, string getOperCode, string personalId, string useOperCode, string password, bool isInitAccount);

        /// <summary>
        /// 根据身份证号得出会员对象
        /// </summary>
        /// <param name="connCode">验证连锁点</param>
        /// <param name="personalId">身份证号</param>
        /// <returns>会员对象</returns>
        AssociatorMdl GetAssociatorByPersonalId(string connCode, string personalId);

        /// <summary>
        /// 检验此会员是否已经存在
        /// </summary>
        /// <param name="connCode">验证连锁点</param>
        /// <param name="personalId">身份证号</param>
        /// <returns>会员</returns>
        int GetPersonalNum(string connCode,string personalId);

        /// <summary>
        /// 根据身份证号查询销售账户与套现账户状态，判断是否可以删除
        /// </summary>
        /// <param name="connCode">连锁组织代码</param>
        /// <param name="personalId">会员账户</param>
        AssociatorForDelMdl GetAssociatorForDelByPersonalId(string connCode, string personalId);

        /// <summary>
        /// 废弃会员
        /// </summary>
        /// <param name="connCode">连锁组织代码</param>
        /// <param name="personalId">会员账户</param>
        /// <returns>大于0：成功；小于0：失败</returns>
        int DisableOneAssociator(string connCode, string personalId);

        /// <summary>
        /// 修改会员初始账户状态
        /// </summary>
        /// <param name="connCode">连锁组织代码</param>
        /// <param name="personalId">会员账户</param>
        /// <param name="operCode">操作员代码</param>
        /// <param name="initState">修改状态</param>
        /// <returns>大于0：成功；小于0：失败</returns>
        int UpdateOneAssociatorInitState(string connCode, string personalId, string operCode, bool initState);
    }
}
