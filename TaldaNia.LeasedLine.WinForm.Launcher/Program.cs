/*
 * Entry point that allows a single running instance, sets up WinForms and global exception
 * logging, and then hands control to BootUp. The named mutex, keyed by the product name, is tried
 * up to ten times 100 ms apart, giving a previous instance about a second to release it. If it is
 * never acquired, a warning is shown and the process exits. Unhandled exceptions from the UI
 * thread and from other threads both go to ProcessException, which logs them.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.Business;


namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    static class Program
    {
        public static Mutex mutex;        //互斥量：多个程序实例  

        /// <summary>  
        /// 应用程序的主入口点。  
        /// </summary>  
        [STAThread]
        internal static void Main(string[] args)
        {
            bool runOne; int runCount = 0;

            do
            {
                //这进行初始检验，看看程序是否正处理  
                mutex = new Mutex(true, Application.ProductName, out runOne);

                // runOne is true only when this call created the mutex, so this process owns it.
                if (runOne)
                {
                    //标记是否运行起来  
                    //这行代码非常重要,如果没有他,运行起来程序后界面会是一个精简版界面,因为默认的VisualStyleState是Enabled
                    Application.EnableVisualStyles();

                    Application.SetCompatibleTextRenderingDefault(false);
                    //运行异常
                    Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                    // A single argument "debug", in any letter case, opens a console window for
                    // output.
                    if (args.Length == 1 && "debug".Equals(args[0].ToLower()))
                    {
                        ConsoleHelper.AllocConsole();
                    }

                    //执行流程
                    Initialize();

                    GC.SuppressFinalize(mutex);

                    break;

                }
                else
                {
                    // The handle that is not owned is released before the next try, so the loop
                    // never holds several handles.
                    mutex.Dispose();
                    Thread.Sleep(100);
                    runCount++;
                }
            }
            while (runCount < 10);

            // A successful try breaks out while runCount is still at most 9, so 10 means all ten
            // tries failed.
            if (runCount == 10)
            {
                
                MessageLanguage.ShowWarning("System_Message_RepeatRun");
                Environment.Exit(0);
            }

        }

        internal static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Clears AppContext.AppStatu when the application exits; BootUp attaches this handler
            // just before running the main form.
            AppContext.AppStatu = false;
        }
        /// <summary>
        /// 执行登录命令
        /// </summary>
        private static void Initialize()
        {
            BootUp bootUp = new BootUp();
            bootUp.Run();
        }



        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

            ProcessException(e.ExceptionObject);

        }
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {

            ProcessException(e.Exception);

        }
        private static void ProcessException(object ex)
        {


            LoggingService.Error("全局异常\r\n" + (ex as Exception).ToString() + "\r\n", ex as Exception);

        }
    }
}
