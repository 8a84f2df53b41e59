/*
 * Gives MultiDownForm one static TaskConfig instance, shared by all its instances and created
 * before the class is first used.
 */
using System.Collections.Concurrent;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        private static TaskConfig taskconfig = new TaskConfig();
    }
}
