using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        public MultiDownForm()
        {
            InitializeComponent();
            txb_savedir.Text = Properties.Settings.Default.savedir;
            TotalConfig.mainDir = Properties.Settings.Default.savedir;
            browser_sepChart.JsObject = this;
            browser_qushichart.JsObject = this;
        }

        #region 设置、导入数据文件和下载筛选

        private void button1_Click_3(object sender, EventArgs e)
        {
        }

        private void btn_loaddb_Click(object sender, EventArgs e)
        {
        }

        private void btn_loaddaochu_Click(object sender, EventArgs e)
        {
        }

        private void lbl_loaddaochu_Click(object sender, EventArgs e)
        {
        }

        private void ckb_bydate_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        private void dt_start_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dt_end_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btn_confirmfilter_Click(object sender, EventArgs e)
        {
        }

        private void ckb_comment_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void panel_configmain_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel_xiufu_Paint(object sender, PaintEventArgs e)
        {
        }

        private void skinTabPage4_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
