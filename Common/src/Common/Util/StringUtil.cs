/*
 * Masks the middle of an ID string for display.
 */
namespace Common.Util
{
    public class StringUtil
    {
        /// <summary>
        /// 身份证中间进行*处理
        /// </summary>
        /// <param name="srcString"></param>
        /// <returns></returns>
        public static string HidSubOfString(string srcString)
        {
            string result = null;
            // A string of 15 characters or fewer becomes asterisks of the same length. An empty
            // string leaves result null.
            if (srcString.Length <= 15)
            {
                for (int i = 0; i < srcString.Length; i++)
                {
                    result = result + "*";
                }
                return result;
            }
            // A longer string keeps characters 0 to 9 and everything from index 14 on. For
            // example, "ABCDEFGHIJKLMNOPQR" becomes "ABCDEFGHIJ****OPQR".
            result = srcString.Substring(0, 10) + "****" +
                     srcString.Substring(14, srcString.Length - 14);
            return result;
        }

    }
}
