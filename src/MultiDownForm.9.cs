using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 工具

        private void btn_htmlrename1_Click(object sender, EventArgs e)
        {
        }

        private void btn_htmlrename2_Click(object sender, EventArgs e)
        {
        }

        private void bgworker_htmlrename_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgworker_htmlrename_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bgworker_htmlrename_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
        }

        private void bgWorker_search_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgWorker_search_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bgWorker_search_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void btn_savesearchresult_Click(object sender, EventArgs e)
        {
        }

        private void btn_exportExcel_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        #endregion
    }
}
