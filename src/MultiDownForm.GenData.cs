using CaptureProxy;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using wechatSaver.Core;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 生成数据

        /// <summary>The capture proxy, while 准备 has it running.</summary>
        private ProxyServer proxy;

        /// <summary>The keys of the account's history list request (step 2), for the article list.</summary>
        private WxKeys homekeys;

        /// <summary>The keys of an article request (step 6), for read counts and comments.</summary>
        private WxKeys artkeys;

        /// <summary>Set by 准备评论 until one of the account's articles passes the proxy.</summary>
        private volatile bool waitart;

        /// <summary>ProxyEnable and ProxyServer as they were before 准备 changed them; null while unchanged.</summary>
        private object[] oldproxy;

        private const string internetSettings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";

        private void btn_startListen_Click(object sender, EventArgs e)
        {
            if (proxy == null)
            {
                int port = Properties.Settings.Default.proxyport;
                ProxyServer server = new ProxyServer();
                server.RequestSeen += proxy_RequestSeen;
                try
                {
                    server.Start(port);
                }
                catch (SocketException)
                {
                    MessageBox.Show("端口" + port + "已被占用，请关闭占用它的软件后再点准备");
                    return;
                }
                proxy = server;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(internetSettings))
                {
                    oldproxy = oldproxy ?? new[] { key.GetValue("ProxyEnable"), key.GetValue("ProxyServer") };
                    key.SetValue("ProxyEnable", 1, RegistryValueKind.DWord);
                    key.SetValue("ProxyServer", "127.0.0.1:" + port);
                }
            }
            button2.Visible = true;
            txb_right.Text = "准备完成\r\n第2步：请在电脑微信中打开目标公众号的历史文章列表\r\n";
        }

        /// <summary>Keeps the keys of the history list and, after 准备评论, of an article of the same account.</summary>
        private void proxy_RequestSeen(string url)
        {
            WxKeys keys = WxKeys.FromHome(url);
            if (keys != null)
            {
                homekeys = keys;
                BeginInvoke((Action)(() => btn_getrecent.Visible = true));
                BeginInvoke((Action)(() => txb_right.AppendText("已获取公众号参数\r\n__biz=" + keys.biz + "\r\nuin=" + keys.uin + "\r\nkey=" + keys.key
                    + "\r\npass_ticket=" + keys.pass_ticket + "\r\n第3步：选择所有文章或此日期至今天\r\n第4步：点“文章列表”\r\n")));
                return;
            }
            keys = WxKeys.FromArt(url);
            if (keys != null && waitart && (homekeys == null || keys.biz == homekeys.biz))
            {
                artkeys = keys;
                waitart = false;
                BeginInvoke((Action)(() => txb_right.AppendText("已获取文章参数，请到“批量下载”栏勾选“下载留言/阅读数”后开始下载\r\n")));
            }
        }

        private void skinDateTimePicker_searchenddata_SelectedValueChange(object sender, EventArgs e)
        {
            rdb_recent.Checked = true;
        }

        private void btn_allart_Click(object sender, EventArgs e)
        {
            GenArtList(rdb_recent.Checked ? skinDateTimePicker_searchenddata.Value.ToString("yyyy-MM-dd") : null, false);
        }

        private void btn_getrecent_Click(object sender, EventArgs e)
        {
            GenArtList(null, true);
        }

        /// <summary>
        /// Pages through the account's article list off the UI thread and writes it to a new data
        /// file in the account's folder, which 导入刚生成的数据 then loads.
        /// </summary>
        private void GenArtList(string startdate, bool onepage)
        {
            if (homekeys == null)
            {
                MessageBox.Show("请先点“准备”，再在电脑微信中打开公众号的历史文章列表");
                return;
            }
            if (!Directory.Exists(TotalConfig.mainDir))
            {
                MessageBox.Show("请先在“设置”栏设置保存目录");
                return;
            }
            WxKeys keys = homekeys;
            string wxhost = Properties.Settings.Default.wxhost;
            btn_allart.Enabled = false;
            btn_getrecent.Enabled = false;
            txb_right.AppendText("开始获取文章列表\r\n");
            new Thread(() =>
            {
                string msg;
                try
                {
                    string bizname = WxDataHelper.GetNickname(wxhost, keys);
                    List<Article> arts = WxDataHelper.GetArtList(wxhost, keys, bizname, startdate, onepage,
                        s => Invoke((Action)(() => txb_right.AppendText(s + "\r\n"))));
                    string dir = Path.Combine(TotalConfig.mainDir, bizname);
                    Directory.CreateDirectory(dir);
                    string dbpath = Path.Combine(dir, bizname + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + ".db");
                    new LinqHelper(dbpath).SaveArtList(arts);
                    TotalConfig.newDbPath = dbpath;
                    msg = "完成：" + bizname + "共" + arts.Count + "篇，已保存到" + dbpath + "\r\n请到“批量下载”栏点“导入刚生成的数据”";
                }
                catch (Exception ex)
                {
                    CommonHelper.SaveLog(ex.ToString());
                    msg = "获取失败：" + ex.Message + "\r\n请重新打开公众号的历史文章列表后再试";
                }
                Invoke((Action)(() =>
                {
                    txb_right.AppendText(msg + "\r\n");
                    btn_allart.Enabled = true;
                    btn_getrecent.Enabled = true;
                }));
            }) { IsBackground = true }.Start();
        }

        private void btn_refreshArt_Click(object sender, EventArgs e)
        {
            if (proxy == null)
            {
                MessageBox.Show("请先点第1步的“准备”");
                return;
            }
            waitart = true;
            txb_right.AppendText("第6步：请在电脑微信中打开目标公众号的一篇文章\r\n");
        }

        private void button2_Click_3(object sender, EventArgs e)
        {
            if (proxy != null)
            {
                proxy.Stop();
                proxy = null;
            }
            waitart = false;
            RestoreProxy();
            button2.Visible = false;
            txb_right.AppendText("已停止，系统代理已恢复\r\n");
        }

        /// <summary>Puts back the system proxy values that 准备 replaced.</summary>
        private void RestoreProxy()
        {
            if (oldproxy == null)
            {
                return;
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(internetSettings))
            {
                string[] names = { "ProxyEnable", "ProxyServer" };
                for (int i = 0; i < names.Length; i++)
                {
                    if (oldproxy[i] == null)
                    {
                        key.DeleteValue(names[i], false);
                    }
                    else
                    {
                        key.SetValue(names[i], oldproxy[i]);
                    }
                }
            }
            oldproxy = null;
        }

        private void btn_huifushangwang_Click(object sender, EventArgs e)
        {
            RestoreProxy();
            txb_right.AppendText("已恢复系统代理设置\r\n");
        }

        private void linkLabel2_LinkClicked_2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Where putting back the old values was not enough, the system proxy is switched off.
            RestoreProxy();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(internetSettings))
            {
                key.SetValue("ProxyEnable", 0, RegistryValueKind.DWord);
            }
            txb_right.AppendText("已关闭系统代理\r\n");
        }

        private void btn_resetcert_Click(object sender, EventArgs e)
        {
            txb_right.AppendText("证书已重置：" + RootCert.Recreate().Thumbprint + "\r\n");
        }

        private void ckb_xiufu_CheckedChanged(object sender, EventArgs e)
        {
            panel_xiufu.Visible = ckb_xiufu.Checked;
        }

        #endregion
    }
}
