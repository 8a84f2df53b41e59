/*
 * Checks the analysis tab against one small imported account whose numbers are chosen so that
 * totals, averages and orderings can be worked out by hand. Analysed writes five articles with
 * fixed read counts and like counts 1 to 5 to a database, imports it through the load button and
 * opens the tab. Each test then reads grids, text, charts and generated scripts. Row flattens a
 * grid row to its cell texts so whole rows can be compared at once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DSkin.Controls;
using DSkin.DirectUI;
using Xunit;

namespace wechatSaver.Tests
{
    public class AnalyseTests
    {
        /// <summary>Five articles over nine days, one of them deleted, imported; the analysis tab opened.</summary>
        private static MultiDownForm Analysed()
        {
            // Three publishing days span nine calendar days (1st to 9th March). Only 四 gets a
            // fifth argument, and the expected figures treat it as the one deleted article: four
            // counted articles and 删除1篇.
            var arts = new List<Article>
            {
                Ui.Art("测试号", "一", "2021-03-01 08:00", "1"),
                Ui.Art("测试号", "二", "2021-03-01 08:00", "2"),
                Ui.Art("测试号", "三", "2021-03-05 20:30", "1"),
                Ui.Art("测试号", "四", "2021-03-05 20:30", "3", "0"),
                Ui.Art("测试号", "五", "2021-03-09 12:00", "1"),
            };
            int[] reads = { 0, 100, 1000, 101, 5000 };
            for (int i = 0; i < arts.Count; i++)
            {
                arts[i].readcount = reads[i];
                arts[i].likecount = i + 1;
            }
            MultiDownForm form = Ui.Open();
            form.Choose("openFileDialog1", Ui.WriteDb(arts), "btn_loaddb");
            form.Find<TabControl>("skinTabControl1").SelectedTab = form.Find<TabPage>("skinTabPage6");
            return form;
        }

        private static string[] Row(DataGridView grid, int i)
        {
            // FormattedValue is used rather than Value, so numbers compare as the grid shows them,
            // for example "1.33".
            return grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();
        }

        [Fact]
        public void OpeningTheTabShowsOverviewAndAllArticles()
        {
            using (var form = Analysed())
            {
                string text = form.Find<TextBox>("txb_zonghe").Text;
                Assert.Contains("第一篇:2021-03-01", text);
                Assert.Contains("时间跨度:9天", text);
                Assert.Contains("实际发文天数:3", text);
                Assert.Contains("删除1篇", text);
                var zonghe = form.Find<DSkinGridList>("dgrv_zonghe");
                // Worked: 4 articles over 3 publishing days give 1.33 per day, and 4 / 4 gives
                // 1.00 per article. Reads are 0 + 100 + 1000 + 5000 = 6100 without the deleted
                // 101, so 6100 / 3 = 2033.33 and 6100 / 4 = 1525.00.
                Assert.Equal(new[] { "文章数", "4", "1.33", "1.00" }, Row(zonghe, 0));
                Assert.Equal(new[] { "阅读数", "6100", "2033.33", "1525.00" }, Row(zonghe, 3));
                var avg = form.Find<DSkinGridList>("dgrv_avg");
                // Lead articles (index 1) are 一, 三 and 五: reads (0 + 1000 + 5000) / 3 = 2000 and
                // likes (1 + 3 + 5) / 3 = 3. The only index 3 article is the deleted one, so its
                // row shows zero and dashes.
                Assert.Equal(new[] { "头条", "3", "2000.00", "3.00" }, Row(avg, 1).Take(4));
                Assert.Equal(new[] { "次条", "1", "100.00", "2.00" }, Row(avg, 2).Take(4));
                Assert.Equal(new[] { "3条", "0", "-", "-" }, Row(avg, 3).Take(4));

                var all = form.Find<DSkinGridList>("dSkinGridList1");
                Assert.Equal(5, all.Rows.Count);
                Assert.Equal(new[] { "2021-03-09", "1", "五", "5000", "5" }, Row(all, 0).Take(5));
                // The full list keeps the deleted article and puts the newest day first. Within a
                // day the lower index comes first: 三 (1000) before 四 (101), and 一 (0) before 二
                // (100).
                Assert.Equal("2021-03-09,2021-03-05,2021-03-05,2021-03-01,2021-03-01", form.Getdata("x"));
                Assert.Equal("5000,1000,101,0,100", form.Getdata("y"));
            }
        }

        [Fact]
        public void SegmentsCountEachRangeAndCheckThePoints()
        {
            using (var form = Analysed())
            {
                var vallst = form.Find<DSkinListBox>("dlsb_vallst");
                form.Find<ListBox>("lsb_analyseChoice").SelectedIndex = 0;
                var points = AnalyseHelper.ArgsDict["阅读数"].sepPointList.Select(p => p.ToString());
                Assert.Equal(points, vallst.Items.Cast<DuiTextBox>().Select(b => b.Text));
                vallst.Items[1].Text = "abc";
                Assert.Equal("请确保输入的全是数字", Ui.Message(() => form.Press("dbtn_addval")));
                vallst.Items[1].Text = points.ElementAt(1);
                form.Press("dbtn_addval");
                Assert.Null(Ui.Message(() => form.Press("dbtn_addval")));
                // After the refused press and the two accepted ones, the list is expected to hold
                // one box more than the default points, with an empty box just above the last.
                var boxes = vallst.Items.Cast<DuiTextBox>().ToList();
                Assert.Equal(points.Count() + 1, boxes.Count);
                Assert.Equal("", boxes[boxes.Count - 2].Text);

                boxes.ForEach(b => b.Text = "");
                boxes[0].Text = "0";
                boxes[1].Text = "100";
                boxes[2].Text = "1000";
                boxes[boxes.Count - 1].Text = "100001";
                form.Press("dbtn_chart");
                // The chart script receives the range labels, the article count per range and the
                // titles. The counts 2 + 2 + 1 add up to all five articles, so the deleted one is
                // included.
                Assert.Equal("getpicdata('0-100,100-1k,10w+','2,2,1','篇数分段','阅读数','阅读数 篇数分布')",
                    form.Find<DSkinMiniblink>("browser_sepChart").InvokedScripts.Last());
                var bar = form.Find<DSkinGridList>("dgrv_barinfo1");
                Assert.Equal(new[] { "100-1k", "2" }, Row(bar, 1));

                boxes[1].Text = "abc";
                Assert.Equal("请确保输入的全是数字", Ui.Message(() => form.Press("dbtn_chart")));
                boxes[1].Text = "100";
                boxes[2].Text = "50";
                Assert.Equal("请确保输入的数字是递增的", Ui.Message(() => form.Press("dbtn_chart")));
            }
        }

        [Fact]
        public void TrendAndPublishHoursAreCharted()
        {
            using (var form = Analysed())
            {
                // The second choice charts like counts in article order with the oldest day first,
                // unlike the newest-first lists.
                form.Find<ListBox>("lsb_chartchoice_xy").SelectedIndex = 1;
                var xy = form.Find<Chart>("chart_xy").Series[0].Points;
                Assert.Equal(new double[] { 1, 2, 3, 4, 5 }, xy.Select(p => p.YValues[0]));
                Assert.Equal("2021-03-01", xy[0].AxisLabel);

                // A custom list queued, and a data file without articles refused, leave the imported account.
                form.Find<TextBox>("txb_artsavedir").Text = "自定义";
                Ui.Message(() => form.Press("btn_setwaitdown"));
                string empty = System.IO.Path.Combine(Ui.TempDir(), "空.db");
                new LinqHelper(empty).SaveArtList(new List<Article>());
                Assert.Equal("数据文件中没有文章", Ui.Message(() => form.Choose("openFileDialog1", empty, "btn_loaddb")));
                form.Press("btn_pubhour");
                var hours = form.Find<Chart>("chart_pubhour").Series[0].Points;
                Assert.Equal(24, hours.Count);
                Assert.Equal(new[] { 8, 12, 20 }, Enumerable.Range(0, 24).Where(h => hours[h].YValues[0] > 0));
                // Worked: 一 and 二 at 08:00 give 2, 五 at 12:00 gives 1, and 三 and 四 at 20:30 give
                // 2, so the deleted article is counted by hour too.
                Assert.Equal(new double[] { 2, 1, 2 }, new[] { 8, 12, 20 }.Select(h => hours[h].YValues[0]));
            }
        }

        [Fact]
        public void BarPageShipsWithTheProgram()
        {
            // The page must define getpicdata, the function the segment chart invokes in
            // browser_sepChart.
            using (var stream = typeof(MultiDownForm).Assembly.GetManifestResourceStream("wechatSaver.template1.bar.html"))
            {
                Assert.Contains("function getpicdata(", new System.IO.StreamReader(stream).ReadToEnd());
            }
        }
    }
}
