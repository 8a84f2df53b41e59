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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Registers this assembly with Miniblink so it can load resources embedded here by the
            // name "wechatSaver".
            MiniblinkPInvoke.ResourceAssemblys.Add("wechatSaver", System.Reflection.Assembly.GetExecutingAssembly());
            // Blocks until the main form closes; the [STAThread] attribute keeps Windows Forms on
            // a single-threaded apartment.
            Application.Run(new MultiDownForm());
        }
    }
}
