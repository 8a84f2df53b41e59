using CCWin.SkinClass;
using CCWin.SkinControl;

namespace wechatSaver
{

    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        
        /// <summary>
        /// Designer layout for the download and data tabs; several panels start hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.skinAnimator1.SetDecoration(this.dSkinLabel6, DecorationType.None);
            this.dSkinLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel6.ForeColor = System.Drawing.Color.SlateGray;
            this.dSkinLabel6.Location = new System.Drawing.Point(67, 503);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(193, 18);
            this.dSkinLabel6.TabIndex = 92;
            this.dSkinLabel6.Text = "此二维码与\"批量下载\"处相同";
            this.skinAnimator1.SetDecoration(this.dSkinPictureBox1, DecorationType.None);
            this.dSkinPictureBox1.Image = global::wechatSaver.Properties.Resources.buyqr;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::wechatSaver.Properties.Resources.buyqr};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(92, 359);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(123, 138);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dSkinPictureBox1.TabIndex = 91;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            this.skinAnimator1.SetDecoration(this.lbl_buy2, DecorationType.None);
            this.lbl_buy2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_buy2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_buy2.Location = new System.Drawing.Point(35, 323);
            this.lbl_buy2.Name = "lbl_buy2";
            this.lbl_buy2.Size = new System.Drawing.Size(242, 25);
            this.lbl_buy2.TabIndex = 90;
            this.lbl_buy2.Text = "微信扫码开通正式版或续费";
            this.skinAnimator1.SetDecoration(this.dSkinLabel2, DecorationType.None);
            this.dSkinLabel2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.ForeColor = System.Drawing.Color.Blue;
            this.dSkinLabel2.Location = new System.Drawing.Point(1042, 290);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(94, 27);
            this.dSkinLabel2.TabIndex = 89;
            this.dSkinLabel2.Text = "联系客服";
            
            this.panel_configmain.Controls.Add(this.label25);
            this.panel_configmain.Controls.Add(this.label26);
            this.panel_configmain.Controls.Add(this.txb_waitseconds);
            this.panel_configmain.Controls.Add(this.button1);
            this.panel_configmain.Controls.Add(this.txb_savedir);
            this.skinAnimator1.SetDecoration(this.panel_configmain, DecorationType.None);
            this.panel_configmain.Location = new System.Drawing.Point(18, 36);
            this.panel_configmain.Name = "panel_configmain";
            this.panel_configmain.Size = new System.Drawing.Size(383, 172);
            this.panel_configmain.TabIndex = 85;
            this.panel_configmain.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_configmain_Paint);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label25, DecorationType.None);
            this.label25.Location = new System.Drawing.Point(138, 144);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(83, 12);
            this.label25.TabIndex = 89;
            this.label25.Text = "秒(建议3-6秒)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label26, DecorationType.None);
            this.label26.Location = new System.Drawing.Point(15, 144);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 88;
            this.label26.Text = "下载等待时间";
            // 
            // txb_waitseconds
            // 
            this.skinAnimator1.SetDecoration(this.txb_waitseconds, DecorationType.None);
            this.txb_waitseconds.Location = new System.Drawing.Point(98, 140);
            this.txb_waitseconds.Name = "txb_waitseconds";
            this.txb_waitseconds.Size = new System.Drawing.Size(34, 21);
            this.txb_waitseconds.TabIndex = 87;
            this.txb_waitseconds.Text = "3";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.skinAnimator1.SetDecoration(this.button1, DecorationType.None);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(17, 42);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 29);
            this.button1.TabIndex = 69;
            this.button1.Text = "设置保存目录";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_3);
            // 
            // txb_savedir
            // 
            this.txb_savedir.BackColor = System.Drawing.Color.White;
            this.txb_savedir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinAnimator1.SetDecoration(this.txb_savedir, DecorationType.None);
            this.txb_savedir.Location = new System.Drawing.Point(17, 77);
            this.txb_savedir.Multiline = true;
            this.txb_savedir.Name = "txb_savedir";
            this.txb_savedir.ReadOnly = true;
            this.txb_savedir.Size = new System.Drawing.Size(336, 35);
            this.txb_savedir.TabIndex = 70;
            this.panel_configfix.Controls.Add(this.panel_test);
            this.panel_configfix.Controls.Add(this.btn_setuppack);
            this.panel_configfix.Controls.Add(this.label15);
            this.panel_configfix.Controls.Add(this.linkLabel1);
            this.skinAnimator1.SetDecoration(this.panel_configfix, DecorationType.None);
            this.panel_configfix.Location = new System.Drawing.Point(407, 23);
            this.panel_configfix.Name = "panel_configfix";
            this.panel_configfix.Size = new System.Drawing.Size(319, 212);
            this.panel_configfix.TabIndex = 84;
            this.panel_configfix.Visible = false;
            // 
            // panel_test
            // 
            this.panel_test.Controls.Add(this.label20);
            this.panel_test.Controls.Add(this.label10);
            this.panel_test.Controls.Add(this.btn_set);
            this.panel_test.Controls.Add(this.label14);
            this.skinAnimator1.SetDecoration(this.panel_test, DecorationType.None);
            this.panel_test.Location = new System.Drawing.Point(19, 109);
            this.panel_test.Name = "panel_test";
            this.panel_test.Size = new System.Drawing.Size(290, 86);
            this.panel_test.TabIndex = 73;
            this.panel_test.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label20, DecorationType.None);
            this.label20.Location = new System.Drawing.Point(3, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(137, 12);
            this.label20.TabIndex = 55;
            this.label20.Text = "安装完后点击右侧[测试]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label10, DecorationType.None);
            this.label10.Location = new System.Drawing.Point(3, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 12);
            this.label10.TabIndex = 58;
            this.label10.Text = "可能需要重启软件";
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.AliceBlue;
            this.skinAnimator1.SetDecoration(this.btn_set, DecorationType.None);
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Location = new System.Drawing.Point(170, 31);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(87, 32);
            this.btn_set.TabIndex = 50;
            this.btn_set.Text = "测试";
            this.btn_set.UseVisualStyleBackColor = false;
            this.btn_set.Click += new System.EventHandler(this.btn_set_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label14, DecorationType.None);
            this.label14.Location = new System.Drawing.Point(3, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 12);
            this.label14.TabIndex = 49;
            this.label14.Text = "此过程可能需要几十秒";
            // 
            // btn_setuppack
            // 
            this.btn_setuppack.BackColor = System.Drawing.Color.AliceBlue;
            this.skinAnimator1.SetDecoration(this.btn_setuppack, DecorationType.None);
            this.btn_setuppack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setuppack.Location = new System.Drawing.Point(95, 45);
            this.btn_setuppack.Name = "btn_setuppack";
            this.btn_setuppack.Size = new System.Drawing.Size(105, 39);
            this.btn_setuppack.TabIndex = 59;
            this.btn_setuppack.Text = "安装补丁";
            this.btn_setuppack.UseVisualStyleBackColor = false;
            this.btn_setuppack.Click += new System.EventHandler(this.btn_setuppack_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label15, DecorationType.None);
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.OrangeRed;
            this.label15.Location = new System.Drawing.Point(38, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(248, 16);
            this.label15.TabIndex = 56;
            this.label15.Text = "您的电脑需要先安装系统升级补丁";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.linkLabel1, DecorationType.None);
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.linkLabel1.Location = new System.Drawing.Point(93, 94);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(137, 12);
            this.linkLabel1.TabIndex = 52;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "也可点此从微软官网下载";
            this.linkLabel1.Visible = false;
            // 
            // pictureBox1
            // 
            this.skinAnimator1.SetDecoration(this.pictureBox1, DecorationType.None);
            this.pictureBox1.Image = global::wechatSaver.Properties.Resources.qr2_20190506;
            this.pictureBox1.Location = new System.Drawing.Point(1005, 323);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 156);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // lbl_userinfo
            // 
            this.lbl_userinfo.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.lbl_userinfo, DecorationType.None);
            this.lbl_userinfo.Location = new System.Drawing.Point(299, 14);
            this.lbl_userinfo.Name = "lbl_userinfo";
            this.lbl_userinfo.Size = new System.Drawing.Size(11, 12);
            this.lbl_userinfo.TabIndex = 83;
            this.lbl_userinfo.Text = ".";
            // 
            // pb_buy2
            // 
            this.skinAnimator1.SetDecoration(this.pb_buy2, DecorationType.None);
            this.pb_buy2.Image = global::wechatSaver.Properties.Resources.buyqr;
            this.pb_buy2.Images = new System.Drawing.Image[] {
        global::wechatSaver.Properties.Resources.buyqr};
            this.pb_buy2.Location = new System.Drawing.Point(707, 372);
            this.pb_buy2.Name = "pb_buy2";
            this.pb_buy2.Size = new System.Drawing.Size(107, 111);
            this.pb_buy2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_buy2.TabIndex = 88;
            this.pb_buy2.Text = "dSkinPictureBox1";
            this.pb_buy2.Visible = false;
            // 
            // lbl_buy
            // 
            this.skinAnimator1.SetDecoration(this.lbl_buy, DecorationType.None);
            this.lbl_buy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_buy.ForeColor = System.Drawing.Color.Blue;
            this.lbl_buy.Location = new System.Drawing.Point(674, 348);
            this.lbl_buy.Name = "lbl_buy";
            this.lbl_buy.Size = new System.Drawing.Size(179, 18);
            this.lbl_buy.TabIndex = 87;
            this.lbl_buy.Text = "微信扫码开通正式版或续费";
            this.lbl_buy.Visible = false;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.White;
            this.skinTabPage1.Controls.Add(this.browser_ad);
            this.skinTabPage1.Controls.Add(this.txb_downinfo);
            this.skinTabPage1.Controls.Add(this.pb_buy2);
            this.skinTabPage1.Controls.Add(this.panel2);
            this.skinTabPage1.Controls.Add(this.lbl_buy);
            this.skinTabPage1.Controls.Add(this.lbl_nowbiz);
            this.skinTabPage1.Controls.Add(this.ckb_artfilter);
            this.skinTabPage1.Controls.Add(this.btn_start);
            this.skinTabPage1.Controls.Add(this.skinPanel_commentSource);
            this.skinTabPage1.Controls.Add(this.panel_downinfo);
            this.skinTabPage1.Controls.Add(this.gifBox1);
            this.skinAnimator1.SetDecoration(this.skinTabPage1, DecorationType.None);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.ImageIndex = 6;
            this.skinTabPage1.Location = new System.Drawing.Point(0, 70);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(1258, 535);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Text = "批量下载";
            // 
            // browser_ad
            // 
            this.browser_ad.Borders.AllWidth = 0;
            this.browser_ad.Borders.BottomWidth = 0;
            this.browser_ad.Borders.LeftWidth = 0;
            this.browser_ad.Borders.RightWidth = 0;
            this.browser_ad.Borders.TopWidth = 0;
            this.skinAnimator1.SetDecoration(this.browser_ad, DecorationType.None);
            this.browser_ad.Location = new System.Drawing.Point(611, 16);
            this.browser_ad.MediaVolume = 0F;
            this.browser_ad.Name = "browser_ad";
            this.browser_ad.Size = new System.Drawing.Size(520, 291);
            this.browser_ad.TabIndex = 89;
            this.browser_ad.Url = "";
            this.browser_ad.Visible = false;
            // 
            // txb_downinfo
            // 
            this.txb_downinfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinAnimator1.SetDecoration(this.txb_downinfo, DecorationType.None);
            this.txb_downinfo.Location = new System.Drawing.Point(248, 280);
            this.txb_downinfo.Multiline = true;
            this.txb_downinfo.Name = "txb_downinfo";
            this.txb_downinfo.Size = new System.Drawing.Size(350, 63);
            this.txb_downinfo.TabIndex = 86;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lbl_daoru);
            this.panel2.Controls.Add(this.panel1);
            this.skinAnimator1.SetDecoration(this.panel2, DecorationType.None);
            this.panel2.Location = new System.Drawing.Point(11, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(562, 252);
            this.panel2.TabIndex = 88;
            // 
            // lbl_daoru
            // 
            this.lbl_daoru.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.lbl_daoru, DecorationType.None);
            this.lbl_daoru.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_daoru.Location = new System.Drawing.Point(41, 115);
            this.lbl_daoru.Name = "lbl_daoru";
            this.lbl_daoru.Size = new System.Drawing.Size(0, 12);
            this.lbl_daoru.TabIndex = 77;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_loaddaochu);
            this.panel1.Controls.Add(this.ckb_filterSGtitle);
            this.panel1.Controls.Add(this.txb_daoru);
            this.panel1.Controls.Add(this.txb_titleblack);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.lbl_loaddaochu);
            this.panel1.Controls.Add(this.btn_confirmfilter);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.txb_filtertitle);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.panel_date);
            this.panel1.Controls.Add(this.ckb_bydate);
            this.panel1.Controls.Add(this.ckb_comment);
            this.panel1.Controls.Add(this.btn_loaddb);
            this.panel1.Controls.Add(this.ckb_transferpdf);
            this.panel1.Controls.Add(this.ckb_downimg);
            this.skinAnimator1.SetDecoration(this.panel1, DecorationType.None);
            this.panel1.Location = new System.Drawing.Point(15, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 240);
            this.panel1.TabIndex = 70;
            // 
            // btn_loaddaochu
            // 
            this.btn_loaddaochu.BackColor = System.Drawing.Color.White;
            this.skinAnimator1.SetDecoration(this.btn_loaddaochu, DecorationType.None);
            this.btn_loaddaochu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_loaddaochu.Location = new System.Drawing.Point(358, 46);
            this.btn_loaddaochu.Name = "btn_loaddaochu";
            this.btn_loaddaochu.Size = new System.Drawing.Size(115, 23);
            this.btn_loaddaochu.TabIndex = 101;
            this.btn_loaddaochu.Text = "导入刚生成的数据";
            this.btn_loaddaochu.UseVisualStyleBackColor = false;
            this.btn_loaddaochu.Click += new System.EventHandler(this.btn_loaddaochu_Click);
            // 
            // ckb_filterSGtitle
            // 
            this.ckb_filterSGtitle.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.ckb_filterSGtitle, DecorationType.None);
            this.ckb_filterSGtitle.Location = new System.Drawing.Point(7, 210);
            this.ckb_filterSGtitle.Name = "ckb_filterSGtitle";
            this.ckb_filterSGtitle.Size = new System.Drawing.Size(96, 16);
            this.ckb_filterSGtitle.TabIndex = 100;
            this.ckb_filterSGtitle.Text = "过滤重复标题";
            this.ckb_filterSGtitle.UseVisualStyleBackColor = true;
            // 
            // txb_daoru
            // 
            this.txb_daoru.BackColor = System.Drawing.Color.White;
            this.txb_daoru.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinAnimator1.SetDecoration(this.txb_daoru, DecorationType.None);
            this.txb_daoru.Location = new System.Drawing.Point(358, 101);
            this.txb_daoru.Multiline = true;
            this.txb_daoru.Name = "txb_daoru";
            this.txb_daoru.Size = new System.Drawing.Size(152, 43);
            this.txb_daoru.TabIndex = 78;
            // 
            // txb_titleblack
            // 
            this.skinAnimator1.SetDecoration(this.txb_titleblack, DecorationType.None);
            this.txb_titleblack.Location = new System.Drawing.Point(183, 125);
            this.txb_titleblack.Name = "txb_titleblack";
            this.txb_titleblack.Size = new System.Drawing.Size(90, 21);
            this.txb_titleblack.TabIndex = 99;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label29, DecorationType.None);
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(5, 129);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(173, 12);
            this.label29.TabIndex = 98;
            this.label29.Text = "标题不含关键字(留空则全下载)";
            // 
            // lbl_loaddaochu
            // 
            this.lbl_loaddaochu.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.lbl_loaddaochu, DecorationType.None);
            this.lbl_loaddaochu.Location = new System.Drawing.Point(356, 80);
            this.lbl_loaddaochu.Name = "lbl_loaddaochu";
            this.lbl_loaddaochu.Size = new System.Drawing.Size(101, 12);
            this.lbl_loaddaochu.TabIndex = 79;
            this.lbl_loaddaochu.Text = "导入刚生成的文件";
            this.lbl_loaddaochu.Visible = false;
            this.lbl_loaddaochu.Click += new System.EventHandler(this.lbl_loaddaochu_Click);
            // 
            // btn_confirmfilter
            // 
            this.skinAnimator1.SetDecoration(this.btn_confirmfilter, DecorationType.None);
            this.btn_confirmfilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_confirmfilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_confirmfilter.Location = new System.Drawing.Point(183, 207);
            this.btn_confirmfilter.Name = "btn_confirmfilter";
            this.btn_confirmfilter.Size = new System.Drawing.Size(75, 23);
            this.btn_confirmfilter.TabIndex = 96;
            this.btn_confirmfilter.Text = "筛选";
            this.btn_confirmfilter.UseVisualStyleBackColor = true;
            this.btn_confirmfilter.Click += new System.EventHandler(this.btn_confirmfilter_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ckb_idx_all);
            this.panel5.Controls.Add(this.ckb_idx_8);
            this.panel5.Controls.Add(this.ckb_idx_6);
            this.panel5.Controls.Add(this.ckb_idx_7);
            this.panel5.Controls.Add(this.ckb_idx_4);
            this.panel5.Controls.Add(this.ckb_idx_5);
            this.panel5.Controls.Add(this.ckb_idx_3);
            this.panel5.Controls.Add(this.ckb_idx_2);
            this.panel5.Controls.Add(this.ckb_idx_1);
            this.skinAnimator1.SetDecoration(this.panel5, DecorationType.None);
            this.panel5.Location = new System.Drawing.Point(6, 154);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(276, 47);
            this.panel5.TabIndex = 95;
            // 
            // ckb_idx_all
            // 
            this.ckb_idx_all.AutoSize = true;
            this.ckb_idx_all.Checked = true;
            this.ckb_idx_all.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_all, DecorationType.None);
            this.ckb_idx_all.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_all.Location = new System.Drawing.Point(1, 3);
            this.ckb_idx_all.Name = "ckb_idx_all";
            this.ckb_idx_all.Size = new System.Drawing.Size(48, 16);
            this.ckb_idx_all.TabIndex = 8;
            this.ckb_idx_all.Text = "全选";
            this.ckb_idx_all.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_8
            // 
            this.ckb_idx_8.AutoSize = true;
            this.ckb_idx_8.Checked = true;
            this.ckb_idx_8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_8, DecorationType.None);
            this.ckb_idx_8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_8.Location = new System.Drawing.Point(226, 25);
            this.ckb_idx_8.Name = "ckb_idx_8";
            this.ckb_idx_8.Size = new System.Drawing.Size(42, 16);
            this.ckb_idx_8.TabIndex = 7;
            this.ckb_idx_8.Text = "8条";
            this.ckb_idx_8.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_6
            // 
            this.ckb_idx_6.AutoSize = true;
            this.ckb_idx_6.Checked = true;
            this.ckb_idx_6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_6, DecorationType.None);
            this.ckb_idx_6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_6.Location = new System.Drawing.Point(118, 25);
            this.ckb_idx_6.Name = "ckb_idx_6";
            this.ckb_idx_6.Size = new System.Drawing.Size(42, 16);
            this.ckb_idx_6.TabIndex = 6;
            this.ckb_idx_6.Text = "6条";
            this.ckb_idx_6.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_7
            // 
            this.ckb_idx_7.AutoSize = true;
            this.ckb_idx_7.Checked = true;
            this.ckb_idx_7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_7, DecorationType.None);
            this.ckb_idx_7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_7.Location = new System.Drawing.Point(172, 25);
            this.ckb_idx_7.Name = "ckb_idx_7";
            this.ckb_idx_7.Size = new System.Drawing.Size(42, 16);
            this.ckb_idx_7.TabIndex = 5;
            this.ckb_idx_7.Text = "7条";
            this.ckb_idx_7.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_4
            // 
            this.ckb_idx_4.AutoSize = true;
            this.ckb_idx_4.Checked = true;
            this.ckb_idx_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_4, DecorationType.None);
            this.ckb_idx_4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_4.Location = new System.Drawing.Point(226, 3);
            this.ckb_idx_4.Name = "ckb_idx_4";
            this.ckb_idx_4.Size = new System.Drawing.Size(42, 16);
            this.ckb_idx_4.TabIndex = 4;
            this.ckb_idx_4.Text = "4条";
            this.ckb_idx_4.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_5
            // 
            this.ckb_idx_5.AutoSize = true;
            this.ckb_idx_5.Checked = true;
            this.ckb_idx_5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_5, DecorationType.None);
            this.ckb_idx_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_5.Location = new System.Drawing.Point(64, 25);
            this.ckb_idx_5.Name = "ckb_idx_5";
            this.ckb_idx_5.Size = new System.Drawing.Size(42, 16);
            this.ckb_idx_5.TabIndex = 3;
            this.ckb_idx_5.Text = "5条";
            this.ckb_idx_5.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_3
            // 
            this.ckb_idx_3.AutoSize = true;
            this.ckb_idx_3.Checked = true;
            this.ckb_idx_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_3, DecorationType.None);
            this.ckb_idx_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_3.Location = new System.Drawing.Point(172, 3);
            this.ckb_idx_3.Name = "ckb_idx_3";
            this.ckb_idx_3.Size = new System.Drawing.Size(42, 16);
            this.ckb_idx_3.TabIndex = 2;
            this.ckb_idx_3.Text = "3条";
            this.ckb_idx_3.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_2
            // 
            this.ckb_idx_2.AutoSize = true;
            this.ckb_idx_2.Checked = true;
            this.ckb_idx_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_2, DecorationType.None);
            this.ckb_idx_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_2.Location = new System.Drawing.Point(118, 3);
            this.ckb_idx_2.Name = "ckb_idx_2";
            this.ckb_idx_2.Size = new System.Drawing.Size(42, 16);
            this.ckb_idx_2.TabIndex = 1;
            this.ckb_idx_2.Text = "2条";
            this.ckb_idx_2.UseVisualStyleBackColor = true;
            // 
            // ckb_idx_1
            // 
            this.ckb_idx_1.AutoSize = true;
            this.ckb_idx_1.Checked = true;
            this.ckb_idx_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_idx_1, DecorationType.None);
            this.ckb_idx_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_idx_1.Location = new System.Drawing.Point(63, 3);
            this.ckb_idx_1.Name = "ckb_idx_1";
            this.ckb_idx_1.Size = new System.Drawing.Size(48, 16);
            this.ckb_idx_1.TabIndex = 0;
            this.ckb_idx_1.Text = "头条";
            this.ckb_idx_1.UseVisualStyleBackColor = true;
            // 
            // txb_filtertitle
            // 
            this.skinAnimator1.SetDecoration(this.txb_filtertitle, DecorationType.None);
            this.txb_filtertitle.Location = new System.Drawing.Point(183, 98);
            this.txb_filtertitle.Name = "txb_filtertitle";
            this.txb_filtertitle.Size = new System.Drawing.Size(90, 21);
            this.txb_filtertitle.TabIndex = 94;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label28, DecorationType.None);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(4, 102);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(173, 12);
            this.label28.TabIndex = 93;
            this.label28.Text = "标题含此关键字(留空则全下载)";
            // 
            // panel_date
            // 
            this.panel_date.BackColor = System.Drawing.Color.White;
            this.panel_date.Controls.Add(this.label12);
            this.panel_date.Controls.Add(this.dt_start);
            this.panel_date.Controls.Add(this.label13);
            this.panel_date.Controls.Add(this.dt_end);
            this.skinAnimator1.SetDecoration(this.panel_date, DecorationType.None);
            this.panel_date.Enabled = false;
            this.panel_date.Location = new System.Drawing.Point(6, 33);
            this.panel_date.Name = "panel_date";
            this.panel_date.Size = new System.Drawing.Size(180, 59);
            this.panel_date.TabIndex = 54;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label12, DecorationType.None);
            this.label12.Location = new System.Drawing.Point(3, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 50;
            this.label12.Text = "开始时间";
            // 
            // dt_start
            // 
            this.skinAnimator1.SetDecoration(this.dt_start, DecorationType.None);
            this.dt_start.Location = new System.Drawing.Point(62, 6);
            this.dt_start.Name = "dt_start";
            this.dt_start.Size = new System.Drawing.Size(107, 21);
            this.dt_start.TabIndex = 49;
            this.dt_start.ValueChanged += new System.EventHandler(this.dt_start_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label13, DecorationType.None);
            this.label13.Location = new System.Drawing.Point(3, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 52;
            this.label13.Text = "结束时间";
            // 
            // dt_end
            // 
            this.skinAnimator1.SetDecoration(this.dt_end, DecorationType.None);
            this.dt_end.Location = new System.Drawing.Point(62, 33);
            this.dt_end.Name = "dt_end";
            this.dt_end.Size = new System.Drawing.Size(107, 21);
            this.dt_end.TabIndex = 51;
            this.dt_end.ValueChanged += new System.EventHandler(this.dt_end_ValueChanged);
            // 
            // ckb_bydate
            // 
            this.ckb_bydate.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.ckb_bydate, DecorationType.None);
            this.ckb_bydate.Location = new System.Drawing.Point(6, 11);
            this.ckb_bydate.Name = "ckb_bydate";
            this.ckb_bydate.Size = new System.Drawing.Size(84, 16);
            this.ckb_bydate.TabIndex = 53;
            this.ckb_bydate.Text = "按时间筛选";
            this.ckb_bydate.UseVisualStyleBackColor = true;
            this.ckb_bydate.CheckedChanged += new System.EventHandler(this.ckb_bydate_CheckedChanged_1);
            // 
            // ckb_comment
            // 
            this.ckb_comment.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.ckb_comment, DecorationType.None);
            this.ckb_comment.Location = new System.Drawing.Point(210, 69);
            this.ckb_comment.Name = "ckb_comment";
            this.ckb_comment.Size = new System.Drawing.Size(114, 16);
            this.ckb_comment.TabIndex = 56;
            this.ckb_comment.Text = "下载留言/阅读数";
            this.ckb_comment.UseVisualStyleBackColor = true;
            this.ckb_comment.CheckedChanged += new System.EventHandler(this.ckb_comment_CheckedChanged);
            // 
            // btn_loaddb
            // 
            this.btn_loaddb.BackColor = System.Drawing.Color.Honeydew;
            this.skinAnimator1.SetDecoration(this.btn_loaddb, DecorationType.None);
            this.btn_loaddb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_loaddb.Location = new System.Drawing.Point(357, 11);
            this.btn_loaddb.Name = "btn_loaddb";
            this.btn_loaddb.Size = new System.Drawing.Size(115, 29);
            this.btn_loaddb.TabIndex = 8;
            this.btn_loaddb.Text = "导入数据文件";
            this.btn_loaddb.UseVisualStyleBackColor = false;
            this.btn_loaddb.Click += new System.EventHandler(this.btn_loaddb_Click);
            // 
            // ckb_transferpdf
            // 
            this.ckb_transferpdf.AutoSize = true;
            this.ckb_transferpdf.Checked = true;
            this.ckb_transferpdf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_transferpdf, DecorationType.None);
            this.ckb_transferpdf.Location = new System.Drawing.Point(210, 11);
            this.ckb_transferpdf.Name = "ckb_transferpdf";
            this.ckb_transferpdf.Size = new System.Drawing.Size(54, 16);
            this.ckb_transferpdf.TabIndex = 55;
            this.ckb_transferpdf.Text = "转PDF";
            this.ckb_transferpdf.UseVisualStyleBackColor = true;
            // 
            // ckb_downimg
            // 
            this.ckb_downimg.AutoSize = true;
            this.ckb_downimg.Checked = true;
            this.ckb_downimg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinAnimator1.SetDecoration(this.ckb_downimg, DecorationType.None);
            this.ckb_downimg.Location = new System.Drawing.Point(210, 42);
            this.ckb_downimg.Name = "ckb_downimg";
            this.ckb_downimg.Size = new System.Drawing.Size(72, 16);
            this.ckb_downimg.TabIndex = 46;
            this.ckb_downimg.Text = "下载图片";
            this.ckb_downimg.UseVisualStyleBackColor = true;
            // 
            // lbl_nowbiz
            // 
            this.lbl_nowbiz.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.lbl_nowbiz, DecorationType.None);
            this.lbl_nowbiz.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_nowbiz.ForeColor = System.Drawing.Color.Blue;
            this.lbl_nowbiz.Location = new System.Drawing.Point(51, 346);
            this.lbl_nowbiz.Name = "lbl_nowbiz";
            this.lbl_nowbiz.Size = new System.Drawing.Size(0, 14);
            this.lbl_nowbiz.TabIndex = 85;
            // 
            // ckb_artfilter
            // 
            this.ckb_artfilter.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.ckb_artfilter, DecorationType.None);
            this.ckb_artfilter.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckb_artfilter.Location = new System.Drawing.Point(1020, 346);
            this.ckb_artfilter.Name = "ckb_artfilter";
            this.ckb_artfilter.Size = new System.Drawing.Size(59, 20);
            this.ckb_artfilter.TabIndex = 71;
            this.ckb_artfilter.Text = "高级";
            this.ckb_artfilter.UseVisualStyleBackColor = true;
            this.ckb_artfilter.Visible = false;
            // 
            // btn_start
            // 
            this.btn_start.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_start.AutoSize = true;
            this.btn_start.BackColor = System.Drawing.Color.Transparent;
            this.btn_start.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinAnimator1.SetDecoration(this.btn_start, DecorationType.None);
            this.btn_start.DownBack = global::wechatSaver.Properties.Resources.normal;
            this.btn_start.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_start.Location = new System.Drawing.Point(25, 274);
            this.btn_start.MouseBack = global::wechatSaver.Properties.Resources.mouseover;
            this.btn_start.Name = "btn_start";
            this.btn_start.NormlBack = global::wechatSaver.Properties.Resources.normal;
            this.btn_start.Size = new System.Drawing.Size(188, 63);
            this.btn_start.TabIndex = 74;
            this.btn_start.UseVisualStyleBackColor = false;
            this.btn_start.Visible = false;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // skinPanel_commentSource
            // 
            this.skinPanel_commentSource.BackColor = System.Drawing.Color.WhiteSmoke;
            this.skinPanel_commentSource.Controls.Add(this.label4);
            this.skinPanel_commentSource.Controls.Add(this.lbl_mobile);
            this.skinPanel_commentSource.Controls.Add(this.btn_listenAllInOne);
            this.skinPanel_commentSource.Controls.Add(this.skinrd_pc);
            this.skinPanel_commentSource.Controls.Add(this.skinrd_mobile);
            this.skinPanel_commentSource.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinAnimator1.SetDecoration(this.skinPanel_commentSource, DecorationType.None);
            this.skinPanel_commentSource.DownBack = null;
            this.skinPanel_commentSource.Location = new System.Drawing.Point(982, 399);
            this.skinPanel_commentSource.MouseBack = null;
            this.skinPanel_commentSource.Name = "skinPanel_commentSource";
            this.skinPanel_commentSource.NormlBack = null;
            this.skinPanel_commentSource.Size = new System.Drawing.Size(180, 71);
            this.skinPanel_commentSource.TabIndex = 69;
            this.skinPanel_commentSource.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label4, DecorationType.None);
            this.label4.Location = new System.Drawing.Point(3, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 79;
            this.label4.Text = "评论源";
            // 
            // lbl_mobile
            // 
            this.lbl_mobile.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.lbl_mobile, DecorationType.None);
            this.lbl_mobile.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_mobile.Location = new System.Drawing.Point(18, 50);
            this.lbl_mobile.Name = "lbl_mobile";
            this.lbl_mobile.Size = new System.Drawing.Size(0, 12);
            this.lbl_mobile.TabIndex = 78;
            // 
            // btn_listenAllInOne
            // 
            this.btn_listenAllInOne.BackColor = System.Drawing.Color.Lavender;
            this.skinAnimator1.SetDecoration(this.btn_listenAllInOne, DecorationType.None);
            this.btn_listenAllInOne.Location = new System.Drawing.Point(96, 22);
            this.btn_listenAllInOne.Name = "btn_listenAllInOne";
            this.btn_listenAllInOne.Size = new System.Drawing.Size(75, 23);
            this.btn_listenAllInOne.TabIndex = 77;
            this.btn_listenAllInOne.Text = "手机数据";
            this.btn_listenAllInOne.UseVisualStyleBackColor = false;
            // 
            // skinrd_pc
            // 
            this.skinrd_pc.AutoSize = true;
            this.skinrd_pc.BackColor = System.Drawing.Color.Transparent;
            this.skinrd_pc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinAnimator1.SetDecoration(this.skinrd_pc, DecorationType.None);
            this.skinrd_pc.DownBack = null;
            this.skinrd_pc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinrd_pc.Location = new System.Drawing.Point(50, 3);
            this.skinrd_pc.MouseBack = null;
            this.skinrd_pc.Name = "skinrd_pc";
            this.skinrd_pc.NormlBack = null;
            this.skinrd_pc.SelectedDownBack = null;
            this.skinrd_pc.SelectedMouseBack = null;
            this.skinrd_pc.SelectedNormlBack = null;
            this.skinrd_pc.Size = new System.Drawing.Size(47, 16);
            this.skinrd_pc.TabIndex = 67;
            this.skinrd_pc.TabStop = true;
            this.skinrd_pc.Text = "电脑";
            this.skinrd_pc.UseVisualStyleBackColor = false;
            // 
            // skinrd_mobile
            // 
            this.skinrd_mobile.AutoSize = true;
            this.skinrd_mobile.BackColor = System.Drawing.Color.Transparent;
            this.skinrd_mobile.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinAnimator1.SetDecoration(this.skinrd_mobile, DecorationType.None);
            this.skinrd_mobile.DownBack = null;
            this.skinrd_mobile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinrd_mobile.Location = new System.Drawing.Point(50, 25);
            this.skinrd_mobile.MouseBack = null;
            this.skinrd_mobile.Name = "skinrd_mobile";
            this.skinrd_mobile.NormlBack = null;
            this.skinrd_mobile.SelectedDownBack = null;
            this.skinrd_mobile.SelectedMouseBack = null;
            this.skinrd_mobile.SelectedNormlBack = null;
            this.skinrd_mobile.Size = new System.Drawing.Size(47, 16);
            this.skinrd_mobile.TabIndex = 68;
            this.skinrd_mobile.TabStop = true;
            this.skinrd_mobile.Text = "手机";
            this.skinrd_mobile.UseVisualStyleBackColor = false;
            // 
            // panel_downinfo
            // 
            this.panel_downinfo.Controls.Add(this.dSkinTextBox2);
            this.panel_downinfo.Controls.Add(this.progressBar_pdf);
            this.panel_downinfo.Controls.Add(this.label11);
            this.panel_downinfo.Controls.Add(this.label7);
            this.panel_downinfo.Controls.Add(this.label_report);
            this.panel_downinfo.Controls.Add(this.ProgressBar1);
            this.panel_downinfo.Controls.Add(this.button_cancel);
            this.panel_downinfo.Controls.Add(this.btn_readdowned);
            this.panel_downinfo.Controls.Add(this.label6);
            this.panel_downinfo.Controls.Add(this.lbl_pdfmsg);
            this.skinAnimator1.SetDecoration(this.panel_downinfo, DecorationType.None);
            this.panel_downinfo.Location = new System.Drawing.Point(11, 346);
            this.panel_downinfo.Name = "panel_downinfo";
            this.panel_downinfo.Size = new System.Drawing.Size(628, 174);
            this.panel_downinfo.TabIndex = 72;
            this.panel_downinfo.Visible = false;
            // 
            // dSkinTextBox2
            // 
            this.dSkinTextBox2.BitmapCache = false;
            this.dSkinTextBox2.BorderColor = System.Drawing.Color.Transparent;
            this.dSkinTextBox2.Borders.AllWidth = 0;
            this.dSkinTextBox2.Borders.BottomWidth = 0;
            this.dSkinTextBox2.Borders.LeftWidth = 0;
            this.dSkinTextBox2.Borders.RightWidth = 0;
            this.dSkinTextBox2.Borders.TopWidth = 0;
            this.skinAnimator1.SetDecoration(this.dSkinTextBox2, DecorationType.None);
            this.dSkinTextBox2.Location = new System.Drawing.Point(398, 88);
            this.dSkinTextBox2.Multiline = true;
            this.dSkinTextBox2.Name = "dSkinTextBox2";
            this.dSkinTextBox2.Size = new System.Drawing.Size(216, 67);
            this.dSkinTextBox2.TabIndex = 86;
            this.dSkinTextBox2.Text = "被删除的文章不会下载，所以此处显示的Html和PDF数量仅供参考，不要纠结数字，以实际下到电脑上的为准。\r\n";
            this.dSkinTextBox2.TransparencyKey = System.Drawing.Color.Empty;
            this.dSkinTextBox2.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinTextBox2.WaterText = "";
            this.dSkinTextBox2.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // progressBar_pdf
            // 
            this.progressBar_pdf.Back = null;
            this.progressBar_pdf.BackColor = System.Drawing.Color.Transparent;
            this.progressBar_pdf.BarBack = null;
            this.progressBar_pdf.BarRadius = 6;
            this.progressBar_pdf.BarRadiusStyle = RoundStyle.All;
            this.skinAnimator1.SetDecoration(this.progressBar_pdf, DecorationType.None);
            this.progressBar_pdf.ForeColor = System.Drawing.Color.White;
            this.progressBar_pdf.Location = new System.Drawing.Point(77, 53);
            this.progressBar_pdf.Name = "progressBar_pdf";
            this.progressBar_pdf.RadiusStyle = RoundStyle.All;
            this.progressBar_pdf.Size = new System.Drawing.Size(280, 15);
            this.progressBar_pdf.TabIndex = 85;
            this.progressBar_pdf.TrackFore = System.Drawing.Color.RoyalBlue;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label11, DecorationType.None);
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(173, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 42;
            this.label11.Text = "下次开机可续传";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label7, DecorationType.None);
            this.label7.Location = new System.Drawing.Point(21, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 29;
            this.label7.Text = "PDF进度";
            // 
            // label_report
            // 
            this.label_report.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label_report, DecorationType.None);
            this.label_report.Location = new System.Drawing.Point(371, 26);
            this.label_report.Name = "label_report";
            this.label_report.Size = new System.Drawing.Size(155, 12);
            this.label_report.TabIndex = 4;
            this.label_report.Text = "自动先下载Html再转换为PDF";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Back = null;
            this.ProgressBar1.BackColor = System.Drawing.Color.Transparent;
            this.ProgressBar1.BarBack = null;
            this.ProgressBar1.BarRadius = 6;
            this.ProgressBar1.BarRadiusStyle = RoundStyle.All;
            this.skinAnimator1.SetDecoration(this.ProgressBar1, DecorationType.None);
            this.ProgressBar1.ForeColor = System.Drawing.Color.White;
            this.ProgressBar1.Location = new System.Drawing.Point(77, 26);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.RadiusStyle = RoundStyle.All;
            this.ProgressBar1.Size = new System.Drawing.Size(280, 15);
            this.ProgressBar1.TabIndex = 82;
            this.ProgressBar1.TrackFore = System.Drawing.Color.CornflowerBlue;
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = System.Drawing.Color.White;
            this.skinAnimator1.SetDecoration(this.button_cancel, DecorationType.None);
            this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_cancel.Location = new System.Drawing.Point(77, 88);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(90, 29);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "暂停任务";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // btn_readdowned
            // 
            this.btn_readdowned.BackColor = System.Drawing.Color.White;
            this.skinAnimator1.SetDecoration(this.btn_readdowned, DecorationType.None);
            this.btn_readdowned.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_readdowned.Location = new System.Drawing.Point(268, 88);
            this.btn_readdowned.Name = "btn_readdowned";
            this.btn_readdowned.Size = new System.Drawing.Size(115, 29);
            this.btn_readdowned.TabIndex = 59;
            this.btn_readdowned.Text = "查看已下载 ";
            this.btn_readdowned.UseVisualStyleBackColor = false;
            this.btn_readdowned.Click += new System.EventHandler(this.btn_readdowned_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label6, DecorationType.None);
            this.label6.Location = new System.Drawing.Point(18, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 28;
            this.label6.Text = "Html进度";
            // 
            // lbl_pdfmsg
            // 
            this.lbl_pdfmsg.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.lbl_pdfmsg, DecorationType.None);
            this.lbl_pdfmsg.Location = new System.Drawing.Point(371, 53);
            this.lbl_pdfmsg.Name = "lbl_pdfmsg";
            this.lbl_pdfmsg.Size = new System.Drawing.Size(47, 12);
            this.lbl_pdfmsg.TabIndex = 22;
            this.lbl_pdfmsg.Text = "pdf进度";
            // 
            // gifBox1
            // 
            this.gifBox1.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.skinAnimator1.SetDecoration(this.gifBox1, DecorationType.None);
            this.gifBox1.Image = null;
            this.gifBox1.Location = new System.Drawing.Point(56, 402);
            this.gifBox1.Name = "gifBox1";
            this.gifBox1.Size = new System.Drawing.Size(75, 23);
            this.gifBox1.TabIndex = 84;
            this.gifBox1.Text = "gifBox1";
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.White;
            this.skinTabPage2.Controls.Add(this.txb_right);
            this.skinTabPage2.Controls.Add(this.btn_clickhelp);
            this.skinTabPage2.Controls.Add(this.lbl_userinfo);
            this.skinTabPage2.Controls.Add(this.lbl_help);
            this.skinTabPage2.Controls.Add(this.panel4);
            this.skinAnimator1.SetDecoration(this.skinTabPage2, DecorationType.None);
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.ImageIndex = 3;
            this.skinTabPage2.Location = new System.Drawing.Point(0, 70);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(1258, 535);
            this.skinTabPage2.TabIndex = 1;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Text = "生成数据";
            // 
            // txb_right
            // 
            this.txb_right.BitmapCache = false;
            this.skinAnimator1.SetDecoration(this.txb_right, DecorationType.None);
            this.txb_right.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txb_right.Location = new System.Drawing.Point(689, 40);
            this.txb_right.Multiline = true;
            this.txb_right.Name = "txb_right";
            this.txb_right.Size = new System.Drawing.Size(547, 489);
            this.txb_right.TabIndex = 90;
            this.txb_right.TransparencyKey = System.Drawing.Color.Empty;
            this.txb_right.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txb_right.WaterText = "";
            this.txb_right.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txb_right.WordWrap = false;
            // 
            // btn_clickhelp
            // 
            this.skinAnimator1.SetDecoration(this.btn_clickhelp, DecorationType.None);
            this.btn_clickhelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_clickhelp.Location = new System.Drawing.Point(197, 9);
            this.btn_clickhelp.Name = "btn_clickhelp";
            this.btn_clickhelp.Size = new System.Drawing.Size(75, 23);
            this.btn_clickhelp.TabIndex = 87;
            this.btn_clickhelp.Text = "查看帮助";
            this.btn_clickhelp.UseVisualStyleBackColor = true;
            this.btn_clickhelp.Click += new System.EventHandler(this.btn_clickhelp_Click);
            // 
            // lbl_help
            // 
            this.lbl_help.AutoSize = true;
            this.lbl_help.BackColor = System.Drawing.Color.Transparent;
            this.skinAnimator1.SetDecoration(this.lbl_help, DecorationType.None);
            this.lbl_help.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_help.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbl_help.Location = new System.Drawing.Point(64, 12);
            this.lbl_help.Name = "lbl_help";
            this.lbl_help.Size = new System.Drawing.Size(127, 16);
            this.lbl_help.TabIndex = 86;
            this.lbl_help.Text = "使用前一定要先";
            this.lbl_help.Click += new System.EventHandler(this.lbl_help_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel_xiufu);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.ckb_xiufu);
            this.panel4.Controls.Add(this.grpbx_ceshi);
        }

    }
}
