/*
 * Main window that hosts the master module page. The constructor publishes the form and the module
 * controls through clsMainControl static fields, then applies the current language. The language
 * menu items set clsMainControl.language and reload texts. Mode selection opens FrmSelectMode
 * modally, either from the menu or automatically on first display.
 */
using CymeBex;
using System;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// 主窗口：主控模块页面、模式选择和语言切换
    /// </summary>
    public class FrmMain : Form
    {
        private MenuStrip menuStripMain;
        private ToolStripMenuItem tsmiSelectMode;
        private ToolStripMenuItem tsmiSelectLanguage;
        private ToolStripMenuItem tsmiChinese;
        private ToolStripMenuItem tsmiEnglish;
        private CtrMasterModule ctrMasterModule;

        public FrmMain()
        {
            this.InitializeComponent();
            // InitializeComponent must run first, otherwise ctrMasterModule would be published as
            // null.
            clsMainControl.frmMain = this;
            clsMainControl.ctrMasterModule = this.ctrMasterModule;
            // The ACDC and DCDC controls are created here but are not added to this form's
            // Controls.
            clsMainControl.ctrACDCModule = new CtrACDCModule();
            clsMainControl.ctrDCDCModule = new CtrDCDCModule();
            clsMainControl.LoadLanguage();
        }

        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.tsmiSelectMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrMasterModule = new GalmeBex.CtrMasterModule();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStripMain
            //
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSelectMode,
            this.tsmiSelectLanguage});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1016, 24);
            this.menuStripMain.TabIndex = 0;
            //
            // tsmiSelectMode
            //
            this.tsmiSelectMode.Name = "tsmiSelectMode";
            this.tsmiSelectMode.Size = new System.Drawing.Size(80, 20);
            this.tsmiSelectMode.Click += new System.EventHandler(this.tsmiSelectMode_Click);
            //
            // tsmiSelectLanguage
            //
            this.tsmiSelectLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiChinese,
            this.tsmiEnglish});
            this.tsmiSelectLanguage.Name = "tsmiSelectLanguage";
            this.tsmiSelectLanguage.Size = new System.Drawing.Size(80, 20);
            //
            // tsmiChinese
            //
            this.tsmiChinese.Name = "tsmiChinese";
            this.tsmiChinese.Size = new System.Drawing.Size(120, 22);
            this.tsmiChinese.Text = "中文";
            this.tsmiChinese.Click += new System.EventHandler(this.tsmiChinese_Click);
            //
            // tsmiEnglish
            //
            this.tsmiEnglish.Name = "tsmiEnglish";
            this.tsmiEnglish.Size = new System.Drawing.Size(120, 22);
            this.tsmiEnglish.Text = "English";
            this.tsmiEnglish.Click += new System.EventHandler(this.tsmiEnglish_Click);
            //
            // ctrMasterModule
            //
            this.ctrMasterModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrMasterModule.Location = new System.Drawing.Point(0, 24);
            this.ctrMasterModule.Name = "ctrMasterModule";
            this.ctrMasterModule.TabIndex = 1;
            //
            // FrmMain
            //
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.ctrMasterModule);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Only the title and the two top-level menus are set here. The language items keep the
        /// fixed texts given in InitializeComponent.
        /// </summary>
        public void LoadLanguage()
        {
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_SoftName);
            tsmiSelectMode.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_SelectMode);
            tsmiSelectLanguage.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_SelectLanguage);
        }

        /// <summary>
        /// Shown fires after the form first appears, so the mode dialog opens over a visible main
        /// window.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // 弹出选择模式窗口提示输入密码
            if (clsMainControl.bShowSelectModePassword)
            {
                tsmiSelectMode_Click(sender, e);
            }
        }

        private void tsmiSelectMode_Click(object sender, EventArgs e)
        {
            FrmSelectMode frmSelectMode = new FrmSelectMode();
            // ShowDialog blocks until the dialog closes, and its result is not used.
            frmSelectMode.ShowDialog();
        }

        private void tsmiChinese_Click(object sender, EventArgs e)
        {
            clsMainControl.language = LANGUAGE.CH;
            clsMainControl.LoadLanguage();
        }

        private void tsmiEnglish_Click(object sender, EventArgs e)
        {
            clsMainControl.language = LANGUAGE.EN;
            clsMainControl.LoadLanguage();
        }
    }
}
