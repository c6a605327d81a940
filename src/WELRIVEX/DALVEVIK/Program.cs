/*
 * Starts the login form unless another process of this program from the same file path is already
 * running, in which case it shows a notice and brings that instance's main window to the front.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;
using System.Reflection;

namespace WELRIVEX.DALVEVIK
{
    /// <summary>
    /// 应用系统全局性启动类
    /// </summary>
    static class Program
    {
        #region 重复启动的处理

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Passed to ShowWindowAsync to restore the window to its normal size and position.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;

        #endregion
        /// <summary>
        /// 应用系统启动入口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Process instance = RunningInstance();
            if (instance == null)
            {
                //第一次启动打开窗体
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormLogin());

            }
            else
            {
                //直接显示一个窗体   
                HandleRunningInstance(instance);
            }
        }

        /// <summary>
        /// 处理系统多次运行问题!
        /// </summary>
        private static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // The list includes this process, which the Id check skips; a match also needs its
            // MainModule path to equal this assembly's location with / turned into \, so a copy
            // run from another folder is not treated as a duplicate.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //遍历与当前进程名称相同的进程列表           
            foreach (Process process in processes)
            {
                //如果实例已经存在则忽略当前进程 
                if (process.Id != current.Id)
                {
                    //保证要打开的进程同已经存在的进程来自同一文件路径 
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == process.MainModule.FileName)
                    {
                        //返回已经存在的进程
                        return process;
                    }
                }
            }
            // Null means no other copy is running, so Main opens FormLogin.
            return null;

        }

        private static void HandleRunningInstance(Process instance)
        {
            // The notice appears in the new process, which returns from Main after handing focus
            // to the running one.
            System.Windows.Forms.MessageBox.Show("该应用系统已经在运行！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }

    }
}
