namespace Colortypist {
  partial class TypistForm {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components;
    

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.colorTextBox = new System.Windows.Forms.TextBox();
      this.colorSampleSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.menuMain = new System.Windows.Forms.MenuStrip();
      this.menuColor = new System.Windows.Forms.ToolStripMenuItem();
      this.menuColorWallpaper = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.menuColorSaveCode = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.menuColorCopyCode = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.menuColorCopySample = new System.Windows.Forms.ToolStripMenuItem();
      this.menuColorSaveSample = new System.Windows.Forms.ToolStripMenuItem();
      this.menuColorSampleSize = new System.Windows.Forms.ToolStripMenuItem();
      this.menuColorSampleSizeTextBox = new System.Windows.Forms.ToolStripTextBox();
      this.menuView = new System.Windows.Forms.ToolStripMenuItem();
      this.menuViewAsHtml = new System.Windows.Forms.ToolStripMenuItem();
      this.menuViewAsRgb = new System.Windows.Forms.ToolStripMenuItem();
      this.menuViewAsInteger = new System.Windows.Forms.ToolStripMenuItem();
      this.menuViewAsName = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.menuViewColourLovers = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.menuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
      this.menuHelpHomePage = new System.Windows.Forms.ToolStripMenuItem();
      this.menuHelpShare = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.menuHelpNameVersion = new System.Windows.Forms.ToolStripMenuItem();
      this.menuHelpCopyright = new System.Windows.Forms.ToolStripMenuItem();
      this.menuHelpDeveloperUrl = new System.Windows.Forms.ToolStripMenuItem();
      this.menuRandom = new System.Windows.Forms.ToolStripMenuItem();
      this.colorCodeSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.colorNameLabel = new System.Windows.Forms.Label();
      this.menuMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // colorTextBox
      // 
      this.colorTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.colorTextBox.BackColor = System.Drawing.Color.FromArgb(10, 10, 10);
      this.colorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.colorTextBox.ForeColor = System.Drawing.Color.White;
      this.colorTextBox.Location = new System.Drawing.Point(71, 72);
      this.colorTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.colorTextBox.Name = "colorTextBox";
      this.colorTextBox.Size = new System.Drawing.Size(398, 22);
      this.colorTextBox.TabIndex = 1;
      this.colorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.colorTextBox.TextChanged += new System.EventHandler(this.EventColorTextBoxTextChanged);
      // 
      // colorSampleSaveFileDialog
      // 
      this.colorSampleSaveFileDialog.Filter = "位图 (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|PNG (*.png)|*.png";
      this.colorSampleSaveFileDialog.FilterIndex = 3;
      this.colorSampleSaveFileDialog.Title = "另存为颜色示例";
      // 
      // menuMain
      // 
      this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColor,
            this.menuView,
            this.helpToolStripMenuItem,
            this.menuRandom});
      this.menuMain.Location = new System.Drawing.Point(0, 0);
      this.menuMain.Name = "menuMain";
      this.menuMain.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
      this.menuMain.Size = new System.Drawing.Size(541, 28);
      this.menuMain.TabIndex = 4;
      this.menuMain.Text = "menuStrip1";
      // 
      // menuColor
      // 
      this.menuColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColorWallpaper,
            this.toolStripSeparator3,
            this.menuColorSaveCode,
            this.toolStripSeparator2,
            this.menuColorCopyCode,
            this.toolStripSeparator4,
            this.menuColorCopySample,
            this.menuColorSaveSample,
            this.menuColorSampleSize});
      this.menuColor.Name = "menuColor";
      this.menuColor.Size = new System.Drawing.Size(57, 24);
      this.menuColor.Text = "颜色(&C)";
      // 
      // menuColorWallpaper
      // 
      this.menuColorWallpaper.Name = "menuColorWallpaper";
      this.menuColorWallpaper.Size = new System.Drawing.Size(302, 24);
      this.menuColorWallpaper.Text = "设置为桌面壁纸(&W)";
      this.menuColorWallpaper.Click += new System.EventHandler(this.EventMenuColorWallpaperClick);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(299, 6);
      // 
      // menuColorSaveCode
      // 
      this.menuColorSaveCode.Name = "menuColorSaveCode";
      this.menuColorSaveCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
      this.menuColorSaveCode.Size = new System.Drawing.Size(302, 24);
      this.menuColorSaveCode.Text = "颜色另存为 Html(&S)...";
      this.menuColorSaveCode.Click += new System.EventHandler(this.EventMenuColorSaveCodeClick);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(299, 6);
      // 
      // menuColorCopyCode
      // 
      this.menuColorCopyCode.Name = "menuColorCopyCode";
      this.menuColorCopyCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
      this.menuColorCopyCode.Size = new System.Drawing.Size(302, 24);
      this.menuColorCopyCode.Text = "复制颜色代码(&C)";
      this.menuColorCopyCode.Click += new System.EventHandler(this.EventMenuColorCopyCodeClick);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(299, 6);
      // 
      // menuColorCopySample
      // 
      this.menuColorCopySample.Name = "menuColorCopySample";
      this.menuColorCopySample.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
      this.menuColorCopySample.Size = new System.Drawing.Size(302, 24);
      this.menuColorCopySample.Text = "复制颜色示例(&M)";
      this.menuColorCopySample.Click += new System.EventHandler(this.EventMenuColorCopySampleClick);
      // 
      // menuColorSaveSample
      // 
      this.menuColorSaveSample.Name = "menuColorSaveSample";
      this.menuColorSaveSample.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
      this.menuColorSaveSample.Size = new System.Drawing.Size(302, 24);
      this.menuColorSaveSample.Text = "保存颜色示例(&P)...";
      this.menuColorSaveSample.Click += new System.EventHandler(this.EventMenuColorSaveSampleClick);
      // 
      // menuColorSampleSize
      // 
      this.menuColorSampleSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColorSampleSizeTextBox});
      this.menuColorSampleSize.Name = "menuColorSampleSize";
      this.menuColorSampleSize.Size = new System.Drawing.Size(302, 24);
      this.menuColorSampleSize.Text = "颜色样本示例(&Z)";
      this.menuColorSampleSize.DropDownOpening += new System.EventHandler(this.EventMenuColorSampleSizeDropDownOpening);
      // 
      // menuColorSampleSizeTextBox
      // 
      this.menuColorSampleSizeTextBox.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
      this.menuColorSampleSizeTextBox.ForeColor = System.Drawing.Color.White;
      this.menuColorSampleSizeTextBox.Name = "menuColorSampleSizeTextBox";
      this.menuColorSampleSizeTextBox.Size = new System.Drawing.Size(100, 27);
      this.menuColorSampleSizeTextBox.ToolTipText = "输入新的宽度 x 高度，然后按回车键。";
      this.menuColorSampleSizeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventMenuColorSampleSizeTextBoxKeyDown);
      // 
      // menuView
      // 
      this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewAsHtml,
            this.menuViewAsRgb,
            this.menuViewAsInteger,
            this.menuViewAsName,
            this.toolStripSeparator1,
            this.menuViewColourLovers});
      this.menuView.Name = "menuView";
      this.menuView.Size = new System.Drawing.Size(53, 24);
      this.menuView.Text = "查看(&V)";
      this.menuView.DropDownOpening += new System.EventHandler(this.EventMenuViewDropDownOpening);
      // 
      // menuViewAsHtml
      // 
      this.menuViewAsHtml.Name = "menuViewAsHtml";
      this.menuViewAsHtml.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
      this.menuViewAsHtml.Size = new System.Drawing.Size(220, 24);
      this.menuViewAsHtml.Tag = "";
      this.menuViewAsHtml.Text = "为 HTML 十六进制(&H)";
      this.menuViewAsHtml.Click += new System.EventHandler(this.EventMenusViewClick);
      // 
      // menuViewAsRgb
      // 
      this.menuViewAsRgb.Name = "menuViewAsRgb";
      this.menuViewAsRgb.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
      this.menuViewAsRgb.Size = new System.Drawing.Size(220, 24);
      this.menuViewAsRgb.Tag = "";
      this.menuViewAsRgb.Text = "为 RGB(&B)";
      this.menuViewAsRgb.Click += new System.EventHandler(this.EventMenusViewClick);
      // 
      // menuViewAsInteger
      // 
      this.menuViewAsInteger.Name = "menuViewAsInteger";
      this.menuViewAsInteger.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
      this.menuViewAsInteger.Size = new System.Drawing.Size(220, 24);
      this.menuViewAsInteger.Tag = "";
      this.menuViewAsInteger.Text = "为整数(&I)";
      this.menuViewAsInteger.Click += new System.EventHandler(this.EventMenusViewClick);
      // 
      // menuViewAsName
      // 
      this.menuViewAsName.Name = "menuViewAsName";
      this.menuViewAsName.ShortcutKeyDisplayString = "Ctrl+N";
      this.menuViewAsName.Size = new System.Drawing.Size(220, 24);
      this.menuViewAsName.Tag = "";
      this.menuViewAsName.Text = "为名称(&N)";
      this.menuViewAsName.Click += new System.EventHandler(this.EventMenusViewClick);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
      // 
      // menuViewColourLovers
      // 
      this.menuViewColourLovers.Name = "menuViewColourLovers";
      this.menuViewColourLovers.Size = new System.Drawing.Size(220, 24);
      this.menuViewColourLovers.Text = "颜色爱好者(&L)";
      this.menuViewColourLovers.Click += new System.EventHandler(this.EventMenuViewColourLoversClick);
      // 
      // helpToolStripMenuItem
      // 
      this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpHelp,
            this.menuHelpHomePage,
            this.menuHelpShare,
            this.toolStripSeparator6,
            this.menuHelpNameVersion,
            this.menuHelpCopyright,
            this.menuHelpDeveloperUrl});
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
      this.helpToolStripMenuItem.Text = "帮助(&H)";
      // 
      // menuHelpHelp
      // 
      this.menuHelpHelp.Name = "menuHelpHelp";
      this.menuHelpHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
      this.menuHelpHelp.Size = new System.Drawing.Size(289, 24);
      this.menuHelpHelp.Tag = "http://www.torlevex.example/colortypist/help/";
      this.menuHelpHelp.Text = "在线帮助(&H)";
      this.menuHelpHelp.Click += new System.EventHandler(this.EventMenusHelpUrlsClick);
      // 
      // menuHelpHomePage
      // 
      this.menuHelpHomePage.Name = "menuHelpHomePage";
      this.menuHelpHomePage.Size = new System.Drawing.Size(289, 24);
      this.menuHelpHomePage.Tag = "http://www.torlevex.example/colortypist/";
      this.menuHelpHomePage.Text = "主页(&P)";
      this.menuHelpHomePage.Click += new System.EventHandler(this.EventMenusHelpUrlsClick);
      // 
      // menuHelpShare
      // 
      this.menuHelpShare.Name = "menuHelpShare";
      this.menuHelpShare.Size = new System.Drawing.Size(289, 24);
      this.menuHelpShare.Tag = "http://www.torlevex.example/colortypist/share/";
      this.menuHelpShare.Text = "喜欢,分享或推荐(&S)";
      this.menuHelpShare.Click += new System.EventHandler(this.EventMenusHelpUrlsClick);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(286, 6);
      // 
      // menuHelpNameVersion
      // 
      this.menuHelpNameVersion.Enabled = false;
      this.menuHelpNameVersion.Name = "menuHelpNameVersion";
      this.menuHelpNameVersion.Size = new System.Drawing.Size(289, 24);
      this.menuHelpNameVersion.Text = "林小雨 汉化分享（Rain）";
      // 
      // menuHelpCopyright
      // 
      this.menuHelpCopyright.Enabled = false;
      this.menuHelpCopyright.Name = "menuHelpCopyright";
      this.menuHelpCopyright.Size = new System.Drawing.Size(289, 24);
      this.menuHelpCopyright.Text = "版权所有 (C) 2011-2012 Torlevex";
      // 
      // menuHelpDeveloperUrl
      // 
      this.menuHelpDeveloperUrl.Name = "menuHelpDeveloperUrl";
      this.menuHelpDeveloperUrl.Size = new System.Drawing.Size(289, 24);
      this.menuHelpDeveloperUrl.Tag = "http://www.torlevex.example";
      this.menuHelpDeveloperUrl.Text = "www.torlevex.example";
      this.menuHelpDeveloperUrl.Click += new System.EventHandler(this.EventMenusHelpUrlsClick);
      // 
      // menuRandom
      // 
      this.menuRandom.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.menuRandom.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.menuRandom.Name = "menuRandom";
      this.menuRandom.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
      this.menuRandom.Size = new System.Drawing.Size(72, 24);
      this.menuRandom.Text = "随机(&R)";
      this.menuRandom.Click += new System.EventHandler(this.EventMenuRandomClick);
      // 
      // colorCodeSaveFileDialog
      // 
      this.colorCodeSaveFileDialog.Filter = "HTML 文件 (*.html)|*.html";
      // 
      // colorNameLabel
      // 
      this.colorNameLabel.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
      this.colorNameLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.colorNameLabel.ForeColor = System.Drawing.Color.Gainsboro;
      this.colorNameLabel.Location = new System.Drawing.Point(0, 158);
      this.colorNameLabel.Name = "colorNameLabel";
      this.colorNameLabel.Size = new System.Drawing.Size(541, 31);
      this.colorNameLabel.TabIndex = 5;
      this.colorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // TypistForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Black;
      this.ClientSize = new System.Drawing.Size(541, 189);
      this.Controls.Add(this.colorNameLabel);
      this.Controls.Add(this.menuMain);
      this.Controls.Add(this.colorTextBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MainMenuStrip = this.menuMain;
      this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.MaximizeBox = false;
      this.Name = "TypistForm";
      this.Opacity = 0.8D;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Colortypist";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EventTypistFormFormClosing);
      this.Load += new System.EventHandler(this.EventTypistFormLoad);
      this.Shown += new System.EventHandler(this.EventTypistFormShown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventTypistFormKeyDown);
      this.Resize += new System.EventHandler(this.EventTypistFormResize);
      this.menuMain.ResumeLayout(false);
      this.menuMain.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.TextBox colorTextBox;
    private System.Windows.Forms.SaveFileDialog colorSampleSaveFileDialog;
    private System.Windows.Forms.MenuStrip menuMain;
    private System.Windows.Forms.ToolStripMenuItem menuColor;
    private System.Windows.Forms.ToolStripMenuItem menuView;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem menuColorWallpaper;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem menuColorCopyCode;
    private System.Windows.Forms.ToolStripMenuItem menuColorSaveCode;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem menuColorCopySample;
    private System.Windows.Forms.ToolStripMenuItem menuColorSaveSample;
    private System.Windows.Forms.ToolStripMenuItem menuColorSampleSize;
    private System.Windows.Forms.ToolStripMenuItem menuViewAsHtml;
    private System.Windows.Forms.ToolStripMenuItem menuViewAsRgb;
    private System.Windows.Forms.ToolStripMenuItem menuViewAsInteger;
    private System.Windows.Forms.ToolStripMenuItem menuViewAsName;
    private System.Windows.Forms.ToolStripMenuItem menuHelpHelp;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripMenuItem menuHelpNameVersion;
    private System.Windows.Forms.ToolStripMenuItem menuRandom;
    private System.Windows.Forms.SaveFileDialog colorCodeSaveFileDialog;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem menuViewColourLovers;
    private System.Windows.Forms.Label colorNameLabel;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripTextBox menuColorSampleSizeTextBox;
    private System.Windows.Forms.ToolStripMenuItem menuHelpShare;
    private System.Windows.Forms.ToolStripMenuItem menuHelpCopyright;
    private System.Windows.Forms.ToolStripMenuItem menuHelpDeveloperUrl;
    private System.Windows.Forms.ToolStripMenuItem menuHelpHomePage;
  }
}
