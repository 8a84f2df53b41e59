/*
 * Counts the most frequent words of the loaded account and draws a word cloud from word counts.
 * Title mode fills the grid at once on the UI thread. Content mode runs
 * AnalyseHelper.CalMainArgs_byBizName on bgWorker_analyse and then reads
 * AnalyseHelper.OrderedTFIDFdict and InverseDict. The cell click later uses the same data to list
 * the articles for a word. Words ticked in the grid's check column limit which words the cloud
 * draws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 公众号分析(词频)

        /// <summary>How many words 词频 lists, and how many the word cloud draws at most.</summary>
        private const int wordcount = 200;

        private void rd_content_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons call this; only the one that became checked starts the analysis.
            if (((RadioButton)sender).Checked)
            {
                dbtn_analyse_Click(sender, e);
            }
        }

        private void dbtn_analyse_Click(object sender, EventArgs e)
        {
            if (!Imported())
            {
                return;
            }
            ddgr_word.Rows.Clear();
            if (rd_title.Checked)
            {
                // Each row gets the word, its value, an unticked box and the number of titles that
                // contain the word.
                foreach (var pair in AnalyseHelper.CalTitleWords_byBizName(nowbiz, wordcount).Take(wordcount))
                {
                    ddgr_word.Rows.Add(pair.Key, pair.Value, false, AnalyseHelper.analyseArtList.Count(a => a.title.Contains(pair.Key)));
                }
                return;
            }
            // The choice stays fixed until the content analysis is done.
            groupBox1.Enabled = false;
            dbtn_analyse.Enabled = false;
            bgWorker_analyse.RunWorkerAsync();
        }

        private void bgWorker_analyse_DoWork(object sender, DoWorkEventArgs e)
        {
            // sender is passed on so the helper can report progress through this worker.
            new AnalyseHelper().CalMainArgs_byBizName(nowbiz, (BackgroundWorker)sender);
        }

        private void bgWorker_analyse_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            groupBox1.Text = "正在分析 " + e.UserState;
        }

        private void bgWorker_analyse_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            groupBox1.Text = "";
            // Controls are enabled again before the error check, so a failed analysis doesn't
            // leave them locked.
            groupBox1.Enabled = true;
            dbtn_analyse.Enabled = true;
            if (e.Error != null)
            {
                MessageBox.Show("分析失败：" + e.Error.Message);
                return;
            }
            foreach (var pair in AnalyseHelper.OrderedTFIDFdict.Take(wordcount))
            {
                // Scores are rounded to two places. The last column is the number of entries
                // InverseDict holds for the word.
                ddgr_word.Rows.Add(pair.Key, Math.Round(pair.Value, 2), false, AnalyseHelper.InverseDict[pair.Key].Count);
            }
        }

        private void ddgr_word_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = ddgr_word.Rows[e.RowIndex];
            if (e.ColumnIndex == Column_ck.Index)
            {
                // !true.Equals turns true into false and turns false or an unset null cell into
                // true.
                row.Cells[e.ColumnIndex].Value = !true.Equals(row.Cells[e.ColumnIndex].Value);
                return;
            }
            // A click on any other cell lists the articles for that row's word.
            string word = row.Cells[Column_word.Index].Value.ToString();
            grv_anyArt.Columns.Clear();
            grv_anyArt.Rows.Clear();
            grv_anyArt.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "标题", Width = 600 });
            grv_anyArt.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "发布日期", Width = 100 });
            grv_anyArt.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "出现次数", Width = 80 });
            if (rd_title.Checked)
            {
                foreach (Article art in AnalyseHelper.analyseArtList.Where(a => a.title.Contains(word)))
                {
                    // Occurrences come from how much shorter the title gets when the word is
                    // removed. Title "AB x AB" with word "AB" gives (7 - 3) / 2 = 2, and matches
                    // don't overlap.
                    DSkin.Controls.GlEx.AddRow(grv_anyArt.Rows, art.title, art.pubdate, (art.title.Length - art.title.Replace(word, "").Length) / word.Length);
                }
            }
            else
            {
                // Content mode lists each article that InverseDict holds for the word, with that
                // article's own count.
                foreach (ArtForAnalyse item in AnalyseHelper.InverseDict[word])
                {
                    DSkin.Controls.GlEx.AddRow(grv_anyArt.Rows, item.art.title, item.art.pubdate, item.count);
                }
            }
            grv_anyArt.Visible = true;
        }

        private void dbtn_drawWordCloud_Click(object sender, EventArgs e)
        {
            if (!Imported())
            {
                return;
            }
            Dictionary<string, int> words = AnalyseHelper.CalTotalTopWord_byBizName(nowbiz);
            // These are the words whose check cell is true. With none ticked, every word is drawn.
            List<string> ckwords = ddgr_word.Rows.Cast<DataGridViewRow>()
                .Where(r => true.Equals(r.Cells[Column_ck.Index].Value))
                .Select(r => r.Cells[Column_word.Index].Value.ToString()).ToList();
            if (ckwords.Count > 0)
            {
                words = words.Where(w => ckwords.Contains(w.Key)).ToDictionary(w => w.Key, w => w.Value);
            }
            // The dictionary is empty when there are no counts or when none of the ticked words is
            // among them.
            if (words.Count == 0)
            {
                MessageBox.Show("没有可画的词语，请先下载文章");
                return;
            }
            // The bitmap is sized to the picture box as it is at the moment of the click.
            dpb_wordcloud.Image = DrawWordCloud(words, dpb_wordcloud.Width, dpb_wordcloud.Height);
        }

        /// <summary>
        /// Draws the words, heaviest first and larger for a larger weight (1..100), each at the first
        /// free place on a spiral out from the middle; a word that finds no place is left out.
        /// </summary>
        private static Bitmap DrawWordCloud(Dictionary<string, int> words, int width, int height)
        {
            // Colours cycle in drawing order, and a word that finds no place still uses up its
            // colour.
            Color[] colors = { Color.SteelBlue, Color.SeaGreen, Color.IndianRed, Color.DarkOrange, Color.MediumPurple };
            Bitmap bmp = new Bitmap(width, height);
            List<RectangleF> placed = new List<RectangleF>();
            RectangleF bounds = new RectangleF(0, 0, width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                int index = 0;
                foreach (var word in words.OrderByDescending(w => w.Value).Take(wordcount))
                {
                    // Size grows 0.3 pt per unit of weight: weight 1 gives 9.3 pt and 100 gives 39
                    // pt.
                    using (Font font = new Font("WenQuanYi Zen Hei", 9 + word.Value * 0.3f))
                    using (Brush brush = new SolidBrush(colors[index++ % colors.Length]))
                    {
                        SizeF size = g.MeasureString(word.Key, font);
                        // The spiral has radius 2t. t runs from 0 to 200 in steps of 0.1, which
                        // makes 2000 tries reaching 400 px from the middle, and the word is
                        // centred on each point.
                        for (double t = 0; t < 200; t += 0.1)
                        {
                            RectangleF rect = new RectangleF(
                                (float)(width / 2 + 2 * t * Math.Cos(t) - size.Width / 2),
                                (float)(height / 2 + 2 * t * Math.Sin(t) - size.Height / 2),
                                size.Width, size.Height);
                            // A place must lie wholly inside the image and overlap no rectangle of
                            // an earlier word.
                            if (bounds.Contains(rect) && !placed.Any(p => p.IntersectsWith(rect)))
                            {
                                placed.Add(rect);
                                g.DrawString(word.Key, font, brush, rect.Location);
                                break;
                            }
                        }
                    }
                }
            }
            // The caller owns the returned bitmap.
            return bmp;
        }

        #endregion
    }
}
