using CCWin;
using CCWin.SkinControl;
using CCWin.SkinClass;
using DSkin;
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Security.AccessControl;
using LinqToDB.Mapping;
using LinqToDB;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;


namespace wechatSaver
{
    public partial class MultiDownForm : CCSkinMain
    {
        /// <summary>
        /// Layout of every panel, grid and chart resumes only at the end, after all controls are
        /// added.
        /// </summary>
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiDownForm));
            this.skinTabPage5.Controls.Add(this.btn_openwxpage);
            this.skinTabPage5.Controls.Add(this.dSkinFlowLayoutPanel1);
            this.skinTabPage5.Controls.Add(this.btn_getMenu);
            this.skinTabPage5.Controls.Add(this.browser_wxmenu);
            this.skinTabPage5.Controls.Add(this.txb_artsavedir);
            this.skinTabPage5.Controls.Add(this.dSkinLabel4);
            this.skinTabPage5.Controls.Add(this.btn_artlisthelpvideo);
            this.skinTabPage5.Controls.Add(this.btn_setwaitdown);
            this.skinTabPage5.Controls.Add(this.dSkinLabel3);
            this.skinTabPage5.Controls.Add(this.txb_artPageUrl);
            this.skinTabPage5.Controls.Add(this.btn_FetchArtlistFromPage);
            this.skinAnimator1.SetDecoration(this.skinTabPage5, CCWin.SkinControl.DecorationType.None);
            this.skinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage5.ImageIndex = 0;
            this.skinTabPage5.Location = new System.Drawing.Point(0, 70);
            this.skinTabPage5.Name = "skinTabPage5";
            this.skinTabPage5.Size = new System.Drawing.Size(1258, 535);
            this.skinTabPage5.TabIndex = 7;
            this.skinTabPage5.TabItemImage = null;
            this.skinTabPage5.Text = "自定义列表";
            // 
            // skinTabPage7
            // 
            this.skinTabPage7.BackColor = System.Drawing.Color.White;
            this.skinTabPage7.Controls.Add(this.label36);
            this.skinTabPage7.Controls.Add(this.btn_openMonitorForm);
            this.skinTabPage7.Controls.Add(this.label34);
            this.skinTabPage7.Controls.Add(this.label33);
            this.skinTabPage7.Controls.Add(this.label32);
            this.skinAnimator1.SetDecoration(this.skinTabPage7, CCWin.SkinControl.DecorationType.None);
            this.skinTabPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage7.ImageIndex = 4;
            this.skinTabPage7.Location = new System.Drawing.Point(0, 70);
            this.skinTabPage7.Name = "skinTabPage7";
            this.skinTabPage7.Size = new System.Drawing.Size(1258, 535);
            this.skinTabPage7.TabIndex = 6;
            this.skinTabPage7.TabItemImage = null;
            this.skinTabPage7.Text = "新文章";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label36, CCWin.SkinControl.DecorationType.None);
            this.label36.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(68, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(157, 21);
            this.label36.TabIndex = 4;
            this.label36.Text = "本功能暂停使用";
            // 
            // btn_openMonitorForm
            // 
            this.btn_openMonitorForm.BaseColor = System.Drawing.Color.PaleGreen;
            this.btn_openMonitorForm.ButtonBorderWidth = 1;
            this.skinAnimator1.SetDecoration(this.btn_openMonitorForm, CCWin.SkinControl.DecorationType.None);
            this.btn_openMonitorForm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_openMonitorForm.HoverColor = System.Drawing.Color.Empty;
            this.btn_openMonitorForm.HoverImage = null;
            this.btn_openMonitorForm.Location = new System.Drawing.Point(727, 51);
            this.btn_openMonitorForm.Name = "btn_openMonitorForm";
            this.btn_openMonitorForm.NormalImage = null;
            this.btn_openMonitorForm.PressColor = System.Drawing.Color.Empty;
            this.btn_openMonitorForm.PressedImage = null;
            this.btn_openMonitorForm.Radius = 10;
            this.btn_openMonitorForm.ShowButtonBorder = true;
            this.btn_openMonitorForm.Size = new System.Drawing.Size(100, 40);
            this.btn_openMonitorForm.TabIndex = 3;
            this.btn_openMonitorForm.Text = "打开窗口";
            this.btn_openMonitorForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_openMonitorForm.TextPadding = 0;
            this.btn_openMonitorForm.Visible = false;
            this.btn_openMonitorForm.Click += new System.EventHandler(this.btn_openMonitorForm_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label34, CCWin.SkinControl.DecorationType.None);
            this.label34.Location = new System.Drawing.Point(560, 106);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(413, 12);
            this.label34.TabIndex = 2;
            this.label34.Text = "使用本功能前请先去“生成数据”栏扫码登录，去“设置”栏设置保存目录。\r\n";
            this.label34.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label33, CCWin.SkinControl.DecorationType.None);
            this.label33.Location = new System.Drawing.Point(560, 139);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(461, 12);
            this.label33.TabIndex = 1;
            this.label33.Text = "本模块为独立功能，即使是包月用户也有跟踪公众号数量的限制，详情见本功能窗口。";
            this.label33.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.skinAnimator1.SetDecoration(this.label32, CCWin.SkinControl.DecorationType.None);
            this.label32.Location = new System.Drawing.Point(560, 63);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(161, 12);
            this.label32.TabIndex = 0;
            this.label32.Text = "本功能将单独打开一个新窗口";
            this.label32.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel文件|*.xlsx";
            // 
            // bgWorker_search
            // 
            this.bgWorker_search.WorkerReportsProgress = true;
            this.bgWorker_search.WorkerSupportsCancellation = true;
            this.bgWorker_search.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_search_DoWork);
            this.bgWorker_search.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_search_ProgressChanged);
            this.bgWorker_search.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_search_RunWorkerCompleted);
            // 
            // bgWorker_analyse
            // 
            this.bgWorker_analyse.WorkerReportsProgress = true;
            this.bgWorker_analyse.WorkerSupportsCancellation = true;
            this.bgWorker_analyse.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_analyse_DoWork);
            this.bgWorker_analyse.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_analyse_ProgressChanged);
            this.bgWorker_analyse.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_analyse_RunWorkerCompleted);
            // 
            // bgworker_htmlrename
            // 
            this.bgworker_htmlrename.WorkerReportsProgress = true;
            this.bgworker_htmlrename.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_htmlrename_DoWork);
            this.bgworker_htmlrename.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgworker_htmlrename_ProgressChanged);
            this.bgworker_htmlrename.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_htmlrename_RunWorkerCompleted);
            // 
            // MultiDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.CaptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(1266, 731);
            this.Controls.Add(this.skinTabControl1);
            this.Controls.Add(this.txb_titan);
            this.skinAnimator1.SetDecoration(this, CCWin.SkinControl.DecorationType.None);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MultiDownForm";
            this.Text = "小V公众号文章下载器-20210715版";
            this.skinTabPage6.ResumeLayout(false);
            this.skinTabPage6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.dSkinTabControl1.ResumeLayout(false);
            this.dSkinTabPage5.ResumeLayout(false);
            this.dSkinTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrv_avg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrv_zonghe)).EndInit();
            this.dSkinTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrv_barinfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlsb_vallst)).EndInit();
            this.dSkinTabPage2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_anyArt)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddgr_word)).EndInit();
            this.dSkinTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_xy)).EndInit();
            this.dSkinTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_pubhour)).EndInit();
            this.dSkinTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dSkinGridList1)).EndInit();
            this.dSkinTabPage7.ResumeLayout(false);
            this.dSkinTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_comment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.skinTabPage4.ResumeLayout(false);
            this.skinTabPage4.PerformLayout();
            this.panel_htmlrename.ResumeLayout(false);
            this.panel_htmlrename.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_searchresult)).EndInit();
            this.skinTabPage3.ResumeLayout(false);
            this.skinTabPage3.PerformLayout();
            this.panel_configmain.ResumeLayout(false);
            this.panel_configmain.PerformLayout();
            this.panel_configfix.ResumeLayout(false);
            this.panel_configfix.PerformLayout();
            this.panel_test.ResumeLayout(false);
            this.panel_test.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.skinTabPage1.ResumeLayout(false);
            this.skinTabPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel_date.ResumeLayout(false);
            this.panel_date.PerformLayout();
            this.skinPanel_commentSource.ResumeLayout(false);
            this.skinPanel_commentSource.PerformLayout();
            this.panel_downinfo.ResumeLayout(false);
            this.panel_downinfo.PerformLayout();
            this.skinTabPage2.ResumeLayout(false);
            this.skinTabPage2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel_xiufu.ResumeLayout(false);
            this.panel_xiufu.PerformLayout();
            this.grpbx_ceshi.ResumeLayout(false);
            this.grpbx_ceshi.PerformLayout();
            this.skinGroupBox2.ResumeLayout(false);
            this.skinGroupBox2.PerformLayout();
            this.skinGroupBox1.ResumeLayout(false);
            this.skinGroupBox1.PerformLayout();
            this.panel_config.ResumeLayout(false);
            this.panel_config.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_buy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsb_bizlist)).EndInit();
            this.dSkinFlowLayoutPanel1.ResumeLayout(false);
            this.dSkinFlowLayoutPanel1.PerformLayout();
            this.skinTabControl1.ResumeLayout(false);
            this.skinTabPage5.ResumeLayout(false);
            this.skinTabPage5.PerformLayout();
            this.skinTabPage7.ResumeLayout(false);
            this.skinTabPage7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
