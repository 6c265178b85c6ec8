using com.calvelia.core.model;

namespace com.calvelia.core.contract
{
    /// <summary>
    /// 员工服务接口，用于非核心层功能调用核心信息时返回EmployeeSimpleMdl类型，返回字段少安全
    ///  主要科目：6006 对本金账目进行增减
    ///  科目：6007 员工奖金发放一个人
    ///  科目：6008 社长奖金发放
    ///  科目：6009 员工汇算清缴
    ///  科目：6010 社长汇算清缴
    ///
    ///  科目：6011 对利息账目进行增减
    ///  科目：6012 工本退款
    ///  科目：6019 准许出社
    ///  科目：6020 加体恤金
    ///
    ///  科目：8001 借款管理
    ///  科目：8003 还款管理（1，体恤 2、冲账）
    /// </summary>
    public interface ISimpleEmployeeServlet
    {
		/// <summary>
		/// 增加了个人编号查询
		/// </summary>
		/// <param name="connCode"></param>
		/// <param name="cardNo"></param>
		/// <param name="personalId"></param>
		/// <param name="password"></param>
        /// <param name="kind"></param>
		/// <returns></returns>
		SimpleEmployeeMdl GetSimpleEmployeeByPersonalId( string connCode, string cardNo, string personalId, string password,int kind );

        /// <summary>
        /// 根据卡号密码获取员工信息
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="cardNo"></param>
        /// <param name="password"></param>
        /// <param name="kind"></param>
        /// <returns></returns>
        SimpleEmployeeMdl GetSimpleEmployee(string connCode, string cardNo, string password, int kind);


        /// <summary>
        /// 只根据卡号查询员工信息，可做存款所用，都放宽
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        SimpleEmployeeMdl GetSimpleEmployeeWithoutPassword(string connCode, string cardNo);

        /// <summary>
        /// 点击卡号通过帐单号查询各个银行的一个table的数据
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        SimpleEmployee1Mdl GetSimpleEmployeeBYAccountNo(string connCode, string accountNo);

        /// <summary>
        /// 按工号查询员工，用于取款业务
        /// </summary>
        /// <param name="connCode"></param>
        /// <param name="personalId"></param>
        /// <returns></returns>
        SimpleEmployeeMdl GetSimpleEmployeeByPersonalIdOnly(string connCode, string personalId);

        /// <summary>
        /// 汇算清缴+,还要检查卡的类型和是否为已入职员工
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        SimpleEmployeeMdl GetSimpleEmployeeByCardNoWithoutPassword(string connCode, string cardNo, int accountType);
    }
}
