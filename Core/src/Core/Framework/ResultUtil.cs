/*
 * Reads the code and the message out of an XML reply whose root is result.
 */
using System.Xml.Linq;

namespace Core.Framework
{
    /// <summary>
    /// 服务应答串 &lt;result&gt;&lt;code&gt;结果码&lt;/code&gt;&lt;msg&gt;信息&lt;/msg&gt;&lt;/result&gt;，结果码为负表示失败
    /// </summary>
    public static class ResultUtil
    {
        public static int GetResult(string reply)
        {
            // A missing code element makes Value throw NullReferenceException. Text that is not a
            // number makes int.Parse throw.
            return int.Parse(XElement.Parse(reply).Element("code").Value);
        }

        public static string GetResultErrorMsg(string reply)
        {
            XElement msg = XElement.Parse(reply).Element("msg");
            return msg == null ? string.Empty : msg.Value;
        }
    }
}
