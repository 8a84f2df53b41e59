using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace wechatSaver.Tests
{
    public class LoginTests
    {
        private static Properties.Settings Settings => Properties.Settings.Default;

        private static string[] Bought(MultiDownForm form)
        {
            return form.Find<Control>("lsb_bizlist").Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        [Fact]
        public void SignInNeedsTheAgreementAndKeepsTheToken()
        {
            Settings["jwt"] = "";
            using (var form = Ui.Open())
            {
                form.Find<CheckBox>("ckb_user").Checked = false;
                Assert.Equal("请先同意用户协议", Ui.Message(() => form.Press("btn_login")));
                Assert.Equal("未登录", form.Find<Label>("lbl_login").Text);
                Assert.False(form.Find<Control>("panel_config").Visible);
                Assert.Equal("", Settings["jwt"]);

                form.Find<CheckBox>("ckb_user").Checked = true;
                form.Press("btn_login");
                Assert.Equal(Environment.UserName, form.Find<Label>("lbl_login").Text);
                Assert.True(form.Find<Control>("panel_config").Visible);
                Assert.True(form.Find<Control>("btn_addmonitorbiz").Visible);
            }
            string token = (string)Settings["jwt"];
            Assert.StartsWith(Environment.UserName + "@", token);
            Settings.Reload();
            Assert.Equal(token, Settings["jwt"]);
            using (var form = Ui.Open())
            {
                Assert.Equal(Environment.UserName, form.Find<Label>("lbl_login").Text);
            }
        }

        [Fact]
        public void PurchaseIsUnpaidAndPaidAccountsAreListed()
        {
            string biz = "购买号" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var form = Ui.Open())
            {
                form.Press("btn_login");
                Assert.Equal("请先导入公众号的数据文件", Ui.Message(() => form.Press("btn_addmonitorbiz")));
                form.Choose("openFileDialog1", Ui.WriteDb(new[] { Ui.Art(biz, "标题", "2021-03-01 08:00", "1") }.ToList()), "btn_loaddb");
                Assert.DoesNotContain(biz, Bought(form));
                Assert.Equal(biz + " 未支付，购买未完成", Ui.Message(() => form.Press("btn_addmonitorbiz")));

                Account.Billing.SetPaid(Environment.UserName, biz);
                form.Press("btn_login");
                Assert.Contains(biz, Bought(form));
                Assert.True(((TextBox)form.Find<Control>("lsb_bizlist").Controls[0]).ReadOnly);
                Assert.Equal(biz + " 已购买", Ui.Message(() => form.Press("btn_addmonitorbiz")));
            }
        }

        [Fact]
        public void PagesOpenInTheBrowserAndMonitorIsPaused()
        {
            string page = "http://127.0.0.1/" + Guid.NewGuid().ToString("N") + "/";
            Settings["helpurl"] = page + "help";
            Settings["xieyiurl"] = page + "xieyi";
            Settings["pkgurl"] = page + "pkg";
            using (var form = Ui.Open())
            {
                form.Press("btn_clickhelp");
                Ui.WaitOpened(page + "help");
                Settings["helpurl"] = page + "help2";
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.Find<Label>("lbl_help"), new object[] { EventArgs.Empty });
                Ui.WaitOpened(page + "help2");
                form.ClickLink("linklabel_xieyi");
                Ui.WaitOpened(page + "xieyi");
                form.Find<CheckBox>("ckb_xiufu").Checked = true;
                form.Press("btn_setpkg");
                Ui.WaitOpened(page + "pkg");
                form.Find<Control>("btn_openMonitorForm").Visible = true;
                Assert.Equal("本功能暂停使用", Ui.Message(() => form.Press("btn_openMonitorForm")));
            }
        }
    }
}
