using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 公众号分析

        private void skinTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (skinTabControl1.SelectedTab != skinTabPage6 || AnalyseHelper.analyseArtList == null)
            {
                return;
            }
            AnalyseHelper analyseHelper = new AnalyseHelper();
            txb_zonghe.Text = analyseHelper.GetZongHeInfo();
            analyseHelper.BindData2Table_zonghe(dgrv_zonghe);
            analyseHelper.BindData2Table_byIdx(dgrv_avg);

            dSkinGridList1.Columns.Clear();
            dSkinGridList1.Rows.Clear();
            string[] names = { "发文日期", "序号", "标题", "阅读数", "点赞数", "留言数", "赞赏数" };
            int[] widths = { 90, 50, 420, 80, 80, 80, 80 };
            for (int i = 0; i < names.Length; i++)
            {
                dSkinGridList1.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = names[i], Width = widths[i] });
            }
            foreach (Article art in AnalyseHelper.analyseArtList)
            {
                DSkin.Controls.GlEx.AddRow(dSkinGridList1.Rows, art.pubdate, art.artidx, art.title, art.readcount, art.likecount, art.commentcount, art.rewardcount);
            }
        }

        /// <summary>Shows the chosen measure's segment points in dlsb_vallst.</summary>
        private void lsb_analyseChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsb_analyseChoice.SelectedIndex < 0 || !Imported())
            {
                return;
            }
            AddSepBarItems(lsb_analyseChoice.Items[lsb_analyseChoice.SelectedIndex].Text);
        }

        private void lsb_chartchoice_xy_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrawChartXy();
        }

        private void btn_chart_xy_Click_2(object sender, EventArgs e)
        {
            DrawChartXy();
        }

        /// <summary>Reloads the trend page, which asks Getdata for the dates and reads again.</summary>
        private void button3_Click(object sender, EventArgs e)
        {
            browser_qushichart.Url = "res://wechatSaver/template1/show.html";
        }

        private void btn_pubhour_Click(object sender, EventArgs e)
        {
            if (!Imported())
            {
                return;
            }
            int[] hours = AnalyseHelper.CalPubHour(nowbiz);
            Series series = chart_pubhour.Series[0];
            series.ChartType = SeriesChartType.Column;
            series.Points.Clear();
            for (int hr = 0; hr < 24; hr++)
            {
                series.Points.AddXY(hr.ToString(), hours[hr]);
            }
            chart_pubhour.Invalidate();
        }

        /// <summary>
        /// Draws the measure chosen in lsb_chartchoice_xy (阅读数 when none is) for each article,
        /// oldest first.
        /// </summary>
        private void DrawChartXy()
        {
            if (!Imported())
            {
                return;
            }
            string measure = lsb_chartchoice_xy.Items[Math.Max(0, lsb_chartchoice_xy.SelectedIndex)].Text;
            Series series = chart_xy.Series[0];
            series.ChartType = SeriesChartType.Line;
            series.Points.Clear();
            foreach (Article art in AnalyseHelper.analyseArtList.OrderBy(a => long.Parse(a.pubstamp)).ThenBy(a => a.artidx))
            {
                series.Points.AddXY(art.pubdate, MeasureOf(art, measure));
            }
            chart_xy.Invalidate();
        }

        /// <summary>Whether a data file is imported; says so when not.</summary>
        private bool Imported()
        {
            if (AnalyseHelper.analyseArtList == null)
            {
                MessageBox.Show("请先导入数据文件");
                return false;
            }
            return true;
        }

        #endregion
    }
}
