using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace wechatSaver.Tests
{
    public class ImportTests
    {
        private static List<Article> Sample()
        {
            return new List<Article>
            {
                Ui.Art("测试号", "春天的故事", "2021-03-01 08:00", "1"),
                Ui.Art("测试号", "夏日广告", "2021-03-01 08:00", "2"),
                Ui.Art("测试号", "春天的故事", "2021-03-05 20:30", "1"),
                Ui.Art("测试号", "秋天来了", "2021-03-05 20:30", "3", "0"),
                Ui.Art("测试号", "冬天的雪", "2021-03-09 12:00", "1"),
                Ui.Art("测试号", "新年快乐", "2021-03-09 12:00", "2"),
            };
        }

        private static MultiDownForm Imported(List<Article> arts)
        {
            string db = Ui.WriteDb(arts);
            MultiDownForm form = Ui.Open();
            form.Choose("openFileDialog1", db, "btn_loaddb");
            return form;
        }

        private static string[] Filtered(MultiDownForm form)
        {
            form.Press("btn_confirmfilter");
            return form.Field<List<Article>>("downArtList").Select(a => a.pubdate + "/" + a.artidx).ToArray();
        }

        [Fact]
        public void SaveDirIsKeptAndRestored()
        {
            string dir = Ui.TempDir();
            using (var form = Ui.Open())
            {
                form.Choose("folderBrowserDialog1", dir, "button1");
                Assert.Equal(dir, form.Find<TextBox>("txb_savedir").Text);
                Assert.Equal(dir, TotalConfig.mainDir);
            }
            TotalConfig.mainDir = "";
            using (var form = Ui.Open())
            {
                Assert.Equal(dir, form.Find<TextBox>("txb_savedir").Text);
                Assert.Equal(dir, TotalConfig.mainDir);
            }
        }

        [Fact]
        public void ImportShowsCountsAndLoadsNewestFirst()
        {
            using (var form = Imported(Sample()))
            {
                Assert.Equal("共6篇\r\n其中已删除1篇", form.Find<TextBox>("txb_daoru").Text);
                Assert.Contains("测试号", form.Find<Label>("lbl_nowbiz").Text);
                Assert.True(form.Find<Control>("btn_start").Visible);
                Assert.Equal(new[] { "2021-03-09/1", "2021-03-09/2", "2021-03-05/1", "2021-03-05/3", "2021-03-01/1", "2021-03-01/2" },
                    AnalyseHelper.analyseArtList.Select(a => a.pubdate + "/" + a.artidx));
                Assert.Equal(6, AnalyseHelper.ArgsDict.Count);
                foreach (var args in AnalyseHelper.ArgsDict.Values)
                {
                    var points = args.sepPointList;
                    Assert.True(points.Count >= 2 && points.Last() >= args.Max);
                    Assert.True(points.Zip(points.Skip(1), (a, b) => a < b).All(x => x));
                }
            }
        }

        [Fact]
        public void FilterKeepsTheChosenArticles()
        {
            using (var form = Imported(Sample()))
            {
                form.Find<CheckBox>("ckb_bydate").Checked = true;
                Assert.True(form.Find<Panel>("panel_date").Enabled);
                form.Find<DateTimePicker>("dt_start").Value = new DateTime(2021, 3, 2);
                form.Find<DateTimePicker>("dt_end").Value = new DateTime(2021, 3, 9);
                Assert.Equal(new[] { "2021-03-09/1", "2021-03-09/2", "2021-03-05/1", "2021-03-05/3" }, Filtered(form));
                Assert.Equal("共6篇\r\n筛选后4篇", form.Find<TextBox>("txb_daoru").Text);
                form.Find<CheckBox>("ckb_bydate").Checked = false;

                form.Find<TextBox>("txb_filtertitle").Text = "天";
                Assert.Equal(new[] { "2021-03-09/1", "2021-03-05/1", "2021-03-05/3", "2021-03-01/1" }, Filtered(form));
                form.Find<TextBox>("txb_titleblack").Text = "故事";
                Assert.Equal(new[] { "2021-03-09/1", "2021-03-05/3" }, Filtered(form));
                form.Find<TextBox>("txb_filtertitle").Text = "";
                form.Find<TextBox>("txb_titleblack").Text = "";

                form.Find<CheckBox>("ckb_idx_2").Checked = false;
                Assert.Equal(new[] { "2021-03-09/1", "2021-03-05/1", "2021-03-05/3", "2021-03-01/1" }, Filtered(form));
                form.Find<CheckBox>("ckb_filterSGtitle").Checked = true;
                Assert.Equal(new[] { "2021-03-09/1", "2021-03-05/1", "2021-03-05/3" }, Filtered(form));
            }
        }

        [Fact]
        public void FilterBeforeImportSaysSo()
        {
            AnalyseHelper.analyseArtList = null;
            using (var form = Ui.Open())
            {
                Assert.Equal("请先导入数据文件", Ui.Message(() => form.Press("btn_confirmfilter")));
            }
        }
    }
}
