using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 登录、购买和帮助

        private void btn_login_Click(object sender, EventArgs e)
        {
        }

        private void linklabel_xieyi_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btn_addmonitorbiz_Click(object sender, EventArgs e)
        {
        }

        private void btn_clickhelp_Click(object sender, EventArgs e)
        {
        }

        private void lbl_help_Click(object sender, EventArgs e)
        {
        }

        private void btn_setpkg_Click(object sender, EventArgs e)
        {
        }

        private void btn_openMonitorForm_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
