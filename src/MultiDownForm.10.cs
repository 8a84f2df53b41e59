using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 自定义列表

        private void btn_FetchArtlistFromPage_Click(object sender, EventArgs e)
        {
        }

        private void btn_getMenu_Click(object sender, EventArgs e)
        {
        }

        private void btn_setwaitdown_Click(object sender, EventArgs e)
        {
        }

        private void btn_openwxpage_Click(object sender, EventArgs e)
        {
        }

        private void btn_artlisthelpvideo_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
