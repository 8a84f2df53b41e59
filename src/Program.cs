/*
 * Starts the application on an STA thread: it hooks assembly resolution, enables visual styles and
 * registers the running assembly with MiniblinkPInvoke under "wechatSaver". It then runs a new
 * MultiDownForm as the main window.
 */
using DSkin.DirectUI;
using System;
using System.Windows.Forms;

namespace wechatSaver
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono's own ValueTask stands in for System.Threading.Tasks.Extensions, which linq2db asks for.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => e.Name.StartsWith("System.Threading.Tasks.Extensions,") ? typeof(object).Assembly : null;
            Application.EnableVisualStyles();
            // Must run before any window is created, which is why it comes before MultiDownForm is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            MiniblinkPInvoke.ResourceAssemblys.Add("wechatSaver", System.Reflection.Assembly.GetExecutingAssembly());
            Application.Run(new MultiDownForm());
        }
    }
}
