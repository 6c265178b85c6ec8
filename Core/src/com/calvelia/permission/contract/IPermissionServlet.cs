/*
 * Declares login, which returns the SessionMdl type that Session.Load accepts, plus adding and
 * deleting navigation entries by connection code.
 */
using Core;

namespace com.calvelia.permission.contract
{
    public interface IPermissionServlet
    {
        /// <summary>
        /// 登录：按社代码与操作员编码取会话（社名、密钥、操作员及其导航）；编码无效时为 null。
        /// 操作员密码为密文，由客户端以 key0 校验。
        /// </summary>
        SessionMdl Login(string connCode, string operCode);

        int AddNavigation(string connCode, int pId, string text, string functionCode, int employeeTypeId, string args);

        int DelNavigationById(string connCode, int id);
    }
}
