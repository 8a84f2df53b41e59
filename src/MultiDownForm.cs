/*
 * Builds a distribution bar chart of the analysed articles by one chosen metric, with the segment
 * boundaries edited in a list of text boxes. The add button rebuilds that list with a blank box
 * for a new point. The chart button checks the boundaries and saves them in AnalyseHelper.ArgsDict
 * under the metric name. It then counts the articles in AnalyseHelper.analyseArtList per segment
 * and sends labels and counts both to the embedded browser chart and to a grid. Getdata lets the
 * page pull publish dates and read counts from that same article list.
 */
using CCWin;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using wechatSaver.Core;

namespace wechatSaver
{
    public partial class MultiDownForm : CCSkinMain
    {
        #region 公众号分析(柱状图)

        /// <summary>
        /// Checks the boundary boxes, then counts the analysed articles per segment and sends the
        /// result to both the chart and the grid. Any invalid box stops with a message before
        /// anything is stored or drawn.
        /// </summary>
        private void dbtn_chart_Click(object sender, EventArgs e)
        {
            var vallst = dlsb_vallst.Items;
            if (vallst.Count == 0)
            {
                MessageBox.Show("先对数据分段");
                return;
            }
            List<int> sepPointList = new List<int>();
            int compare = -1;
            // Blank boxes are skipped; each other box must parse as an integer strictly greater
            // than the previous one. Because compare starts at -1, the first point must be 0 or
            // more, so 0, 100, 1000 passes while 100, 100 or -5 stops here.
            foreach (DuiTextBox duiTextBox in vallst)
            {
                string currentval = duiTextBox.Text.Trim();
                if (currentval.Length != 0)
                {
                    int currentInt = -1;
                    if (!Int32.TryParse(currentval, out currentInt))
                    {
                        MessageBox.Show("请确保输入的全是数字");
                        return;
                    }
                    else
                    {
                        if (currentInt > compare)
                        {
                            compare = currentInt;
                        }
                        else
                        {
                            MessageBox.Show("请确保输入的数字是递增的");
                            return;
                        }
                    }
                    sepPointList.Add(currentInt);
                }
            }

            List<string> chart_xlabels = new List<string>();
            List<string> chart_ydatas = new List<string>();

            var splitChoice = lsb_analyseChoice.Items[lsb_analyseChoice.SelectedIndex].Text;
            // The checked points are saved under the selected metric name, so AddSepBarItems can
            // later rebuild the boxes from this entry.
            AnalyseHelper.ArgsDict[splitChoice].sepPointList = sepPointList;

            // N points give N-1 segments; with a single point the loop never runs and the chart
            // gets empty series.
            for (var j = 0; j < sepPointList.Count - 1; j++)
            {
                int startInt = sepPointList[j];
                int endInt = sepPointList[j + 1];
                int count = -1;
                switch (splitChoice)
                {
                    case "阅读数":
                        // Only the first segment can start at 0, since the points strictly
                        // increase. That segment is closed at both ends so zero counts are
                        // included, while every later one is (start, end], so a boundary value is
                        // counted once. With points 0, 100, 1000, a read count of 100 falls only
                        // in the first segment.
                        if (startInt == 0)
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.readcount >= startInt && s.readcount <= endInt).Count();
                        }
                        else
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.readcount > startInt && s.readcount <= endInt).Count();
                        }
                        break;
                    case "点赞数":
                        if (startInt == 0)
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.likecount >= startInt && s.likecount <= endInt).Count();
                        }
                        else
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.likecount > startInt && s.likecount <= endInt).Count();
                        }
                        break;
                    case "留言数":
                        if (startInt == 0)
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.commentcount >= startInt && s.commentcount <= endInt).Count();
                        }
                        else
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.commentcount > startInt && s.commentcount <= endInt).Count();
                        }
                        break;
                    case "赞赏数":
                        if (startInt == 0)
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.rewardcount >= startInt && s.rewardcount <= endInt).Count();
                        }
                        else
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.rewardcount > startInt && s.rewardcount <= endInt).Count();
                        }
                        break;
                    case "文章字数":
                        if (startInt == 0)
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.countofwords >= startInt && s.countofwords <= endInt).Count();
                        }
                        else
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.countofwords > startInt && s.countofwords <= endInt).Count();
                        }
                        break;
                    case "文中图片数":
                        if (startInt == 0)
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.countofimages >= startInt && s.countofimages <= endInt).Count();
                        }
                        else
                        {
                            count = AnalyseHelper.analyseArtList.Where(s => s.countofimages > startInt && s.countofimages <= endInt).Count();
                        }
                        break;
                    // A metric name that matches no case leaves count at -1, and that value is
                    // still added for the segment.
                    default:
                        break;
                }
   
                // An end of 100001 labels the segment 10w+. Otherwise zeros are shortened in
                // order, so 0-1000 becomes 0-1k and 10000-100000 becomes 1w-10w. The longer
                // patterns go first so 100000 is not split by the 0000 rule.
                var xValue = startInt.ToString() + "-" + endInt.ToString();
                if (endInt == 100001)
                {
                    xValue = "10w+";
                }
                xValue = xValue.Replace("100001", "10w+").Replace("100000", "10w").Replace("0000", "w").Replace("000", "k");
                chart_xlabels.Add(xValue);
                chart_ydatas.Add(count.ToString());
            }

            var xsp = string.Join(",", chart_xlabels);
            var ysp = string.Join(",", chart_ydatas);
            var xname = "篇数分段";
            var yname = splitChoice + " 篇数分布";

            // Labels and counts reach the page's getpicdata function as comma-joined strings in
            // single quotes, paired by index.
            var vue = $"getpicdata('{xsp}','{ysp}','{xname}','{splitChoice}','{yname}')";

            browser_sepChart.InvokeJS(vue);

            // The same label and count pairs fill a two-column table. The grid's columns are
            // cleared and added again each time, so the first header shows the current metric
            // name.
            DataTable dt = new DataTable();
            dt.Columns.Add("read", typeof(string));
            dt.Columns.Add("count", typeof(string));
            for (int i = 0; i < chart_xlabels.Count; i++)
            {
                dt.Rows.Add(chart_xlabels[i], chart_ydatas[i]);
            }
            dgrv_barinfo1.Columns.Clear();
            dgrv_barinfo1.DataSource = dt;
            dgrv_barinfo1.Columns.Add(new DSkin.Controls.DSkinGridListColumn() { DataPropertyName = "read", Name = splitChoice, Width = 120 });
            dgrv_barinfo1.Columns.Add(new DSkin.Controls.DSkinGridListColumn() { DataPropertyName = "count", Name = "统计数量", Width = 80 });
            dgrv_barinfo1.DataBind();
        }

        /// <summary>
        /// Rebuilds the box list from the current entries, adding a blank editable box just before
        /// the end box.
        /// </summary>
        private void dbtn_addval_Click(object sender, EventArgs e)
        {
            AddSepBarItems("", true);
        }

        /// <summary>
        /// 阅读分段统计
        /// </summary>
        private void AddSepBarItems(string itemname = "", bool add = false)
        {
            // 获取当前分段点list
            List<int> sepPointList = new List<int>();

            // A metric name longer than one character restores the points stored for it by
            // dbtn_chart_Click. Otherwise the points come from the boxes now shown, without the
            // increasing-order check the chart button applies.
            if (itemname.Length > 1)
            {
                sepPointList = AnalyseHelper.ArgsDict[itemname].sepPointList;
            }
            else
            {
                foreach (DuiTextBox duiTextBox in dlsb_vallst.Items)
                {
                    string currentval = duiTextBox.Text.Trim();
                    // A blank box, such as the one the last add left, is no point.
                    if (currentval.Length == 0)
                    {
                        continue;
                    }
                    int currentInt = -1;
                    // A non-number stops here before the list is cleared, so the boxes stay as
                    // typed.
                    if (!Int32.TryParse(currentval, out currentInt))
                    {
                        MessageBox.Show("请确保输入的全是数字");
                        return;
                    }
                    sepPointList.Add(currentInt);
                }
            }


            if (sepPointList.Count == 0)
            {
                MessageBox.Show("没有分段数据");
                return;
            }
            // The first and last points become read-only boxes, so only inner points can be
            // edited; with a single point both boxes show the same value. For points 0, 100, 1000
            // with add set, the list becomes 0 (fixed), 100, blank, 1000 (fixed).
            int startInt = sepPointList[0];
            int endInt = sepPointList[sepPointList.Count - 1];
            dlsb_vallst.Items.Clear();

            DuiTextBox startbox = new DuiTextBox
            {
                Text = startInt.ToString(),
                ReadOnly = true,
                BackColor = Color.LightBlue
            };
            dlsb_vallst.Items.Add(startbox);

            // Inner points keep their order and stay editable.
            for (var i = 1; i < sepPointList.Count - 1; i++)
            {
                DuiTextBox newbox = new DuiTextBox
                {
                    Text = sepPointList[i].ToString(),
                };
                dlsb_vallst.Items.Add(newbox);
            }

            if (add)
            {
                DuiTextBox emptyBox = new DuiTextBox
                {
                    Text = "",
                };
                dlsb_vallst.Items.Add(emptyBox);
            }

            DuiTextBox endbox = new DuiTextBox
            {
                Text = endInt.ToString(),
                ReadOnly = true,
                BackColor = Color.LightBlue
            };
            dlsb_vallst.Items.Add(endbox);
        }

        #endregion

        #region 图标

        /// <summary>
        /// Called from the embedded page. With x it returns the publish dates and with y the read
        /// counts of the analysed articles, both comma-joined in list order so the nth date pairs
        /// with the nth count. Any other argument returns an empty string.
        /// </summary>
        [JSFunction]
        public string Getdata(string msg)
        {
            List<Article> all_artlist = AnalyseHelper.analyseArtList;
            if (msg == "x")
            {
                List<string> x = new List<string>();
                foreach (Article art in all_artlist)
                {
                    // Only the first ten characters of the converted time are kept as the axis
                    // label.
                    string humantime = TimeHelper.ConvertStringToDateTime_human(art.pubstamp).Substring(0, 10);
                    x.Add(humantime);
                }
                return string.Join(",", x);
            }
            else if (msg == "y")
            {
                List<string> y = new List<string>();
                foreach (Article art in all_artlist)
                {
                    y.Add(art.readcount.ToString());
                }
                return string.Join(",", y);
            }
            else
            {
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
