using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 批量下载

        private void btn_start_Click(object sender, EventArgs e)
        {
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
        }

        private void btn_readdowned_Click(object sender, EventArgs e)
        {
        }

        private void btn_set_Click(object sender, EventArgs e)
        {
        }

        private void btn_setuppack_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
