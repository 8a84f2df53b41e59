/*
 * Works on the saved article pages of the loaded account: it adds titles to page file names,
 * searches the pages' text for a word and saves the hits, and exports an account's figures to an
 * Excel sheet. Rename and search run on BackgroundWorkers. Each start handler disables its button
 * and hands the worker a copy of analyseArtList. Progress comes back through ReportProgress, and
 * the completed handler enables the button again. ArtHtmlPaths is the one place that maps an
 * article to its page names, so both workers agree on where pages are.
 */
using MiniExcelLibs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 工具

        /// <summary>What a file name can't hold, on this system or on Windows.</summary>
        private static readonly char[] badFileChars = Path.GetInvalidFileNameChars().Concat("\\/:*?\"<>|").ToArray();

        /// <summary>
        /// An article's saved page under its first name (time and position) and under the name that
        /// 加标题 gives it (time, position and title).
        /// </summary>
        private static string[] ArtHtmlPaths(Article art)
        {
            // Pages are looked up under mainDir/bizname/html, so they are found only while mainDir
            // is the folder they were saved under.
            string htmldir = Path.Combine(TotalConfig.mainDir, art.bizname, "html");
            // The first name is the fixed-width publish time, then "_" and the position. Article 2
            // gets "<time>_2".
            string name = TimeHelper.ConvertStringToDateTime_fixwidth(art.pubstamp) + "_" + art.artidx;
            // Each character that a file name can't hold becomes '_', so a title a/b gives a_b. A
            // null title gives an empty one and a name ending in "_.html".
            string title = new string((art.title ?? "").Select(c => badFileChars.Contains(c) ? '_' : c).ToArray());
            // Index 0 is the first name and index 1 the titled name, and both workers rely on this
            // order.
            return new[] { Path.Combine(htmldir, name + ".html"), Path.Combine(htmldir, name + "_" + title + ".html") };
        }

        private void btn_htmlrename1_Click(object sender, EventArgs e)
        {
            panel_htmlrename.Visible = true;
        }

        private void btn_htmlrename2_Click(object sender, EventArgs e)
        {
            if (!Imported())
            {
                return;
            }
            btn_htmlrename2.Enabled = false;
            // The worker gets its own copy of the list, fixed at the click, through e.Argument.
            bgworker_htmlrename.RunWorkerAsync(AnalyseHelper.analyseArtList.ToList());
        }

        private void bgworker_htmlrename_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Article> arts = (List<Article>)e.Argument;
            int renamed = 0;
            for (int i = 0; i < arts.Count; i++)
            {
                string[] paths = ArtHtmlPaths(arts[i]);
                // A page renamed before has no first name left and stays as it is.
                if (File.Exists(paths[0]) && !File.Exists(paths[1]))
                {
                    try
                    {
                        // A failing move is logged and not counted, and the loop goes on, so one
                        // file that can't be moved doesn't stop the rest.
                        File.Move(paths[0], paths[1]);
                        renamed++;
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.SaveLog(paths[0] + " " + ex.Message);
                    }
                }
                // The percentage uses the 1-based position: the 3rd of 7 gives 300/7 = 42, and the
                // last always gives 100. An empty list runs no iteration, so nothing divides by
                // zero.
                bgworker_htmlrename.ReportProgress((i + 1) * 100 / arts.Count, (i + 1) + "/" + arts.Count);
            }
            // The number of renamed pages reaches RunWorkerCompleted as e.Result.
            e.Result = renamed;
        }

        private void bgworker_htmlrename_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            txb_titan.Text = "正在给Html加标题 " + e.UserState;
        }

        private void bgworker_htmlrename_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            txb_titan.Text = "Html加标题完成，共改名" + e.Result + "篇";
            btn_htmlrename2.Enabled = true;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            string word = txb_searchword.Text.Trim();
            if (word.Length == 0)
            {
                MessageBox.Show("请输入关键字");
                return;
            }
            if (!Imported())
            {
                return;
            }
            grv_searchresult.Columns.Clear();
            // Columns and rows are rebuilt for each search so that earlier results don't mix in.
            grv_searchresult.Rows.Clear();
            grv_searchresult.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "标题", Width = 250 });
            grv_searchresult.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "文件", Width = 250 });
            lstbox_searchresult.Items.Clear();
            lbl_serachinfo.Text = "正在搜索";
            // The button stays disabled until the search completes, so only one search runs at a
            // time.
            dbtn_searchwrod.Enabled = false;
            bgWorker_search.RunWorkerAsync(Tuple.Create(AnalyseHelper.analyseArtList.ToList(), word));
        }

        private void bgWorker_search_DoWork(object sender, DoWorkEventArgs e)
        {
            var arg = (Tuple<List<Article>, string>)e.Argument;
            List<Article> arts = arg.Item1;
            int searched = 0;
            for (int i = 0; i < arts.Count; i++)
            {
                // The first name is tried before the titled one. An article with neither page is
                // skipped and isn't counted in searched.
                string path = ArtHtmlPaths(arts[i]).FirstOrDefault(File.Exists);
                string[] hit = null;
                if (path != null)
                {
                    searched++;
                    HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                    // The page is read as UTF-8 and only its plain text is searched, with a
                    // case-sensitive Contains.
                    doc.Load(path, Encoding.UTF8);
                    if (Utility.GetPureTxtFromDoc(doc).Contains(arg.Item2))
                    {
                        hit = new[] { arts[i].title, path };
                    }
                }
                // hit stays null for a miss, and the progress handler adds a row only for a
                // non-null hit.
                bgWorker_search.ReportProgress((i + 1) * 100 / arts.Count, hit);
            }
            e.Result = searched;
        }

        private void bgWorker_search_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] hit = e.UserState as string[];
            if (hit != null)
            {
                // The grid shows only the file name. The list box keeps title and full path, and
                // the save button writes that.
                DSkin.Controls.GlEx.AddRow(grv_searchresult.Rows, hit[0], Path.GetFileName(hit[1]));
                lstbox_searchresult.Items.Add(hit[0] + "  " + hit[1]);
            }
            lbl_serachinfo.Text = "正在搜索 " + e.ProgressPercentage + "%";
        }

        private void bgWorker_search_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The found count comes from the list box, which gets one line per hit.
            lbl_serachinfo.Text = "搜索了" + e.Result + "篇已下载的文章，找到" + lstbox_searchresult.Items.Count + "篇";
            lstbox_searchresult.Visible = true;
            btn_savesearchresult.Visible = true;
            dbtn_searchwrod.Enabled = true;
        }

        private void btn_savesearchresult_Click(object sender, EventArgs e)
        {
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                // Writes one hit per line, title and full path.
                CommonHelper.SaveTxt(string.Join("\r\n", lstbox_searchresult.Items.Cast<string>()), saveFileDialog2.FileName);
            }
        }

        private void btn_exportExcel_Click(object sender, EventArgs e)
        {
            string bizname = txb_searchbizname.Text.Trim();
            if (bizname.Length == 0)
            {
                MessageBox.Show("请输入公众号名称");
                return;
            }
            if (!File.Exists(TotalConfig.dbPath))
            {
                MessageBox.Show("请先导入数据文件");
                return;
            }
            // Articles are matched by the account name typed in, which needn't be nowbiz.
            List<Article> arts = new LinqHelper().GetArtListByBizName(bizname);
            if (arts.Count == 0)
            {
                MessageBox.Show("数据文件中没有此公众号的文章");
                return;
            }
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Each dictionary becomes one row, with its keys as the column headers in this order.
            var rows = arts.Select(a => new Dictionary<string, object>
            {
                ["发布时间"] = TimeHelper.ConvertStringToDateTime_human(a.pubstamp),
                ["位置"] = a.artidx,
                ["标题"] = a.title,
                ["地址"] = a.url,
                ["阅读数"] = a.readcount,
                ["点赞数"] = a.likecount,
                ["赞赏数"] = a.rewardcount,
                ["留言数"] = a.commentcount,
                ["字数"] = a.countofwords,
                ["图片数"] = a.countofimages,
            });
            // overwriteFile replaces a file already at the chosen path instead of failing.
            MiniExcel.SaveAs(saveFileDialog1.FileName, rows, overwriteFile: true);
            MessageBox.Show("导出成功");
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonHelper.OpenWithShell(Properties.Settings.Default.softurl);
        }

        #endregion
    }
}
