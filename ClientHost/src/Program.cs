/*
 * Starts the MDI window only if no other ClientHost process is running. Before that, once no
 * ClientHostLancher process remains, it replaces ClientHostLancher.exe with a pending .bak copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ClientHost
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            int count = 0;
            foreach(Process p in Process.GetProcesses())
            {
                if (p.ProcessName.Equals("ClientHost"))
                {
                    count++;
                }
            }
            // The count includes this process itself, so more than one means another instance is
            // already running.
            if (count > 1)
            {
                MessageBox.Show("程序已经运行");
            }
            else
            {
                string bakFileName = Environment.CurrentDirectory + @"\ClientHostLancher.exe.bak";
                string newFileName = Environment.CurrentDirectory + @"\ClientHostLancher.exe";
                if (File.Exists(bakFileName))
                {
                    // Busy-waits until no ClientHostLancher process is listed before its
                    // executable is deleted and replaced.
                    while (IsProcessExited("ClientHostLancher"))
                    { }
                    
                    if (File.Exists(newFileName))
                    {
                        File.Delete(newFileName);
                    }
                    File.Copy(bakFileName, newFileName);
                    File.Delete(bakFileName);
                }
                Application.Run(new MdiForm());
            }
        }

        /// <summary>
        /// Returns true while at least one process with the given name exists, false when none
        /// does.
        /// </summary>
        private static bool IsProcessExited(string processName)
        {
            Process[] process = Process.GetProcessesByName(processName);
          
            if (process.Length > 0)
            {
                return true;
            }
            
            return false;
        }
    }
}
