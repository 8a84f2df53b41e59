/*
 * Handles sign-in and the paid-account check, and opens the agreement, help and package pages from
 * URLs held in the settings. Login stores its token in Properties.Settings.Default.jwt. The
 * constructor reads that token on the next start, and the paid check sends it with nowbiz, which
 * only a successful import sets.
 */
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
            // Login goes ahead only when the agreement box is ticked.
            if (!ckb_user.Checked)
            {
                MessageBox.Show("请先同意用户协议");
                return;
            }
            string token = Account.SignIn.Login();
            // The token is saved at once so a restart shows the user without signing in again.
            Properties.Settings.Default.jwt = token;
            Properties.Settings.Default.Save();
            lbl_login.Text = Account.SignIn.UserOf(token);
            // The list is cleared first so that signing in again doesn't repeat its entries.
            lsb_bizlist.Items.Clear();
            foreach (string biz in Account.Billing.PaidList(token))
            {
                lsb_bizlist.Items.Add(new DSkin.DirectUI.DuiTextBox { ReadOnly = true, Text = biz });
            }
            // The config panel and the add button stay hidden until a login has run.
            panel_config.Visible = true;
            btn_addmonitorbiz.Visible = true;
        }

        private void linklabel_xieyi_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonHelper.OpenWithShell(Properties.Settings.Default.xieyiurl);
        }

        private void btn_addmonitorbiz_Click(object sender, EventArgs e)
        {
            // nowbiz is set only by LoadDb after a non-empty load.
            if (nowbiz == "")
            {
                MessageBox.Show("请先导入公众号的数据文件");
                return;
            }
            // This only reports the state; nothing here starts a payment.
            if (Account.Billing.IsPaid(Properties.Settings.Default.jwt, nowbiz))
            {
                MessageBox.Show(nowbiz + " 已购买");
            }
            else
            {
                MessageBox.Show(nowbiz + " 未支付，购买未完成");
            }
        }

        private void btn_clickhelp_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenWithShell(Properties.Settings.Default.helpurl);
        }

        private void lbl_help_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenWithShell(Properties.Settings.Default.helpurl);
        }

        private void btn_setpkg_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenWithShell(Properties.Settings.Default.pkgurl);
        }

        private void btn_openMonitorForm_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本功能暂停使用");
        }

        #endregion
    }
}
