/*
 * Loads one account's articles from a data file into the shared analysis state and into a download
 * list, keeps the save folder in the user settings, and narrows the download list with the filter.
 * Both import buttons go through LoadDb, which fills AnalyseHelper.analyseArtList and ArgsDict and
 * sets nowbiz. The other partial files read that state, so an import must come before filtering,
 * search or analysis. The filter always starts again from analyseArtList, so filters never stack:
 * each 筛选 replaces downArtList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        public MultiDownForm()
        {
            InitializeComponent();
            // The saved folder goes into both the text box and TotalConfig.mainDir, which
            // ArtHtmlPaths builds page paths from.
            txb_savedir.Text = Properties.Settings.Default.savedir;
            TotalConfig.mainDir = Properties.Settings.Default.savedir;
            // An empty jwt means no stored login, and the label keeps its designer text.
            if (Properties.Settings.Default.jwt != "")
            {
                lbl_login.Text = Account.SignIn.UserOf(Properties.Settings.Default.jwt);
            }
            browser_sepChart.JsObject = this;
            browser_qushichart.JsObject = this;
        }

        #region 设置、导入数据文件和下载筛选

        /// <summary>
        /// The articles that 开始下载 saves: all of the imported account's after an import, those
        /// that pass the filter after 筛选.
        /// </summary>
        private List<Article> downArtList = new List<Article>();

        /// <summary>The account whose articles are loaded.</summary>
        private string nowbiz = "";

        /// <summary>
        /// Loads the account of a data file, newest first, for the analysis and the download, and
        /// sets each measure's default segment points.
        /// </summary>
        private void LoadDb(string dbpath)
        {
            // An empty result returns before anything is assigned, so dbPath, the lists and nowbiz
            // of the earlier import stay in force.
            List<Article> artlist = new LinqHelper(dbpath).GetArtList();
            if (artlist.Count == 0)
            {
                MessageBox.Show("数据文件中没有文章");
                return;
            }
            // dbPath is set only after a non-empty load, and btn_exportExcel checks that this file
            // exists.
            TotalConfig.dbPath = dbpath;
            AnalyseHelper.analyseArtList = artlist;
            // This is a copy, so a later filter replaces downArtList without touching the analysis
            // list.
            downArtList = artlist.ToList();
            // The dictionary is rebuilt on each load so no segment points from an earlier file
            // remain, and each entry of lsb_analyseChoice gets one.
            AnalyseHelper.ArgsDict = new Dictionary<string, BarArgs>();
            foreach (SkinListBoxItem item in lsb_analyseChoice.Items)
            {
                // The list is non-empty here, so Min and Max below never see an empty sequence.
                int[] vals = artlist.Select(a => MeasureOf(a, item.Text)).ToArray();
                BarArgs args = new BarArgs { name = item.Text, Min = vals.Min(), Max = vals.Max() };
                // About five equal segments from 0 past the largest value, rising strictly.
                int step = Math.Max(1, (args.Max + 4) / 5);
                // Example: Max 23 gives step (23+4)/5 = 5 and points 0, 5, 10, 15, 20, 25, and the
                // loop stops once point reaches 28. With Max 0 the step is 1 and the points are 0
                // and 1.
                for (int point = 0; point < Math.Max(args.Max, 1) + step; point += step)
                {
                    args.sepPointList.Add(point);
                }
                AnalyseHelper.ArgsDict[item.Text] = args;
            }
            // This counts articles whose delflag is set to anything but "1". A null delflag is not
            // counted.
            int delcount = artlist.Count(a => a.delflag != null && a.delflag != "1");
            // The account name is taken from the first, newest article, so the whole file is
            // treated as one account.
            nowbiz = artlist[0].bizname;
            lbl_nowbiz.Text = "当前公众号：" + nowbiz;
            lbl_daoru.Text = "导入成功";
            txb_daoru.Text = "共" + artlist.Count + "篇\r\n其中已删除" + delcount + "篇";
            // The start button appears only after a non-empty load.
            btn_start.Visible = true;
        }

        /// <summary>The value of one of lsb_analyseChoice's measures for an article.</summary>
        private static int MeasureOf(Article art, string measure)
        {
            // An unknown name falls to the default and reads countofimages, so a new item in
            // lsb_analyseChoice needs its own case here.
            switch (measure)
            {
                case "阅读数": return art.readcount;
                case "点赞数": return art.likecount;
                case "留言数": return art.commentcount;
                case "赞赏数": return art.rewardcount;
                case "文章字数": return art.countofwords;
                default: return art.countofimages;
            }
        }

        private void button1_Click_3(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The folder is stored in the settings so the constructor restores it on the next
            // start. A cancelled dialog has already returned and changes nothing.
            Properties.Settings.Default.savedir = folderBrowserDialog1.SelectedPath;
            Properties.Settings.Default.Save();
            TotalConfig.mainDir = folderBrowserDialog1.SelectedPath;
            txb_savedir.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btn_loaddb_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadDb(openFileDialog1.FileName);
            }
        }

        private void btn_loaddaochu_Click(object sender, EventArgs e)
        {
            // The check comes first so that a missing file shows a message instead of reaching
            // LoadDb.
            if (!File.Exists(TotalConfig.newDbPath))
            {
                MessageBox.Show("还没有生成数据，请先在“生成数据”栏获取文章列表");
                return;
            }
            LoadDb(TotalConfig.newDbPath);
        }

        private void lbl_loaddaochu_Click(object sender, EventArgs e)
        {
            btn_loaddaochu_Click(sender, e);
        }

        private void ckb_bydate_CheckedChanged_1(object sender, EventArgs e)
        {
            panel_date.Enabled = ckb_bydate.Checked;
        }

        private void dt_start_ValueChanged(object sender, EventArgs e)
        {
            // Date drops the time of day, so the filter's range compares whole days.
            taskconfig.startdate = dt_start.Value.Date;
        }

        private void dt_end_ValueChanged(object sender, EventArgs e)
        {
            taskconfig.enddate = dt_end.Value.Date;
        }

        private void btn_confirmfilter_Click(object sender, EventArgs e)
        {
            if (!Imported())
            {
                return;
            }
            taskconfig.bydate = ckb_bydate.Checked;
            taskconfig.titlekeyword = txb_filtertitle.Text.Trim();
            taskconfig.titleblack = txb_titleblack.Text.Trim();
            taskconfig.filterSameTitle = ckb_filterSGtitle.Checked;
            CheckBox[] idxboxes = { ckb_idx_1, ckb_idx_2, ckb_idx_3, ckb_idx_4, ckb_idx_5, ckb_idx_6, ckb_idx_7, ckb_idx_8 };
            // Checkbox k, counted from 1, adds the string "k". For example, ticking the first and
            // third gives ["1","3"]. With none ticked the list is empty and the position filter
            // below drops every article.
            taskconfig.idxlist = idxboxes.Where(c => c.Checked).Select(c => (Array.IndexOf(idxboxes, c) + 1).ToString()).ToList();

            // The query is built lazily and runs only at ToList, reading taskconfig's values at
            // that point.
            IEnumerable<Article> arts = AnalyseHelper.analyseArtList;
            if (taskconfig.bydate)
            {
                string start = taskconfig.startdate.ToString("yyyy-MM-dd");
                string end = taskconfig.enddate.ToString("yyyy-MM-dd");
                // pubdate is compared as plain text against the yyyy-MM-dd bounds, both ends
                // inclusive, which orders by date only when pubdate begins in that same
                // zero-padded form.
                arts = arts.Where(a => string.Compare(a.pubdate, start) >= 0 && string.Compare(a.pubdate, end) <= 0);
            }
            if (taskconfig.titlekeyword.Length > 0)
            {
                arts = arts.Where(a => a.title.Contains(taskconfig.titlekeyword));
            }
            if (taskconfig.titleblack.Length > 0)
            {
                arts = arts.Where(a => !a.title.Contains(taskconfig.titleblack));
            }
            // artidx is matched as a string against idxlist.
            arts = arts.Where(a => taskconfig.idxlist.Contains(a.artidx));
            if (taskconfig.filterSameTitle)
            {
                // The list is newest first, so the newest of each title stays.
                arts = arts.GroupBy(a => a.title).Select(g => g.First());
            }
            downArtList = arts.ToList();
            txb_daoru.Text = "共" + AnalyseHelper.analyseArtList.Count + "篇\r\n筛选后" + downArtList.Count + "篇";
        }

        private void ckb_comment_CheckedChanged(object sender, EventArgs e)
        {
            skinPanel_commentSource.Visible = ckb_comment.Checked;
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
