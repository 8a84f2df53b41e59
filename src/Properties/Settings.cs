namespace wechatSaver.Properties
{
    /// <summary>
    /// The addresses and the port that the program uses, as settings beside those of
    /// Settings.Designer.cs. The addresses of the maker's own pages have no default here: set them
    /// in the program's config file.
    /// </summary>
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that was never set as an empty value, which then reads back as "";
        /// each is set to its own value first, so its default is written.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        /// <summary>WeChat's address, where the article lists, counts and comments come from.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://mp.weixin.qq.com")]
        public string wxhost
        {
            get { return ((string)(this["wxhost"])); }
            set { this["wxhost"] = value; }
        }

        /// <summary>The local port the capture proxy listens on.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8888")]
        public int proxyport
        {
            get { return ((int)(this["proxyport"])); }
            set { this["proxyport"] = value; }
        }

        /// <summary>The help page (查看帮助).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string helpurl
        {
            get { return ((string)(this["helpurl"])); }
            set { this["helpurl"] = value; }
        }

        /// <summary>The user agreement (用户协议).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string xieyiurl
        {
            get { return ((string)(this["xieyiurl"])); }
            set { this["xieyiurl"] = value; }
        }

        /// <summary>The custom list tutorial (一定先看教程).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tutorialurl
        {
            get { return ((string)(this["tutorialurl"])); }
            set { this["tutorialurl"] = value; }
        }

        /// <summary>The PDF to Word / PDF merge software's page (工具 tab).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string softurl
        {
            get { return ((string)(this["softurl"])); }
            set { this["softurl"] = value; }
        }

        /// <summary>The converter runtime's download page (下载补丁).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pkgurl
        {
            get { return ((string)(this["pkgurl"])); }
            set { this["pkgurl"] = value; }
        }
    }
}
