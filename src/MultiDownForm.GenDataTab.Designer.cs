using CCWin.SkinClass;
using DSkin.Controls;
using System.Windows.Forms;

namespace wechatSaver
{
    partial class MultiDownForm
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiDownForm));
            // 
            // panel4
            // 
            skinAnimator1.SetDecoration(panel4, CCWin.SkinControl.DecorationType.None);
            panel4.Controls.Add(button2);
            panel4.Controls.Add(skinGroupBox2);
            panel4.Controls.Add(skinGroupBox1);
            panel4.Location = new System.Drawing.Point(45, 40);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(638, 492);
            panel4.TabIndex = 84;
            // 
            // panel_xiufu
            // 
            panel_xiufu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_xiufu.Controls.Add(linkLabel2);
            panel_xiufu.Controls.Add(label41);
            panel_xiufu.Controls.Add(label123);
            panel_xiufu.Controls.Add(btn_setpkg);
            panel_xiufu.Controls.Add(label23);
            panel_xiufu.Controls.Add(btn_resetcert);
            panel_xiufu.Controls.Add(label22);
            panel_xiufu.Controls.Add(label21);
            panel_xiufu.Controls.Add(btn_huifushangwang);
            skinAnimator1.SetDecoration(panel_xiufu, CCWin.SkinControl.DecorationType.None);
            panel_xiufu.Location = new System.Drawing.Point(319, 291);
            panel_xiufu.Name = "panel_xiufu";
            panel_xiufu.Size = new System.Drawing.Size(300, 198);
            panel_xiufu.TabIndex = 79;
            panel_xiufu.Visible = false;
            panel_xiufu.Paint += panel_xiufu_Paint;
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            skinAnimator1.SetDecoration(linkLabel2, CCWin.SkinControl.DecorationType.None);
            linkLabel2.Location = new System.Drawing.Point(13, 126);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(125, 12);
            linkLabel2.TabIndex = 81;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "如果还不能上网点这里";
            linkLabel2.LinkClicked += linkLabel2_LinkClicked_2;
            // 
            // label41
            // 
            label41.AutoSize = true;
            skinAnimator1.SetDecoration(label41, CCWin.SkinControl.DecorationType.None);
            label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label41.Location = new System.Drawing.Point(141, 166);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(143, 12);
            label41.TabIndex = 80;
            label41.Text = "然后安装、重启软件/电脑";
            // 
            // label123
            // 
            label123.AutoSize = true;
            skinAnimator1.SetDecoration(label123, CCWin.SkinControl.DecorationType.None);
            label123.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label123.Location = new System.Drawing.Point(12, 166);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(59, 12);
            label123.TabIndex = 79;
            label123.Text = "无法转PDF";
            // 
            // btn_setpkg
            // 
            btn_setpkg.BackColor = System.Drawing.Color.White;
            skinAnimator1.SetDecoration(btn_setpkg, CCWin.SkinControl.DecorationType.None);
            btn_setpkg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_setpkg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_setpkg.Location = new System.Drawing.Point(72, 158);
            btn_setpkg.Name = "btn_setpkg";
            btn_setpkg.Size = new System.Drawing.Size(66, 29);
            btn_setpkg.TabIndex = 78;
            btn_setpkg.Text = "下载补丁";
            btn_setpkg.UseVisualStyleBackColor = false;
            btn_setpkg.Click += btn_setpkg_Click;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.BackColor = System.Drawing.Color.Transparent;
            skinAnimator1.SetDecoration(label23, CCWin.SkinControl.DecorationType.None);
            label23.ForeColor = System.Drawing.Color.Tomato;
            label23.Location = new System.Drawing.Point(11, 20);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(221, 12);
            label23.TabIndex = 74;
            label23.Text = "注意：系统无异常时不要点击下面的按钮";
            // 
            // btn_resetcert
            // 
            btn_resetcert.BackColor = System.Drawing.Color.White;
            skinAnimator1.SetDecoration(btn_resetcert, CCWin.SkinControl.DecorationType.None);
            btn_resetcert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_resetcert.Location = new System.Drawing.Point(191, 49);
            btn_resetcert.Name = "btn_resetcert";
            btn_resetcert.Size = new System.Drawing.Size(83, 29);
            btn_resetcert.TabIndex = 73;
            btn_resetcert.Text = "重置证书";
            btn_resetcert.UseVisualStyleBackColor = false;
            btn_resetcert.Click += btn_resetcert_Click;
            // 
            // label22
            // 
            label22.AutoSize = true;
            skinAnimator1.SetDecoration(label22, CCWin.SkinControl.DecorationType.None);
            label22.Location = new System.Drawing.Point(13, 55);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(173, 12);
            label22.TabIndex = 72;
            label22.Text = "证书安装异常需要重新安装时点";
            // 
            // label21
            // 
            label21.AutoSize = true;
            skinAnimator1.SetDecoration(label21, CCWin.SkinControl.DecorationType.None);
            label21.Location = new System.Drawing.Point(11, 91);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(125, 12);
            label21.TabIndex = 71;
            label21.Text = "无法打开任何网页时点";
            // 
            // btn_huifushangwang
            // 
            btn_huifushangwang.BackColor = System.Drawing.Color.White;
            skinAnimator1.SetDecoration(btn_huifushangwang, CCWin.SkinControl.DecorationType.None);
            btn_huifushangwang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_huifushangwang.Location = new System.Drawing.Point(142, 83);
            btn_huifushangwang.Name = "btn_huifushangwang";
            btn_huifushangwang.Size = new System.Drawing.Size(83, 29);
            btn_huifushangwang.TabIndex = 70;
            btn_huifushangwang.Text = "恢复上网";
            btn_huifushangwang.UseVisualStyleBackColor = false;
            btn_huifushangwang.Click += btn_huifushangwang_Click;
            // 
            // label19
            // 
            label19.AutoSize = true;
            skinAnimator1.SetDecoration(label19, CCWin.SkinControl.DecorationType.None);
            label19.ForeColor = System.Drawing.Color.Tomato;
            label19.Location = new System.Drawing.Point(16, 101);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(305, 12);
            label19.TabIndex = 83;
            label19.Text = "最下方框里会有提示信息，另外请先退出代理/VPN软件。\r\n";
            // 
            // ckb_xiufu
            // 
            ckb_xiufu.AutoSize = true;
            skinAnimator1.SetDecoration(ckb_xiufu, CCWin.SkinControl.DecorationType.None);
            ckb_xiufu.Location = new System.Drawing.Point(330, 269);
            ckb_xiufu.Name = "ckb_xiufu";
            ckb_xiufu.Size = new System.Drawing.Size(72, 16);
            ckb_xiufu.TabIndex = 80;
            ckb_xiufu.Text = "高级修复";
            ckb_xiufu.UseVisualStyleBackColor = true;
            ckb_xiufu.CheckedChanged += ckb_xiufu_CheckedChanged;
            // 
            // grpbx_ceshi
            // 
            grpbx_ceshi.Controls.Add(ckb_user);
            grpbx_ceshi.Controls.Add(btn_login);
            grpbx_ceshi.Controls.Add(lbl_login);
            grpbx_ceshi.Controls.Add(linklabel_xieyi);
            skinAnimator1.SetDecoration(grpbx_ceshi, CCWin.SkinControl.DecorationType.None);
            grpbx_ceshi.Location = new System.Drawing.Point(18, 20);
            grpbx_ceshi.Name = "grpbx_ceshi";
            grpbx_ceshi.Size = new System.Drawing.Size(513, 74);
            grpbx_ceshi.TabIndex = 82;
            grpbx_ceshi.TabStop = false;
            grpbx_ceshi.Text = "通用准备工作";
            // 
            // ckb_user
            // 
            ckb_user.AutoSize = true;
            ckb_user.Checked = true;
            ckb_user.CheckState = System.Windows.Forms.CheckState.Checked;
            skinAnimator1.SetDecoration(ckb_user, CCWin.SkinControl.DecorationType.None);
            ckb_user.Location = new System.Drawing.Point(259, 38);
            ckb_user.Name = "ckb_user";
            ckb_user.Size = new System.Drawing.Size(144, 16);
            ckb_user.TabIndex = 6;
            ckb_user.Text = "使用此功能前您需同意";
            ckb_user.UseVisualStyleBackColor = true;
            // 
            // btn_login
            // 
            btn_login.BackColor = System.Drawing.Color.White;
            btn_login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            skinAnimator1.SetDecoration(btn_login, CCWin.SkinControl.DecorationType.None);
            btn_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_login.Location = new System.Drawing.Point(50, 32);
            btn_login.Name = "btn_login";
            btn_login.Size = new System.Drawing.Size(84, 29);
            btn_login.TabIndex = 3;
            btn_login.Text = "登 录 ";
            btn_login.UseVisualStyleBackColor = false;
            btn_login.Click += btn_login_Click;
            // 
            // lbl_login
            // 
            lbl_login.AutoSize = true;
            skinAnimator1.SetDecoration(lbl_login, CCWin.SkinControl.DecorationType.None);
            lbl_login.Location = new System.Drawing.Point(159, 40);
            lbl_login.Name = "lbl_login";
            lbl_login.Size = new System.Drawing.Size(41, 12);
            lbl_login.TabIndex = 4;
            lbl_login.Text = "未登录";
            // 
            // linklabel_xieyi
            // 
            linklabel_xieyi.AutoSize = true;
            skinAnimator1.SetDecoration(linklabel_xieyi, CCWin.SkinControl.DecorationType.None);
            linklabel_xieyi.Location = new System.Drawing.Point(408, 39);
            linklabel_xieyi.Name = "linklabel_xieyi";
            linklabel_xieyi.Size = new System.Drawing.Size(53, 12);
            linklabel_xieyi.TabIndex = 7;
            linklabel_xieyi.TabStop = true;
            linklabel_xieyi.Text = "用户协议";
            linklabel_xieyi.LinkClicked += linklabel_xieyi_LinkClicked_1;
            // 
            // button2
            // 
            skinAnimator1.SetDecoration(button2, CCWin.SkinControl.DecorationType.None);
            button2.Location = new System.Drawing.Point(544, 60);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 81;
            button2.Text = "stop";
            button2.UseVisualStyleBackColor = true;
            button2.Visible = false;
            button2.Click += button2_Click_3;
            // 
            // skinGroupBox2
            // 
            skinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            skinGroupBox2.BorderColor = System.Drawing.Color.YellowGreen;
            skinGroupBox2.Controls.Add(label3);
            skinGroupBox2.Controls.Add(label2);
            skinGroupBox2.Controls.Add(label1);
            skinGroupBox2.Controls.Add(btn_refreshArt);
            skinAnimator1.SetDecoration(skinGroupBox2, CCWin.SkinControl.DecorationType.None);
            skinGroupBox2.ForeColor = System.Drawing.Color.Blue;
            skinGroupBox2.Location = new System.Drawing.Point(330, 125);
            skinGroupBox2.Name = "skinGroupBox2";
            skinGroupBox2.RectBackColor = System.Drawing.Color.White;
            skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            skinGroupBox2.Size = new System.Drawing.Size(261, 127);
            skinGroupBox2.TabIndex = 80;
            skinGroupBox2.TabStop = false;
            skinGroupBox2.Text = "获取文章阅读数及留言";
            skinGroupBox2.TitleBorderColor = System.Drawing.Color.Transparent;
            skinGroupBox2.TitleRectBackColor = System.Drawing.Color.White;
            skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // label3
            // 
            label3.AutoSize = true;
            skinAnimator1.SetDecoration(label3, CCWin.SkinControl.DecorationType.None);
            label3.Location = new System.Drawing.Point(37, 34);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 12);
            label3.TabIndex = 11;
            label3.Text = "第5步";
            // 
            // label2
            // 
            label2.AutoSize = true;
            skinAnimator1.SetDecoration(label2, CCWin.SkinControl.DecorationType.None);
            label2.ForeColor = System.Drawing.Color.Crimson;
            label2.Location = new System.Drawing.Point(111, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(125, 12);
            label2.TabIndex = 11;
            label2.Text = "目标公众号的一篇文章";
            // 
            // label1
            // 
            label1.AutoSize = true;
            skinAnimator1.SetDecoration(label1, CCWin.SkinControl.DecorationType.None);
            label1.Location = new System.Drawing.Point(37, 66);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 12);
            label1.TabIndex = 10;
            label1.Text = "第6步   打开";
            // 
            // btn_refreshArt
            // 
            btn_refreshArt.BackColor = System.Drawing.Color.Lavender;
            skinAnimator1.SetDecoration(btn_refreshArt, CCWin.SkinControl.DecorationType.None);
            btn_refreshArt.Location = new System.Drawing.Point(85, 29);
            btn_refreshArt.Name = "btn_refreshArt";
            btn_refreshArt.Size = new System.Drawing.Size(75, 23);
            btn_refreshArt.TabIndex = 77;
            btn_refreshArt.Text = "准备评论";
            btn_refreshArt.UseVisualStyleBackColor = false;
            btn_refreshArt.Click += btn_refreshArt_Click;
            // 
            // skinGroupBox1
            // 
            skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            skinGroupBox1.BorderColor = System.Drawing.Color.YellowGreen;
            skinGroupBox1.Controls.Add(label8);
            skinGroupBox1.Controls.Add(btn_addmonitorbiz);
            skinGroupBox1.Controls.Add(rdb_allart);
            skinGroupBox1.Controls.Add(rdb_recent);
            skinGroupBox1.Controls.Add(skinDateTimePicker_searchenddata);
            skinGroupBox1.Controls.Add(label17);
            skinGroupBox1.Controls.Add(btn_getrecent);
            skinGroupBox1.Controls.Add(panel_config);
            skinGroupBox1.Controls.Add(label16);
            skinGroupBox1.Controls.Add(btn_startListen);
            skinGroupBox1.Controls.Add(btn_allart);
            skinGroupBox1.Controls.Add(label18);
            skinAnimator1.SetDecoration(skinGroupBox1, CCWin.SkinControl.DecorationType.None);
            skinGroupBox1.ForeColor = System.Drawing.Color.Blue;
            skinGroupBox1.Location = new System.Drawing.Point(17, 125);
            skinGroupBox1.Name = "skinGroupBox1";
            skinGroupBox1.RectBackColor = System.Drawing.Color.White;
            skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            skinGroupBox1.Size = new System.Drawing.Size(278, 364);
            skinGroupBox1.TabIndex = 79;
            skinGroupBox1.TabStop = false;
            skinGroupBox1.Text = "获取文章列表";
            skinGroupBox1.TitleBorderColor = System.Drawing.Color.Transparent;
            skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // label8
            // 
            label8.AutoSize = true;
            skinAnimator1.SetDecoration(label8, CCWin.SkinControl.DecorationType.None);
            label8.Location = new System.Drawing.Point(10, 90);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 12);
            label8.TabIndex = 14;
            label8.Text = "第3步";
            // 
            // btn_addmonitorbiz
            // 
            btn_addmonitorbiz.BaseColor = System.Drawing.Color.LightSkyBlue;
            btn_addmonitorbiz.ButtonBorderWidth = 1;
            skinAnimator1.SetDecoration(btn_addmonitorbiz, CCWin.SkinControl.DecorationType.None);
            btn_addmonitorbiz.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_addmonitorbiz.HoverColor = System.Drawing.Color.Empty;
            btn_addmonitorbiz.HoverImage = null;
            btn_addmonitorbiz.Location = new System.Drawing.Point(52, 179);
            btn_addmonitorbiz.Name = "btn_addmonitorbiz";
            btn_addmonitorbiz.NormalImage = null;
            btn_addmonitorbiz.PressColor = System.Drawing.Color.Empty;
            btn_addmonitorbiz.PressedImage = null;
            btn_addmonitorbiz.Radius = 10;
            btn_addmonitorbiz.ShowButtonBorder = true;
            btn_addmonitorbiz.Size = new System.Drawing.Size(77, 31);
            btn_addmonitorbiz.TabIndex = 16;
            btn_addmonitorbiz.Text = "购买此号";
            btn_addmonitorbiz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_addmonitorbiz.TextPadding = 0;
            btn_addmonitorbiz.Visible = false;
            btn_addmonitorbiz.Click += btn_addmonitorbiz_Click;
            // 
            // rdb_allart
            // 
            rdb_allart.AutoSize = true;
            rdb_allart.Checked = true;
            skinAnimator1.SetDecoration(rdb_allart, CCWin.SkinControl.DecorationType.None);
            rdb_allart.Location = new System.Drawing.Point(51, 90);
            rdb_allart.Name = "rdb_allart";
            rdb_allart.Size = new System.Drawing.Size(71, 16);
            rdb_allart.TabIndex = 13;
            rdb_allart.TabStop = true;
            rdb_allart.Text = "所有文章";
            rdb_allart.UseVisualStyleBackColor = true;
            // 
            // rdb_recent
            // 
            rdb_recent.AutoSize = true;
            skinAnimator1.SetDecoration(rdb_recent, CCWin.SkinControl.DecorationType.None);
            rdb_recent.Location = new System.Drawing.Point(51, 114);
            rdb_recent.Name = "rdb_recent";
            rdb_recent.Size = new System.Drawing.Size(95, 16);
            rdb_recent.TabIndex = 12;
            rdb_recent.Text = "此日期至今天";
            rdb_recent.UseVisualStyleBackColor = true;
            // 
            // skinDateTimePicker_searchenddata
            // 
            skinDateTimePicker_searchenddata.BackColor = System.Drawing.Color.Transparent;
            skinAnimator1.SetDecoration(skinDateTimePicker_searchenddata, CCWin.SkinControl.DecorationType.None);
            skinDateTimePicker_searchenddata.DropDownHeight = 180;
            skinDateTimePicker_searchenddata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            skinDateTimePicker_searchenddata.DropDownWidth = 120;
            skinDateTimePicker_searchenddata.font = new System.Drawing.Font("微软雅黑", 9F);
            skinDateTimePicker_searchenddata.Items = null;
            skinDateTimePicker_searchenddata.Location = new System.Drawing.Point(147, 112);
            skinDateTimePicker_searchenddata.Name = "skinDateTimePicker_searchenddata";
            skinDateTimePicker_searchenddata.Size = new System.Drawing.Size(101, 22);
            skinDateTimePicker_searchenddata.TabIndex = 11;
            skinDateTimePicker_searchenddata.text = "";
            skinDateTimePicker_searchenddata.SelectedValueChange += skinDateTimePicker_searchenddata_SelectedValueChange;
            // 
            // label17
            // 
            label17.AutoSize = true;
            skinAnimator1.SetDecoration(label17, CCWin.SkinControl.DecorationType.None);
            label17.Location = new System.Drawing.Point(10, 58);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(191, 12);
            label17.TabIndex = 9;
            label17.Text = "第2步  打开公众号历史文章列表。";
            // 
            // btn_getrecent
            // 
            btn_getrecent.BackColor = System.Drawing.Color.White;
            skinAnimator1.SetDecoration(btn_getrecent, CCWin.SkinControl.DecorationType.None);
            btn_getrecent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_getrecent.Location = new System.Drawing.Point(147, 144);
            btn_getrecent.Name = "btn_getrecent";
            btn_getrecent.Size = new System.Drawing.Size(84, 29);
            btn_getrecent.TabIndex = 1;
            btn_getrecent.Text = "最近文章";
            btn_getrecent.UseVisualStyleBackColor = false;
            btn_getrecent.Visible = false;
            btn_getrecent.Click += btn_getrecent_Click;
            // 
            // panel_config
            // 
            panel_config.BackColor = System.Drawing.Color.Transparent;
            panel_config.Controls.Add(pb_buy);
            panel_config.Controls.Add(dSkinLabel5);
            panel_config.Controls.Add(lsb_bizlist);
            skinAnimator1.SetDecoration(panel_config, CCWin.SkinControl.DecorationType.None);
            panel_config.Location = new System.Drawing.Point(203, 251);
            panel_config.Name = "panel_config";
            panel_config.RightBottom = (System.Drawing.Image)resources.GetObject("panel_config.RightBottom");
            panel_config.Size = new System.Drawing.Size(163, 103);
            panel_config.TabIndex = 88;
            panel_config.Text = "dSkinPanel2";
            panel_config.Visible = false;
            // 
            // pb_buy
            // 
            skinAnimator1.SetDecoration(pb_buy, CCWin.SkinControl.DecorationType.None);
            pb_buy.Location = new System.Drawing.Point(3, 61);
            pb_buy.Name = "pb_buy";
            pb_buy.Size = new System.Drawing.Size(141, 39);
            pb_buy.TabIndex = 17;
            pb_buy.TabStop = false;
            // 
            // dSkinLabel5
            // 
            skinAnimator1.SetDecoration(dSkinLabel5, CCWin.SkinControl.DecorationType.None);
            dSkinLabel5.Location = new System.Drawing.Point(3, 7);
            dSkinLabel5.Name = "dSkinLabel5";
            dSkinLabel5.Size = new System.Drawing.Size(79, 16);
            dSkinLabel5.TabIndex = 17;
            dSkinLabel5.Text = "已购买公众号";
            // 
            // lsb_bizlist
            // 
            lsb_bizlist.BackColor = System.Drawing.Color.Transparent;
            lsb_bizlist.Borders.AllColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lsb_bizlist.Borders.BottomColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lsb_bizlist.Borders.LeftColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lsb_bizlist.Borders.RightColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lsb_bizlist.Borders.TopColor = System.Drawing.Color.FromArgb(128, 128, 255);
            skinAnimator1.SetDecoration(lsb_bizlist, CCWin.SkinControl.DecorationType.None);
            lsb_bizlist.Location = new System.Drawing.Point(3, 29);
            lsb_bizlist.Name = "lsb_bizlist";
            lsb_bizlist.ScrollBarWidth = 12;
            lsb_bizlist.SelectionMode = DSkin.Controls.SelectionModes.One;
            lsb_bizlist.Size = new System.Drawing.Size(141, 26);
            lsb_bizlist.TabIndex = 1;
            lsb_bizlist.Text = "dSkinListBox1";
            lsb_bizlist.Value = 0D;
            // 
            // label16
            // 
            label16.AutoSize = true;
            skinAnimator1.SetDecoration(label16, CCWin.SkinControl.DecorationType.None);
            label16.Location = new System.Drawing.Point(10, 27);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(35, 12);
            label16.TabIndex = 8;
            label16.Text = "第1步";
            // 
            // btn_startListen
            // 
            btn_startListen.BackColor = System.Drawing.Color.White;
            skinAnimator1.SetDecoration(btn_startListen, CCWin.SkinControl.DecorationType.None);
            btn_startListen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btn_startListen.Location = new System.Drawing.Point(51, 19);
            btn_startListen.Name = "btn_startListen";
            btn_startListen.Size = new System.Drawing.Size(84, 29);
            btn_startListen.TabIndex = 0;
            btn_startListen.Text = "准 备 ";
            btn_startListen.UseVisualStyleBackColor = false;
            btn_startListen.Click += btn_startListen_Click;
            // 
            // btn_allart
            // 
            btn_allart.BackColor = System.Drawing.Color.White;
            skinAnimator1.SetDecoration(btn_allart, CCWin.SkinControl.DecorationType.None);
            btn_allart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_allart.Location = new System.Drawing.Point(51, 144);
            btn_allart.Name = "btn_allart";
            btn_allart.Size = new System.Drawing.Size(84, 29);
            btn_allart.TabIndex = 5;
            btn_allart.Text = "文章列表";
            btn_allart.UseVisualStyleBackColor = false;
            btn_allart.Click += btn_allart_Click;
            // 
            // label18
            // 
            label18.AutoSize = true;
            skinAnimator1.SetDecoration(label18, CCWin.SkinControl.DecorationType.None);
            label18.Location = new System.Drawing.Point(10, 152);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(35, 12);
            label18.TabIndex = 10;
            label18.Text = "第4步";
            // 
            // dSkinFlowLayoutPanel1
            // 
            dSkinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            dSkinFlowLayoutPanel1.BitmapCache = false;
            dSkinFlowLayoutPanel1.Controls.Add(txb_artlistFromPage);
            skinAnimator1.SetDecoration(dSkinFlowLayoutPanel1, CCWin.SkinControl.DecorationType.None);
            dSkinFlowLayoutPanel1.Location = new System.Drawing.Point(679, 77);
            dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
            dSkinFlowLayoutPanel1.RightBottom = (System.Drawing.Image)resources.GetObject("dSkinFlowLayoutPanel1.RightBottom");
            dSkinFlowLayoutPanel1.Size = new System.Drawing.Size(555, 401);
            dSkinFlowLayoutPanel1.TabIndex = 100;
            // 
            // txb_artlistFromPage
            // 
            txb_artlistFromPage.BitmapCache = false;
            skinAnimator1.SetDecoration(txb_artlistFromPage, CCWin.SkinControl.DecorationType.None);
            txb_artlistFromPage.Location = new System.Drawing.Point(3, 3);
            txb_artlistFromPage.Multiline = true;
            txb_artlistFromPage.Name = "txb_artlistFromPage";
            txb_artlistFromPage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txb_artlistFromPage.Size = new System.Drawing.Size(547, 394);
            txb_artlistFromPage.TabIndex = 89;
            txb_artlistFromPage.TransparencyKey = System.Drawing.Color.Empty;
            txb_artlistFromPage.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txb_artlistFromPage.WaterText = "";
            txb_artlistFromPage.WaterTextOffset = new System.Drawing.Point(0, 0);
            txb_artlistFromPage.WordWrap = false;
            // 
            // browser_wxmenu
            // 
            browser_wxmenu.Borders.AllColor = System.Drawing.Color.FromArgb(128, 128, 255);
            browser_wxmenu.Borders.BottomColor = System.Drawing.Color.FromArgb(128, 128, 255);
            browser_wxmenu.Borders.LeftColor = System.Drawing.Color.FromArgb(128, 128, 255);
            browser_wxmenu.Borders.RightColor = System.Drawing.Color.FromArgb(128, 128, 255);
            browser_wxmenu.Borders.TopColor = System.Drawing.Color.FromArgb(128, 128, 255);
            skinAnimator1.SetDecoration(browser_wxmenu, CCWin.SkinControl.DecorationType.None);
            browser_wxmenu.Location = new System.Drawing.Point(43, 77);
            browser_wxmenu.MediaVolume = 0F;
            browser_wxmenu.Name = "browser_wxmenu";
            browser_wxmenu.Size = new System.Drawing.Size(621, 401);
            browser_wxmenu.TabIndex = 95;
            browser_wxmenu.Text = "dSkinMiniblink1";
            browser_wxmenu.Url = "";
            // 
            // btn_artlisthelpvideo
            // 
            skinAnimator1.SetDecoration(btn_artlisthelpvideo, CCWin.SkinControl.DecorationType.None);
            btn_artlisthelpvideo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btn_artlisthelpvideo.Location = new System.Drawing.Point(502, 14);
            btn_artlisthelpvideo.Name = "btn_artlisthelpvideo";
            btn_artlisthelpvideo.Size = new System.Drawing.Size(92, 23);
            btn_artlisthelpvideo.TabIndex = 99;
            btn_artlisthelpvideo.Text = "一定先看教程";
            btn_artlisthelpvideo.UseVisualStyleBackColor = true;
            btn_artlisthelpvideo.Click += btn_artlisthelpvideo_Click;
            // 
            // dSkinLabel4
            // 
            skinAnimator1.SetDecoration(dSkinLabel4, CCWin.SkinControl.DecorationType.None);
            dSkinLabel4.ForeColor = System.Drawing.Color.SeaGreen;
            dSkinLabel4.Location = new System.Drawing.Point(71, 21);
            dSkinLabel4.Name = "dSkinLabel4";
            dSkinLabel4.Size = new System.Drawing.Size(425, 16);
            dSkinLabel4.TabIndex = 98;
            dSkinLabel4.Text = "赠送测试功能：提取自已整理列表中的公众号文章(不保证所有网页都能提取)";
            // 
            // btn_openwxpage
            // 
            btn_openwxpage.ButtonBorderWidth = 1;
            skinAnimator1.SetDecoration(btn_openwxpage, CCWin.SkinControl.DecorationType.None);
            btn_openwxpage.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_openwxpage.HoverColor = System.Drawing.Color.Empty;
            btn_openwxpage.HoverImage = null;
            btn_openwxpage.Location = new System.Drawing.Point(43, 484);
            btn_openwxpage.Name = "btn_openwxpage";
            btn_openwxpage.NormalImage = null;
            btn_openwxpage.PressColor = System.Drawing.Color.Empty;
            btn_openwxpage.PressedImage = null;
            btn_openwxpage.Radius = 10;
            btn_openwxpage.ShowButtonBorder = true;
            btn_openwxpage.Size = new System.Drawing.Size(100, 40);
            btn_openwxpage.TabIndex = 97;
            btn_openwxpage.Text = "打开网页";
            btn_openwxpage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_openwxpage.TextPadding = 0;
            btn_openwxpage.Visible = false;
            btn_openwxpage.Click += btn_openwxpage_Click;
            // 
            // btn_getMenu
            // 
            btn_getMenu.ButtonBorderWidth = 1;
            skinAnimator1.SetDecoration(btn_getMenu, CCWin.SkinControl.DecorationType.None);
            btn_getMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_getMenu.HoverColor = System.Drawing.Color.Empty;
            btn_getMenu.HoverImage = null;
            btn_getMenu.Location = new System.Drawing.Point(149, 484);
            btn_getMenu.Name = "btn_getMenu";
            btn_getMenu.NormalImage = null;
            btn_getMenu.PressColor = System.Drawing.Color.Empty;
            btn_getMenu.PressedImage = null;
            btn_getMenu.Radius = 10;
            btn_getMenu.ShowButtonBorder = true;
            btn_getMenu.Size = new System.Drawing.Size(100, 40);
            btn_getMenu.TabIndex = 96;
            btn_getMenu.Text = "提取文章";
            btn_getMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_getMenu.TextPadding = 0;
            btn_getMenu.Visible = false;
            btn_getMenu.Click += btn_getMenu_Click;
            // 
            // txb_artsavedir
            // 
            txb_artsavedir.BitmapCache = false;
            skinAnimator1.SetDecoration(txb_artsavedir, CCWin.SkinControl.DecorationType.None);
            txb_artsavedir.ImeMode = System.Windows.Forms.ImeMode.On;
            txb_artsavedir.Location = new System.Drawing.Point(286, 494);
            txb_artsavedir.Name = "txb_artsavedir";
            txb_artsavedir.Size = new System.Drawing.Size(100, 21);
            txb_artsavedir.TabIndex = 94;
            txb_artsavedir.TransparencyKey = System.Drawing.Color.Empty;
            txb_artsavedir.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txb_artsavedir.WaterText = "保存目录名";
            txb_artsavedir.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel3
            // 
            skinAnimator1.SetDecoration(dSkinLabel3, CCWin.SkinControl.DecorationType.None);
            dSkinLabel3.Location = new System.Drawing.Point(73, 47);
            dSkinLabel3.Name = "dSkinLabel3";
            dSkinLabel3.Size = new System.Drawing.Size(29, 16);
            dSkinLabel3.TabIndex = 93;
            dSkinLabel3.Text = "网址";
            // 
            // btn_setwaitdown
            // 
            btn_setwaitdown.ButtonBorderWidth = 1;
            skinAnimator1.SetDecoration(btn_setwaitdown, CCWin.SkinControl.DecorationType.None);
            btn_setwaitdown.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_setwaitdown.HoverColor = System.Drawing.Color.Empty;
            btn_setwaitdown.HoverImage = null;
            btn_setwaitdown.Location = new System.Drawing.Point(392, 484);
            btn_setwaitdown.Name = "btn_setwaitdown";
            btn_setwaitdown.NormalImage = null;
            btn_setwaitdown.PressColor = System.Drawing.Color.Empty;
            btn_setwaitdown.PressedImage = null;
            btn_setwaitdown.Radius = 10;
            btn_setwaitdown.ShowButtonBorder = true;
            btn_setwaitdown.Size = new System.Drawing.Size(100, 40);
            btn_setwaitdown.TabIndex = 92;
            btn_setwaitdown.Text = "导入待下载";
            btn_setwaitdown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_setwaitdown.TextPadding = 0;
            btn_setwaitdown.Click += btn_setwaitdown_Click;
            // 
            // txb_artPageUrl
            // 
            txb_artPageUrl.BitmapCache = false;
            skinAnimator1.SetDecoration(txb_artPageUrl, CCWin.SkinControl.DecorationType.None);
            txb_artPageUrl.Location = new System.Drawing.Point(107, 44);
            txb_artPageUrl.Name = "txb_artPageUrl";
            txb_artPageUrl.Size = new System.Drawing.Size(368, 21);
            txb_artPageUrl.TabIndex = 91;
            txb_artPageUrl.TransparencyKey = System.Drawing.Color.Empty;
            txb_artPageUrl.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txb_artPageUrl.WaterText = "http://";
            txb_artPageUrl.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // btn_FetchArtlistFromPage
            // 
            btn_FetchArtlistFromPage.ButtonBorderWidth = 1;
            skinAnimator1.SetDecoration(btn_FetchArtlistFromPage, CCWin.SkinControl.DecorationType.None);
            btn_FetchArtlistFromPage.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_FetchArtlistFromPage.HoverColor = System.Drawing.Color.Empty;
            btn_FetchArtlistFromPage.HoverImage = null;
            btn_FetchArtlistFromPage.Location = new System.Drawing.Point(491, 43);
            btn_FetchArtlistFromPage.Name = "btn_FetchArtlistFromPage";
            btn_FetchArtlistFromPage.NormalImage = null;
            btn_FetchArtlistFromPage.PressColor = System.Drawing.Color.Empty;
            btn_FetchArtlistFromPage.PressedImage = null;
            btn_FetchArtlistFromPage.Radius = 10;
            btn_FetchArtlistFromPage.ShowButtonBorder = true;
            btn_FetchArtlistFromPage.Size = new System.Drawing.Size(63, 26);
            btn_FetchArtlistFromPage.TabIndex = 90;
            btn_FetchArtlistFromPage.Text = "打开";
            btn_FetchArtlistFromPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_FetchArtlistFromPage.TextPadding = 0;
            btn_FetchArtlistFromPage.Click += btn_FetchArtlistFromPage_Click;
            // 
            // skinTabControl1
            // 
            skinTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            skinTabControl1.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            skinTabControl1.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            skinTabControl1.Controls.Add(skinTabPage2);
            skinTabControl1.Controls.Add(skinTabPage1);
            skinTabControl1.Controls.Add(skinTabPage3);
            skinTabControl1.Controls.Add(skinTabPage4);
            skinTabControl1.Controls.Add(skinTabPage6);
            skinTabControl1.Controls.Add(skinTabPage5);
            skinTabControl1.Controls.Add(skinTabPage7);
            skinAnimator1.SetDecoration(skinTabControl1, CCWin.SkinControl.DecorationType.None);
            skinTabControl1.HeadBack = null;
            skinTabControl1.ImageList = imageList1;
            skinTabControl1.ImgSize = new System.Drawing.Size(39, 39);
            skinTabControl1.ImgTxtOffset = new System.Drawing.Point(0, 0);
            skinTabControl1.ImgTxtSpace = 0;
            skinTabControl1.ItemSize = new System.Drawing.Size(70, 70);
            skinTabControl1.Location = new System.Drawing.Point(4, 28);
            skinTabControl1.Margin = new Padding(0);
            skinTabControl1.Name = "skinTabControl1";
            skinTabControl1.Padding = new System.Drawing.Point(3, 3);
            skinTabControl1.PageArrowDown = (System.Drawing.Image)resources.GetObject("skinTabControl1.PageArrowDown");
            skinTabControl1.PageArrowHover = (System.Drawing.Image)resources.GetObject("skinTabControl1.PageArrowHover");
            skinTabControl1.PageCloseHover = (System.Drawing.Image)resources.GetObject("skinTabControl1.PageCloseHover");
            skinTabControl1.PageCloseNormal = (System.Drawing.Image)resources.GetObject("skinTabControl1.PageCloseNormal");
            skinTabControl1.PageDown = (System.Drawing.Image)resources.GetObject("skinTabControl1.PageDown");
            skinTabControl1.PageHover = (System.Drawing.Image)resources.GetObject("skinTabControl1.PageHover");
            skinTabControl1.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Top;
            skinTabControl1.PageNorml = null;
            skinTabControl1.PageTextAlign = System.Drawing.ContentAlignment.TopCenter;
            skinTabControl1.SelectedIndex = 0;
            skinTabControl1.Size = new System.Drawing.Size(1258, 605);
            skinTabControl1.SizeMode = TabSizeMode.Fixed;
            skinTabControl1.TabIndex = 82;
            skinTabControl1.SelectedIndexChanged += skinTabControl1_SelectedIndexChanged;
            // 
            // skinTabPage5
            // 
            skinTabPage5.BackColor = System.Drawing.Color.White;
        }

        #endregion
    }
}
