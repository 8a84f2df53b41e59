using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace wechatSaver.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithAllTabs()
        {
            using (var form = Ui.Open())
            {
                var tabs = form.Find<TabControl>("skinTabControl1").TabPages.Cast<TabPage>().Select(p => p.Text);
                Assert.Equal(new[] { "生成数据", "批量下载", "设置", "工具", "公众号分析", "自定义列表", "新文章" }, tabs);
                var pages = form.Find<TabControl>("dSkinTabControl1").TabPages.Cast<TabPage>().Select(p => p.Text);
                Assert.Equal(new[] { "综合", "分段统计", "词频", "趋势图", "发文时间", "所有文章", "评论" }, pages);
            }
        }
    }
}
