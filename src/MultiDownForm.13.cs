using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 公众号分析(词频)

        private void rd_content_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void dbtn_analyse_Click(object sender, EventArgs e)
        {
        }

        private void bgWorker_analyse_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgWorker_analyse_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bgWorker_analyse_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void ddgr_word_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dbtn_drawWordCloud_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
