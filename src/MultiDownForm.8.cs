using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 公众号分析

        private void skinTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lsb_analyseChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lsb_chartchoice_xy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_chart_xy_Click_2(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void btn_pubhour_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
