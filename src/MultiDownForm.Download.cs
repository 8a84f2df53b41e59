using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using wechatSaver.Core;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 批量下载

        /// <summary>Set by 暂停任务; the download stops after the article it is on.</summary>
        private volatile bool stopDown;

        private void btn_start_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(TotalConfig.mainDir))
            {
                MessageBox.Show("请先在“设置”栏设置保存目录");
                return;
            }
            int waitseconds;
            if (!int.TryParse(txb_waitseconds.Text.Trim(), out waitseconds) || waitseconds < 0)
            {
                MessageBox.Show("下载等待时间请填写秒数");
                return;
            }
            List<Article> arts = downArtList.ToList();
            bool downimg = ckb_downimg.Checked;
            bool topdf = ckb_transferpdf.Checked;
            bool comment = ckb_comment.Checked;
            if (comment && artkeys == null)
            {
                MessageBox.Show("请先在“生成数据”栏点“准备评论”，再在电脑微信中打开此公众号的一篇文章");
                return;
            }
            stopDown = false;
            btn_start.Enabled = false;
            panel_downinfo.Visible = true;
            label_report.Text = "开始下载";
            new Thread(() => DownArts(arts, waitseconds, downimg, topdf, comment)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Saves each article's page under its fixed-width time and position, skipping pages saved
        /// before, and turns each into a PDF when asked.
        /// </summary>
        private void DownArts(List<Article> arts, int waitseconds, bool downimg, bool topdf, bool comment)
        {
            PDFHelper pdfHelper = new PDFHelper { downimg = downimg };
            string wxhost = Properties.Settings.Default.wxhost;
            int total = arts.Count;
            int done = 0;
            int pdfcount = 0;
            bool fetched = false;
            foreach (Article art in arts)
            {
                if (stopDown)
                {
                    break;
                }
                done++;
                // Deleted articles, and messages without a page, are not downloaded.
                if ((art.delflag == null || art.delflag == "1") && !string.IsNullOrEmpty(art.url))
                {
                    // The page's first name, as 加标题 and 搜索 look for it.
                    string htmlpath = ArtHtmlPaths(art)[0];
                    string htmldir = Path.GetDirectoryName(htmlpath);
                    string name = Path.GetFileNameWithoutExtension(htmlpath);
                    // Only articles of a data file have read counts and comments, fetched and in the PDF.
                    bool withcounts = comment && art.id > 0;
                    try
                    {
                        if (!File.Exists(htmlpath))
                        {
                            if (fetched)
                            {
                                Thread.Sleep(waitseconds * 1000);
                                if (stopDown)
                                {
                                    break;
                                }
                            }
                            fetched = true;
                            SaveArtHtml(art, htmldir, name, downimg);
                        }
                        // Read counts and comments go to the data file, where the PDF step reads them.
                        if (withcounts)
                        {
                            new LinqHelper().SaveReadComment(art, WxDataHelper.GetReadComment(wxhost, artkeys, art, CommonHelper.ReadTxt(htmlpath)));
                        }
                        if (topdf)
                        {
                            string pdfdir = Path.Combine(TotalConfig.mainDir, art.bizname, "pdf");
                            Directory.CreateDirectory(pdfdir);
                            pdfHelper.artInstance = art;
                            pdfHelper.addComment = withcounts;
                            if (pdfHelper.MainTransfer(htmlpath, Path.Combine(pdfdir, name + ".pdf")) == "ok")
                            {
                                pdfcount++;
                            }
                            else
                            {
                                // The converter did not run: the 设置 tab offers its runtime.
                                Invoke((Action)(() => panel_configfix.Visible = true));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.SaveLog(art.url + " " + ex);
                    }
                }
                int htmldone = done;
                int pdfdone = pdfcount;
                Invoke((Action)(() =>
                {
                    ProgressBar1.Value = htmldone * 100 / total;
                    label_report.Text = "Html " + htmldone + "/" + total;
                    if (topdf)
                    {
                        progressBar_pdf.Value = htmldone * 100 / total;
                        lbl_pdfmsg.Text = "PDF " + pdfdone + "/" + total;
                    }
                }));
            }
            Invoke((Action)(() =>
            {
                label_report.Text = stopDown ? "已暂停，再点开始可续传" : "下载完成";
                btn_start.Enabled = true;
            }));
        }

        /// <summary>
        /// Fetches an article's page, with its images beside it when asked, keeps its word, image
        /// and top word counts, and saves it as name.html in htmldir.
        /// </summary>
        private void SaveArtHtml(Article art, string htmldir, string name, bool downimg)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(WebHelper.GetHtml(art.url));
            HtmlNodeCollection imgs = doc.DocumentNode.SelectNodes("//img[@data-src]");
            if (downimg && imgs != null)
            {
                int index = 0;
                foreach (HtmlNode img in imgs)
                {
                    index++;
                    string imgname = name + "_" + index + "." + img.GetAttributeValue("data-type", "jpg");
                    try
                    {
                        WebHelper.DownloadFile(img.GetAttributeValue("data-src", ""), Path.Combine(htmldir, imgname));
                        img.SetAttributeValue("src", imgname);
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.SaveLog(img.GetAttributeValue("data-src", "") + " " + ex.Message);
                    }
                }
            }
            string puretxt = Utility.GetPureTxtFromDoc(doc);
            art.countofwords = AnalyseHelper.GetMainContentWordCount(puretxt);
            art.countofimages = AnalyseHelper.GetMainContentImgCount(doc);
            // Lines end in \r\n as TagListStr2Dict reads them; Mono's AppendLine ends them in \n.
            art.taglist = AnalyseHelper.Rec2String(AnalyseHelper.GetTopWords_MainContent(puretxt)).Replace(Environment.NewLine, "\r\n");
            // Articles of a data file keep their counts there.
            if (art.id > 0)
            {
                new LinqHelper().UpdateArtAnalyseParams(art);
            }
            Directory.CreateDirectory(htmldir);
            doc.Save(Path.Combine(htmldir, name + ".html"), new UTF8Encoding(false));
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            stopDown = true;
            label_report.Text = "正在暂停…";
        }

        private void btn_readdowned_Click(object sender, EventArgs e)
        {
            // The folder that 开始下载 saves into: the custom list's after 导入待下载.
            string biz = downArtList.Select(a => a.bizname).DefaultIfEmpty(nowbiz).First();
            string bizdir = Path.Combine(TotalConfig.mainDir, biz);
            if (biz.Length == 0 || !Directory.Exists(bizdir))
            {
                MessageBox.Show("还没有下载此公众号的文章");
                return;
            }
            CommonHelper.OpenWithShell(bizdir);
        }

        private void btn_set_Click(object sender, EventArgs e)
        {
            string dir = Path.Combine(Path.GetTempPath(), "wechatSaver_test");
            Directory.CreateDirectory(dir);
            string htmlpath = Path.Combine(dir, "test.html");
            string pdfpath = Path.Combine(dir, "test.pdf");
            File.Delete(pdfpath);
            CommonHelper.SaveTxt("<html><head><meta charset=\"utf-8\"></head><body>转PDF测试</body></html>", htmlpath);
            if (new PDFHelper().MainTransfer(htmlpath, pdfpath) == "ok")
            {
                MessageBox.Show("测试成功，可以转PDF了");
            }
            else
            {
                MessageBox.Show("测试失败，请先安装补丁并重启软件");
            }
        }

        private void btn_setuppack_Click(object sender, EventArgs e)
        {
            Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setuppack.exe")).WaitForExit();
            panel_test.Visible = true;
        }

        #endregion
    }
}
