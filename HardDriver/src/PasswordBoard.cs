/*
 * Reads a password from a keypad through native functions in jkp512.dll, opening port 1 with 1200
 * as the second argument for each request and closing it in a finally block. GetPassword calls
 * InputPass and GetPasswordAgain calls AgainInputPass. Both return the text the native call wrote
 * into the buffer, or an empty string when the port does not open or an exception is thrown.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace HardDriver
{
    /// <summary>
    /// 密码键盘
    /// </summary>
    public class PasswordBoard
    {
        [DllImport("jkp512.dll", CharSet = CharSet.Ansi)]
        public static extern bool CommOpen(int nPort = 1, int track = 1200);

        [DllImport("jkp512.dll", CharSet = CharSet.Ansi)]
        public static extern bool CommClose();

        [DllImport("jkp512.dll", CharSet = CharSet.Ansi)]
        public static extern int InputPass(StringBuilder rdata);

        [DllImport("jkp512.dll", CharSet = CharSet.Ansi)]
        public static extern int AgainInputPass(StringBuilder rdata);

        /// <summary>
        /// 关闭口
        /// </summary>
        private static void Close()
        {
            try
            {
                // Closes the card reader link first, then this one. An exception from the first
                // call skips the second.
                CardUtil.CommClose();
                CommClose();
            }
            catch { }
        }

        /// <summary>
        /// 获取密码
        /// </summary>
        public static string GetPassword()
        {
            string password = string.Empty;
            try
            {
                // On failure to open, password stays empty and the finally block still runs.
                if (CommOpen(1, 1200))
                {
                    StringBuilder rdata = new StringBuilder();
                    int result = InputPass(rdata);
                    // The buffer's content becomes the password exactly as the native call left
                    // it.
                    password = rdata.ToString();
                }
            }
            catch
            {
                password = string.Empty;
            }
            finally
            {
                try
                {
                    // Errors here are swallowed so the password already read is still returned.
                    CommClose();
                }
                catch
                {
                }
            }
            return password;
        }

        /// <summary>
        /// 再次获取密码
        /// </summary>
        public static string GetPasswordAgain()
        {
            string password = string.Empty;
            try
            {
                // Same open, read and close sequence as GetPassword, differing only in calling
                // AgainInputPass.
                if (CommOpen(1, 1200))
                {
                    StringBuilder rdata = new StringBuilder();
                    int result = AgainInputPass(rdata);
                    password = rdata.ToString();
                }
            }
            catch
            {
                password = string.Empty;
            }
            finally
            {
                try
                {
                    CommClose();
                }
                catch
                {
                }
            }
            return password;
        }
    }
}
