/*
 * Reads and writes card tracks through native functions in Commpro.dll, opening serial port 1
 * before each call and closing it afterwards. Read fills two 256-character track buffers and
 * returns the track 2 text without its first and last characters. It returns an empty string when
 * the port does not open or any step throws. Write puts an '=' on each side of the data as track
 * 2, sends an empty track 3, and reports success when the native result is zero or more.
 */
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace HardDriver
{
    public class CardUtil
    {
        [DllImport("Commpro.dll", CharSet = CharSet.Ansi)]
        public static extern bool CommOpen(int nPort = 1, int nBaud = 9600, int nByte = 8, int nParity = 1);

        [DllImport("Commpro.dll", CharSet = CharSet.Ansi)]
        public static extern bool CommClose();

        /// <summary>
        /// Track buffers are passed with room for a full track; the library fills them in place.
        /// </summary>
        [DllImport("Commpro.dll", CharSet = CharSet.Ansi)]
        public static extern int ReadCard(int ReadMode, StringBuilder Track2Data, StringBuilder Track3Data);

        [DllImport("Commpro.dll", CharSet = CharSet.Ansi)]
        public static extern int WriteCard(int WriteMode, StringBuilder Track2Data, StringBuilder Track3Data);


        /// <summary>
        /// Closes both the card link and the password keypad link. An exception from the first
        /// close skips the second, and the exception is discarded.
        /// </summary>
        private static void Close()
        {
            try
            {
                CommClose();
                PasswordBoard.CommClose();
            }
            catch
            {
            }
        }
     
        /// <summary>
        /// 读磁卡
        /// </summary>
        public static string Read()
        {
            string MyCardNo = string.Empty;
            try
            {
                // Opens port 1 at 9600 baud with 8 data bits and parity argument 1. If this fails,
                // the empty string is returned and the finally block still calls CommClose.
                if (CommOpen(1, 9600, 8, 1))
                {
                    StringBuilder Track2 = new StringBuilder(256);
                    StringBuilder Track3 = new StringBuilder(256);
                    int ret = ReadCard(1, Track2, Track3);
                    // Drops the first and last characters of track 2, so a buffer holding 'a1234b'
                    // gives '1234'. A buffer shorter than two characters makes ToString throw, and
                    // the catch turns that into an empty result.
                    MyCardNo = Track2.ToString(1, Track2.Length - 2);
                }
            }
            catch
            {
                MyCardNo = string.Empty;
            }
            finally
            {
                try { 
                    // Runs on every path, even after a failed open. Exceptions are swallowed so
                    // they cannot replace the value being returned.
                    CommClose(); 
                } 
                catch 
                { 
                }
            }
            return MyCardNo;
        }

        /// <summary>
        /// 写磁卡
        /// </summary>
        /// <param name="data">写入的内容</param>
        public static bool Write(string data)
        {
            // Stays -1 when the port does not open, so Write then returns false.
            int result = -1;
            try
            {
                if (CommOpen(1, 9600, 8, 1))
                {
                    StringBuilder Track2 = new StringBuilder();
                    // The data is framed as '=' + data + '=', so "123" is written as "=123=".
                    Track2.Append("=");
                    Track2.Append(data);
                    Track2.Append("=");
                    StringBuilder Track3 = new StringBuilder();
                    result = WriteCard(1, Track2, Track3);
                }
            }
            catch
            {
                return false;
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
            return (result >= 0);
        }
    }
}
