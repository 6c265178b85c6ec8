/*
 * Static wrappers that forward magnetic card reads and writes and PIN pad entry to the HardDriver
 * classes, adding no logic of their own.
 */
namespace Core.Framework
{
    /// <summary>
    /// 磁条读写
    /// </summary>
    public static class CardUtil
    {
        public static string ReadCard()
        {
            // Yields an empty string when the port cannot open or the read fails.
            return HardDriver.CardUtil.Read();
        }

        public static bool WriteCard(string cardNo)
        {
            // False when the port cannot open, writing throws, or the library returns a negative
            // code.
            return HardDriver.CardUtil.Write(cardNo);
        }
    }

    /// <summary>
    /// 密码键盘
    /// </summary>
    public static class PasswordBoardUtil
    {
        public static string GetPassword()
        {
            return HardDriver.PasswordBoard.GetPassword();
        }

        public static string GetPasswordAgain()
        {
            return HardDriver.PasswordBoard.GetPasswordAgain();
        }
    }
}
