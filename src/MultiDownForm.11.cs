using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 生成数据

        private void btn_startListen_Click(object sender, EventArgs e)
        {
        }

        private void skinDateTimePicker_searchenddata_SelectedValueChange(object sender, EventArgs e)
        {
        }

        private void btn_allart_Click(object sender, EventArgs e)
        {
        }

        private void btn_getrecent_Click(object sender, EventArgs e)
        {
        }

        private void btn_refreshArt_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click_3(object sender, EventArgs e)
        {
        }

        private void btn_huifushangwang_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel2_LinkClicked_2(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btn_resetcert_Click(object sender, EventArgs e)
        {
        }

        private void ckb_xiufu_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
