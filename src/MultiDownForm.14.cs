using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 公众号分析(评论)

        private void btn_comment_Click(object sender, EventArgs e)
        {
        }

        private void btn_reply_Click(object sender, EventArgs e)
        {
        }

        private void btn_search_comment_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
