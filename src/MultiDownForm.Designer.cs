using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using DSkin;
using DSkin.Controls;

namespace wechatSaver
{
    public partial class MultiDownForm : CCSkinMain
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiDownForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();

            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(1252, 468);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Text = "分段统计";

            this.skinAnimator1.SetDecoration(this.browser_sepChart, DecorationType.None);
            this.browser_sepChart.Location = new System.Drawing.Point(282, 18);
            this.browser_sepChart.MediaVolume = 0F;
            this.browser_sepChart.Name = "browser_sepChart";
            this.browser_sepChart.Size = new System.Drawing.Size(816, 447);
            this.browser_sepChart.TabIndex = 112;
            this.browser_sepChart.Text = "dSkinMiniblink1";
            this.browser_sepChart.Url = "res://wechatSaver/template1/bar.html";
            // 
            // dgrv_barinfo1
            // 
            this.dgrv_barinfo1.BackPageButton.AdaptImage = true;
            this.dgrv_barinfo1.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dgrv_barinfo1.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgrv_barinfo1.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgrv_barinfo1.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.BackPageButton.Location = new System.Drawing.Point(386, 4);
            this.dgrv_barinfo1.BackPageButton.Name = "BtnBackPage";
            this.dgrv_barinfo1.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dgrv_barinfo1.BackPageButton.Radius = 0;
            this.dgrv_barinfo1.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.dgrv_barinfo1.BackPageButton.Text = "上一页";
            this.dgrv_barinfo1.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgrv_barinfo1.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dgrv_barinfo1.Borders.AllColor = System.Drawing.Color.Silver;
            this.dgrv_barinfo1.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dgrv_barinfo1.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dgrv_barinfo1.Borders.RightColor = System.Drawing.Color.Silver;
            this.dgrv_barinfo1.Borders.TopColor = System.Drawing.Color.Silver;
            this.dgrv_barinfo1.ColumnHeight = 30;
            this.skinAnimator1.SetDecoration(this.dgrv_barinfo1, DecorationType.None);
            this.dgrv_barinfo1.DoubleItemsBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dgrv_barinfo1.EnabledOrder = false;
            this.dgrv_barinfo1.EnablePage = false;
            this.dgrv_barinfo1.FirstPageButton.AdaptImage = true;
            this.dgrv_barinfo1.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dgrv_barinfo1.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgrv_barinfo1.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgrv_barinfo1.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.FirstPageButton.Location = new System.Drawing.Point(338, 4);
            this.dgrv_barinfo1.FirstPageButton.Name = "BtnFistPage";
            this.dgrv_barinfo1.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dgrv_barinfo1.FirstPageButton.Radius = 0;
            this.dgrv_barinfo1.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.dgrv_barinfo1.FirstPageButton.Text = "首页";
            this.dgrv_barinfo1.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgrv_barinfo1.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dgrv_barinfo1.GoPageButton.AdaptImage = true;
            this.dgrv_barinfo1.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dgrv_barinfo1.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.dgrv_barinfo1.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgrv_barinfo1.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgrv_barinfo1.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.dgrv_barinfo1.GoPageButton.Name = "BtnGoPage";
            this.dgrv_barinfo1.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dgrv_barinfo1.GoPageButton.Radius = 0;
            this.dgrv_barinfo1.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.dgrv_barinfo1.GoPageButton.Text = "跳转";
            this.dgrv_barinfo1.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgrv_barinfo1.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dgrv_barinfo1.GridLineColor = System.Drawing.Color.Silver;
            this.dgrv_barinfo1.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dgrv_barinfo1.HScrollBar.AutoSize = false;
            this.dgrv_barinfo1.HScrollBar.Fillet = true;
            this.dgrv_barinfo1.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgrv_barinfo1.HScrollBar.Location = new System.Drawing.Point(0, 56);
            this.dgrv_barinfo1.HScrollBar.Name = "";
            this.dgrv_barinfo1.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgrv_barinfo1.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dgrv_barinfo1.HScrollBar.Size = new System.Drawing.Size(209, 12);
            this.dgrv_barinfo1.HScrollBar.Visible = false;
            this.dgrv_barinfo1.LastPageButton.AdaptImage = true;
            this.dgrv_barinfo1.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dgrv_barinfo1.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgrv_barinfo1.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgrv_barinfo1.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.LastPageButton.Location = new System.Drawing.Point(494, 4);
            this.dgrv_barinfo1.LastPageButton.Name = "BtnLastPage";
            this.dgrv_barinfo1.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dgrv_barinfo1.LastPageButton.Radius = 0;
            this.dgrv_barinfo1.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.dgrv_barinfo1.LastPageButton.Text = "末页";
            this.dgrv_barinfo1.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgrv_barinfo1.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dgrv_barinfo1.Location = new System.Drawing.Point(23, 186);
            this.dgrv_barinfo1.Name = "dgrv_barinfo1";
            this.dgrv_barinfo1.NextPageButton.AdaptImage = true;
            this.dgrv_barinfo1.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dgrv_barinfo1.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgrv_barinfo1.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgrv_barinfo1.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dgrv_barinfo1.NextPageButton.Location = new System.Drawing.Point(440, 4);
            this.dgrv_barinfo1.NextPageButton.Name = "BtnNextPage";
            this.dgrv_barinfo1.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dgrv_barinfo1.NextPageButton.Radius = 0;
            this.dgrv_barinfo1.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.dgrv_barinfo1.NextPageButton.Text = "下一页";
            this.dgrv_barinfo1.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgrv_barinfo1.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dgrv_barinfo1.SelectedItem = null;
            this.dgrv_barinfo1.Size = new System.Drawing.Size(209, 215);
            this.dgrv_barinfo1.TabIndex = 111;
            this.dgrv_barinfo1.Text = "dSkinGridList2";
            this.dgrv_barinfo1.VScrollBar.AutoSize = false;
            this.dgrv_barinfo1.VScrollBar.BitmapCache = true;
            this.dgrv_barinfo1.VScrollBar.Fillet = true;
            this.dgrv_barinfo1.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgrv_barinfo1.VScrollBar.LargeChange = 1000;
            this.dgrv_barinfo1.VScrollBar.Location = new System.Drawing.Point(196, 1);
            this.dgrv_barinfo1.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.dgrv_barinfo1.VScrollBar.Maximum = 10000;
            this.dgrv_barinfo1.VScrollBar.Name = "";
            this.dgrv_barinfo1.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dgrv_barinfo1.VScrollBar.Size = new System.Drawing.Size(12, 182);
            this.dgrv_barinfo1.VScrollBar.SmallChange = 500;
            this.dgrv_barinfo1.VScrollBar.Visible = false;

            this.dbtn_addval.BaseColor = System.Drawing.Color.PaleTurquoise;
            this.dbtn_addval.ButtonBorderWidth = 1;
            this.skinAnimator1.SetDecoration(this.dbtn_addval, DecorationType.None);
            this.dbtn_addval.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dbtn_addval.HoverColor = System.Drawing.Color.Empty;
            this.dbtn_addval.HoverImage = null;
            this.dbtn_addval.Location = new System.Drawing.Point(211, 66);
            this.dbtn_addval.Name = "dbtn_addval";
            this.dbtn_addval.NormalImage = null;
            this.dbtn_addval.PressColor = System.Drawing.Color.Empty;
            this.dbtn_addval.PressedImage = null;
            this.dbtn_addval.Radius = 10;
            this.dbtn_addval.ShowButtonBorder = true;
            this.dbtn_addval.Size = new System.Drawing.Size(55, 21);
            this.dbtn_addval.TabIndex = 109;
            this.dbtn_addval.Text = "添加";
            this.dbtn_addval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbtn_addval.TextPadding = 0;
            this.dbtn_addval.Click += new System.EventHandler(this.dbtn_addval_Click);

            this.dlsb_vallst.BackColor = System.Drawing.Color.AliceBlue;
            this.skinAnimator1.SetDecoration(this.dlsb_vallst, DecorationType.None);
            this.dlsb_vallst.Location = new System.Drawing.Point(130, 30);
            this.dlsb_vallst.Name = "dlsb_vallst";
            this.dlsb_vallst.ScrollBarWidth = 12;
            this.dlsb_vallst.Size = new System.Drawing.Size(75, 107);
            this.dlsb_vallst.TabIndex = 103;
            this.dlsb_vallst.Text = "dSkinListBox1";
            this.dlsb_vallst.Value = 0D;

            this.dbtn_chart.ButtonBorderWidth = 1;
            this.skinAnimator1.SetDecoration(this.dbtn_chart, DecorationType.None);
            this.dbtn_chart.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dbtn_chart.HoverColor = System.Drawing.Color.Empty;
            this.dbtn_chart.HoverImage = null;
            this.dbtn_chart.Location = new System.Drawing.Point(130, 143);
            this.dbtn_chart.Name = "dbtn_chart";
            this.dbtn_chart.NormalImage = null;
            this.dbtn_chart.PressColor = System.Drawing.Color.Empty;
            this.dbtn_chart.PressedImage = null;
            this.dbtn_chart.Radius = 10;
            this.dbtn_chart.ShowButtonBorder = true;
            this.dbtn_chart.Size = new System.Drawing.Size(75, 27);
            this.dbtn_chart.TabIndex = 102;
            this.dbtn_chart.Text = "生成";
            this.dbtn_chart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbtn_chart.TextPadding = 0;
            this.dbtn_chart.Click += new System.EventHandler(this.dbtn_chart_Click);

            this.lsb_analyseChoice.Back = null;
            this.skinAnimator1.SetDecoration(this.lsb_analyseChoice, DecorationType.None);
            this.lsb_analyseChoice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lsb_analyseChoice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsb_analyseChoice.FormattingEnabled = true;
            this.lsb_analyseChoice.Items.AddRange(new SkinListBoxItem[] {
            ((SkinListBoxItem)(resources.GetObject("lsb_analyseChoice.Items"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_analyseChoice.Items1"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_analyseChoice.Items2"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_analyseChoice.Items3"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_analyseChoice.Items4"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_analyseChoice.Items5")))});
            this.lsb_analyseChoice.Location = new System.Drawing.Point(21, 30);
            this.lsb_analyseChoice.MouseColor = System.Drawing.Color.LightBlue;
            this.lsb_analyseChoice.Name = "lsb_analyseChoice";
            this.lsb_analyseChoice.RowBackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lsb_analyseChoice.SelectedColor = System.Drawing.Color.LightBlue;
            this.lsb_analyseChoice.Size = new System.Drawing.Size(103, 95);
            this.lsb_analyseChoice.TabIndex = 0;
            this.lsb_analyseChoice.SelectedIndexChanged += new System.EventHandler(this.lsb_analyseChoice_SelectedIndexChanged);

            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.flowLayoutPanel2);
            this.dSkinTabPage2.Controls.Add(this.groupBox1);
            this.dSkinTabPage2.Controls.Add(this.ddgr_word);
            this.dSkinTabPage2.Controls.Add(this.dbtn_analyse);
            this.dSkinTabPage2.Controls.Add(this.dbtn_drawWordCloud);
            this.skinAnimator1.SetDecoration(this.dSkinTabPage2, DecorationType.None);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(1252, 468);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Text = "词频";

            this.flowLayoutPanel2.Controls.Add(this.dpb_wordcloud);
            this.flowLayoutPanel2.Controls.Add(this.grv_anyArt);
            this.skinAnimator1.SetDecoration(this.flowLayoutPanel2, DecorationType.None);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(303, 47);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(934, 403);
            this.flowLayoutPanel2.TabIndex = 110;
            // 
            // dpb_wordcloud
            // 
            this.skinAnimator1.SetDecoration(this.dpb_wordcloud, DecorationType.None);
            this.dpb_wordcloud.Image = null;
            this.dpb_wordcloud.Images = null;
            this.dpb_wordcloud.Location = new System.Drawing.Point(3, 3);
            this.dpb_wordcloud.Name = "dpb_wordcloud";
            this.dpb_wordcloud.Size = new System.Drawing.Size(450, 364);
            this.dpb_wordcloud.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dpb_wordcloud.TabIndex = 107;
            this.dpb_wordcloud.Text = "dSkinPictureBox1";
            // 
            // grv_anyArt
            // 
            this.grv_anyArt.BackPageButton.AdaptImage = true;
            this.grv_anyArt.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.grv_anyArt.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grv_anyArt.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grv_anyArt.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.BackPageButton.Location = new System.Drawing.Point(775, 4);
            this.grv_anyArt.BackPageButton.Name = "BtnBackPage";
            this.grv_anyArt.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.grv_anyArt.BackPageButton.Radius = 0;
            this.grv_anyArt.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.grv_anyArt.BackPageButton.Text = "上一页";
            this.grv_anyArt.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grv_anyArt.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.grv_anyArt.Borders.AllColor = System.Drawing.Color.Silver;
            this.grv_anyArt.Borders.BottomColor = System.Drawing.Color.Silver;
            this.grv_anyArt.Borders.LeftColor = System.Drawing.Color.Silver;
            this.grv_anyArt.Borders.RightColor = System.Drawing.Color.Silver;
            this.grv_anyArt.Borders.TopColor = System.Drawing.Color.Silver;
            this.grv_anyArt.ColumnHeight = 30;
            this.skinAnimator1.SetDecoration(this.grv_anyArt, DecorationType.None);
            this.grv_anyArt.DoubleItemsBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.grv_anyArt.EnabledOrder = true;
            this.grv_anyArt.FirstPageButton.AdaptImage = true;
            this.grv_anyArt.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.grv_anyArt.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grv_anyArt.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grv_anyArt.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.FirstPageButton.Location = new System.Drawing.Point(727, 4);
            this.grv_anyArt.FirstPageButton.Name = "BtnFistPage";
            this.grv_anyArt.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.grv_anyArt.FirstPageButton.Radius = 0;
            this.grv_anyArt.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.grv_anyArt.FirstPageButton.Text = "首页";
            this.grv_anyArt.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grv_anyArt.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.grv_anyArt.FirstPageButton.Visible = false;
            this.grv_anyArt.GoPageButton.AdaptImage = true;
            this.grv_anyArt.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.grv_anyArt.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.grv_anyArt.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grv_anyArt.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grv_anyArt.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.grv_anyArt.GoPageButton.Name = "BtnGoPage";
            this.grv_anyArt.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.grv_anyArt.GoPageButton.Radius = 0;
            this.grv_anyArt.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.grv_anyArt.GoPageButton.Text = "跳转";
            this.grv_anyArt.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grv_anyArt.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.grv_anyArt.GridLineColor = System.Drawing.Color.Silver;
            this.grv_anyArt.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.grv_anyArt.HScrollBar.AutoSize = false;
            this.grv_anyArt.HScrollBar.Fillet = true;
            this.grv_anyArt.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grv_anyArt.HScrollBar.Location = new System.Drawing.Point(0, 56);
            this.grv_anyArt.HScrollBar.Name = "";
            this.grv_anyArt.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.grv_anyArt.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.grv_anyArt.HScrollBar.Size = new System.Drawing.Size(931, 12);
            this.grv_anyArt.HScrollBar.Visible = false;
            this.grv_anyArt.LastPageButton.AdaptImage = true;
            this.grv_anyArt.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.grv_anyArt.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grv_anyArt.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grv_anyArt.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.LastPageButton.Location = new System.Drawing.Point(883, 4);
            this.grv_anyArt.LastPageButton.Name = "BtnLastPage";
            this.grv_anyArt.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.grv_anyArt.LastPageButton.Radius = 0;
            this.grv_anyArt.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.grv_anyArt.LastPageButton.Text = "末页";
            this.grv_anyArt.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grv_anyArt.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.grv_anyArt.LastPageButton.Visible = false;
            this.grv_anyArt.Location = new System.Drawing.Point(3, 373);
            this.grv_anyArt.Name = "grv_anyArt";
            this.grv_anyArt.NextPageButton.AdaptImage = true;
            this.grv_anyArt.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.grv_anyArt.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grv_anyArt.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grv_anyArt.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.grv_anyArt.NextPageButton.Location = new System.Drawing.Point(829, 4);
            this.grv_anyArt.NextPageButton.Name = "BtnNextPage";
            this.grv_anyArt.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.grv_anyArt.NextPageButton.Radius = 0;
            this.grv_anyArt.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.grv_anyArt.NextPageButton.Text = "下一页";
            this.grv_anyArt.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grv_anyArt.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.grv_anyArt.PageSize = 10;
            this.grv_anyArt.SelectedItem = null;
            this.grv_anyArt.Size = new System.Drawing.Size(931, 366);
            this.grv_anyArt.TabIndex = 109;
            this.grv_anyArt.Text = "dSkinGridList2";
            this.grv_anyArt.Visible = false;
            this.grv_anyArt.VScrollBar.AutoSize = false;
            this.grv_anyArt.VScrollBar.BitmapCache = true;
            this.grv_anyArt.VScrollBar.Fillet = true;
            this.grv_anyArt.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grv_anyArt.VScrollBar.LargeChange = 1000;
            this.grv_anyArt.VScrollBar.Location = new System.Drawing.Point(918, 1);
            this.grv_anyArt.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.grv_anyArt.VScrollBar.Maximum = 10000;
            this.grv_anyArt.VScrollBar.Name = "";
            this.grv_anyArt.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.grv_anyArt.VScrollBar.Size = new System.Drawing.Size(12, 301);
            this.grv_anyArt.VScrollBar.SmallChange = 500;
            this.grv_anyArt.VScrollBar.Visible = false;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.rd_title);
            this.groupBox1.Controls.Add(this.rd_content);
            this.skinAnimator1.SetDecoration(this.groupBox1, DecorationType.None);
            this.groupBox1.Location = new System.Drawing.Point(16, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 38);
            this.groupBox1.TabIndex = 108;
            this.groupBox1.TabStop = false;
            //
            // rd_title
            //
            this.rd_title.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.rd_title, DecorationType.None);
            this.rd_title.Location = new System.Drawing.Point(108, 16);
            this.rd_title.Name = "rd_title";
            this.rd_title.Size = new System.Drawing.Size(47, 16);
            this.rd_title.TabIndex = 1;
            this.rd_title.Text = "标题";
            this.rd_title.UseVisualStyleBackColor = true;
            this.rd_title.CheckedChanged += new System.EventHandler(this.rd_content_CheckedChanged);
            // 
            // rd_content
            // 
            this.rd_content.AutoSize = true;
            this.rd_content.Checked = true;
            this.skinAnimator1.SetDecoration(this.rd_content, DecorationType.None);
            this.rd_content.Location = new System.Drawing.Point(36, 16);
            this.rd_content.Name = "rd_content";
            this.rd_content.Size = new System.Drawing.Size(47, 16);
            this.rd_content.TabIndex = 0;
            this.rd_content.TabStop = true;
            this.rd_content.Text = "正文";
            this.rd_content.UseVisualStyleBackColor = true;
            this.rd_content.CheckedChanged += new System.EventHandler(this.rd_content_CheckedChanged);
            //
            // ddgr_word
            // 
            this.ddgr_word.AllowUserToAddRows = false;
            this.ddgr_word.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.ddgr_word.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.ddgr_word.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ddgr_word.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ddgr_word.ColumnFont = null;
            this.ddgr_word.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ddgr_word.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.ddgr_word.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ddgr_word.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_word,
            Column_weight,
            Column_ck,
            Column1});
            this.ddgr_word.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinAnimator1.SetDecoration(this.ddgr_word, DecorationType.None);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ddgr_word.DefaultCellStyle = dataGridViewCellStyle9;
            this.ddgr_word.EnableHeadersVisualStyles = false;
            this.ddgr_word.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ddgr_word.HeadFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddgr_word.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddgr_word.Location = new System.Drawing.Point(10, 47);
            this.ddgr_word.Name = "ddgr_word";
            this.ddgr_word.ReadOnly = true;
            this.ddgr_word.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ddgr_word.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddgr_word.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.ddgr_word.RowTemplate.Height = 23;
            this.ddgr_word.Size = new System.Drawing.Size(287, 355);
            this.ddgr_word.TabIndex = 101;
            this.ddgr_word.TitleBack = null;
            this.ddgr_word.TitleBackColorBegin = System.Drawing.Color.White;
            this.ddgr_word.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            this.ddgr_word.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ddgr_word_CellClick);
            // 
            // Column_word
            // 
            this.Column_word.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_word.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column_word.HeaderText = "词语";
            this.Column_word.Name = "Column_word";
            this.Column_word.ReadOnly = true;
            this.Column_word.Width = 53;
            // 
            // Column_weight
            // 
            this.Column_weight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_weight.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column_weight.HeaderText = "权重";
            this.Column_weight.Name = "Column_weight";
            this.Column_weight.ReadOnly = true;
            this.Column_weight.Width = 53;
            // 
            // Column_ck
            // 
            this.Column_ck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column_ck.HeaderText = "选择";
            this.Column_ck.Name = "Column_ck";
            this.Column_ck.ReadOnly = true;
            this.Column_ck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_ck.Width = 53;
            // 
            // Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.HeaderText = "文章数";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.Width = 50;
            // 
            // dbtn_analyse
            // 
            this.dbtn_analyse.BaseColor = System.Drawing.Color.PaleGreen;
            this.dbtn_analyse.ButtonBorderWidth = 1;
            this.skinAnimator1.SetDecoration(this.dbtn_analyse, DecorationType.None);
            this.dbtn_analyse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dbtn_analyse.HoverColor = System.Drawing.Color.Empty;
            this.dbtn_analyse.HoverImage = null;
            this.dbtn_analyse.Location = new System.Drawing.Point(23, 408);
            this.dbtn_analyse.Name = "dbtn_analyse";
            this.dbtn_analyse.NormalImage = null;
            this.dbtn_analyse.PressColor = System.Drawing.Color.Empty;
            this.dbtn_analyse.PressedImage = null;
            this.dbtn_analyse.Radius = 10;
            this.dbtn_analyse.ShowButtonBorder = true;
            this.dbtn_analyse.Size = new System.Drawing.Size(100, 40);
            this.dbtn_analyse.TabIndex = 103;
            this.dbtn_analyse.Text = "分析";
            this.dbtn_analyse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbtn_analyse.TextPadding = 0;
            this.dbtn_analyse.Visible = false;
            this.dbtn_analyse.Click += new System.EventHandler(this.dbtn_analyse_Click);

            this.dbtn_drawWordCloud.BaseColor = System.Drawing.Color.PaleGreen;
            this.dbtn_drawWordCloud.ButtonBorderWidth = 1;
            this.skinAnimator1.SetDecoration(this.dbtn_drawWordCloud, DecorationType.None);
            this.dbtn_drawWordCloud.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dbtn_drawWordCloud.HoverColor = System.Drawing.Color.Empty;
            this.dbtn_drawWordCloud.HoverImage = null;
            this.dbtn_drawWordCloud.Location = new System.Drawing.Point(138, 408);
            this.dbtn_drawWordCloud.Name = "dbtn_drawWordCloud";
            this.dbtn_drawWordCloud.NormalImage = null;
            this.dbtn_drawWordCloud.PressColor = System.Drawing.Color.Empty;
            this.dbtn_drawWordCloud.PressedImage = null;
            this.dbtn_drawWordCloud.Radius = 10;
            this.dbtn_drawWordCloud.ShowButtonBorder = true;
            this.dbtn_drawWordCloud.Size = new System.Drawing.Size(100, 40);
            this.dbtn_drawWordCloud.TabIndex = 106;
            this.dbtn_drawWordCloud.Text = "画词云";
            this.dbtn_drawWordCloud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbtn_drawWordCloud.TextPadding = 0;
            this.dbtn_drawWordCloud.Click += new System.EventHandler(this.dbtn_drawWordCloud_Click);

            this.dSkinTabPage4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage4.Controls.Add(this.button3);
            this.dSkinTabPage4.Controls.Add(this.browser_qushichart);
            this.dSkinTabPage4.Controls.Add(this.btn_chart_xy);
            this.dSkinTabPage4.Controls.Add(this.lsb_chartchoice_xy);
            this.dSkinTabPage4.Controls.Add(this.chart_xy);
            this.skinAnimator1.SetDecoration(this.dSkinTabPage4, DecorationType.None);
            this.dSkinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage4.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage4.Name = "dSkinTabPage4";
            this.dSkinTabPage4.Size = new System.Drawing.Size(1252, 468);
            this.dSkinTabPage4.TabIndex = 3;
            this.dSkinTabPage4.TabItemImage = null;
            this.dSkinTabPage4.Text = "趋势图";
            this.dSkinTabPage4.Visible = false;
            // 
            // button3
            // 
            this.skinAnimator1.SetDecoration(this.button3, DecorationType.None);
            this.button3.Location = new System.Drawing.Point(32, 196);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 105;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // browser_qushichart
            // 
            this.skinAnimator1.SetDecoration(this.browser_qushichart, DecorationType.None);
            this.browser_qushichart.Location = new System.Drawing.Point(125, 6);
            this.browser_qushichart.MediaVolume = 0F;
            this.browser_qushichart.Name = "browser_qushichart";
            this.browser_qushichart.NavigationToNewWindowEnabled = false;
            this.browser_qushichart.Size = new System.Drawing.Size(825, 442);
            this.browser_qushichart.TabIndex = 0;
            this.browser_qushichart.Text = "dSkinMiniblink1";
            this.browser_qushichart.Url = "res://wechatSaver/template1/show.html";
            // 
            // btn_chart_xy
            // 
            this.btn_chart_xy.ButtonBorderWidth = 1;
            this.skinAnimator1.SetDecoration(this.btn_chart_xy, DecorationType.None);
            this.btn_chart_xy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_chart_xy.HoverColor = System.Drawing.Color.Empty;
            this.btn_chart_xy.HoverImage = null;
            this.btn_chart_xy.Location = new System.Drawing.Point(32, 152);
            this.btn_chart_xy.Name = "btn_chart_xy";
            this.btn_chart_xy.NormalImage = null;
            this.btn_chart_xy.PressColor = System.Drawing.Color.Empty;
            this.btn_chart_xy.PressedImage = null;
            this.btn_chart_xy.Radius = 10;
            this.btn_chart_xy.ShowButtonBorder = true;
            this.btn_chart_xy.Size = new System.Drawing.Size(75, 27);
            this.btn_chart_xy.TabIndex = 104;
            this.btn_chart_xy.Text = "画图";
            this.btn_chart_xy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_chart_xy.TextPadding = 0;
            this.btn_chart_xy.Visible = false;
            this.btn_chart_xy.Click += new System.EventHandler(this.btn_chart_xy_Click_2);

            this.lsb_chartchoice_xy.Back = null;
            this.skinAnimator1.SetDecoration(this.lsb_chartchoice_xy, DecorationType.None);
            this.lsb_chartchoice_xy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lsb_chartchoice_xy.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsb_chartchoice_xy.FormattingEnabled = true;
            this.lsb_chartchoice_xy.Items.AddRange(new SkinListBoxItem[] {
            ((SkinListBoxItem)(resources.GetObject("lsb_chartchoice_xy.Items"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_chartchoice_xy.Items1"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_chartchoice_xy.Items2"))),
            ((SkinListBoxItem)(resources.GetObject("lsb_chartchoice_xy.Items3")))});
            this.lsb_chartchoice_xy.Location = new System.Drawing.Point(16, 31);
            this.lsb_chartchoice_xy.MouseColor = System.Drawing.Color.LightBlue;
            this.lsb_chartchoice_xy.Name = "lsb_chartchoice_xy";
            this.lsb_chartchoice_xy.RowBackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lsb_chartchoice_xy.SelectedColor = System.Drawing.Color.LightBlue;
            this.lsb_chartchoice_xy.Size = new System.Drawing.Size(103, 95);
            this.lsb_chartchoice_xy.TabIndex = 103;
            this.lsb_chartchoice_xy.SelectedIndexChanged += new System.EventHandler(this.lsb_chartchoice_xy_SelectedIndexChanged);
            // 
            // chart_xy
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_xy.ChartAreas.Add(chartArea1);
            this.skinAnimator1.SetDecoration(this.chart_xy, DecorationType.None);
            this.chart_xy.Location = new System.Drawing.Point(16, 283);
            this.chart_xy.Name = "chart_xy";
            series1.ChartArea = "ChartArea1";
            series1.Name = "Series1";
            this.chart_xy.Series.Add(series1);
            this.chart_xy.Size = new System.Drawing.Size(91, 98);
            this.chart_xy.TabIndex = 102;
            this.chart_xy.Text = "chart2";
            this.chart_xy.Visible = false;

            
            this.dSkinTabPage6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage6.Controls.Add(this.btn_pubhour);
            this.dSkinTabPage6.Controls.Add(this.chart_pubhour);
            this.skinAnimator1.SetDecoration(this.dSkinTabPage6, DecorationType.None);
            this.dSkinTabPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage6.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage6.Name = "dSkinTabPage6";
            this.dSkinTabPage6.Size = new System.Drawing.Size(1252, 468);
            this.dSkinTabPage6.TabIndex = 5;
            this.dSkinTabPage6.TabItemImage = null;
            this.dSkinTabPage6.Text = "发文时间";

            this.btn_pubhour.ButtonBorderWidth = 1;
            this.skinAnimator1.SetDecoration(this.btn_pubhour, DecorationType.None);
            this.btn_pubhour.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_pubhour.HoverColor = System.Drawing.Color.Empty;
            this.btn_pubhour.HoverImage = null;
            this.btn_pubhour.Location = new System.Drawing.Point(32, 43);
            this.btn_pubhour.Name = "btn_pubhour";
            this.btn_pubhour.NormalImage = null;
            this.btn_pubhour.PressColor = System.Drawing.Color.Empty;
            this.btn_pubhour.PressedImage = null;
            this.btn_pubhour.Radius = 10;
            this.btn_pubhour.ShowButtonBorder = true;
            this.btn_pubhour.Size = new System.Drawing.Size(75, 27);
            this.btn_pubhour.TabIndex = 103;
            this.btn_pubhour.Text = "生成";
            this.btn_pubhour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_pubhour.TextPadding = 0;
            this.btn_pubhour.Click += new System.EventHandler(this.btn_pubhour_Click);
              // 
            // chart_pubhour
            // 
            chartArea2.Name = "ChartArea1";
            this.chart_pubhour.ChartAreas.Add(chartArea2);
            this.skinAnimator1.SetDecoration(this.chart_pubhour, DecorationType.None);
            this.chart_pubhour.Location = new System.Drawing.Point(113, 22);
            this.chart_pubhour.Name = "chart_pubhour";
            series2.ChartArea = "ChartArea1";
            series2.IsValueShownAsLabel = true;
            series2.MarkerSize = 1;
            series2.Name = "Series1";
            this.chart_pubhour.Series.Add(series2);
            this.chart_pubhour.Size = new System.Drawing.Size(834, 383);
            this.chart_pubhour.TabIndex = 102;
            this.chart_pubhour.Text = "chart2";            
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage3.Controls.Add(this.dSkinGridList1);
            this.skinAnimator1.SetDecoration(this.dSkinTabPage3, DecorationType.None);
            this.dSkinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage3.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            this.dSkinTabPage3.Size = new System.Drawing.Size(1252, 468);
            this.dSkinTabPage3.TabIndex = 2;
            this.dSkinTabPage3.TabItemImage = null;
            this.dSkinTabPage3.Text = "所有文章";
            this.dSkinTabPage3.Visible = false;
            this.dSkinGridList1.BackPageButton.AdaptImage = true;
            this.dSkinGridList1.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.BackPageButton.Location = new System.Drawing.Point(788, 4);
            this.dSkinGridList1.BackPageButton.Name = "BtnBackPage";
            this.dSkinGridList1.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dSkinGridList1.BackPageButton.Radius = 0;
            this.dSkinGridList1.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.dSkinGridList1.BackPageButton.Text = "上一页";
            this.dSkinGridList1.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinGridList1.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinGridList1.Borders.AllColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.RightColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.ColumnHeight = 30;
            this.skinAnimator1.SetDecoration(this.dSkinGridList1, DecorationType.None);
            this.dSkinGridList1.DoubleItemsBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dSkinGridList1.EnabledOrder = true;
            this.dSkinGridList1.FirstPageButton.AdaptImage = true;
            this.dSkinGridList1.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.FirstPageButton.Location = new System.Drawing.Point(740, 4);
            this.dSkinGridList1.FirstPageButton.Name = "BtnFistPage";
            this.dSkinGridList1.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dSkinGridList1.FirstPageButton.Radius = 0;
            this.dSkinGridList1.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.dSkinGridList1.FirstPageButton.Text = "首页";
            this.dSkinGridList1.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinGridList1.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinGridList1.GoPageButton.AdaptImage = true;
            this.dSkinGridList1.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dSkinGridList1.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.dSkinGridList1.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinGridList1.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinGridList1.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dSkinGridList1.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.dSkinGridList1.GoPageButton.Name = "BtnGoPage";
        }
    }
}
