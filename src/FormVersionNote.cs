/*
 * Shows a read-only list of release notes in the language given by FormMain.currentLCID: Chinese
 * for 0x804 and English otherwise. On load the text is filled, then the caret is moved to the
 * start and scrolled into view, so the top of the list shows first. Entries are listed newest
 * first, each followed by a blank line.
 */
using System;
using System.Windows.Forms;

namespace DRAVERIX
{
    public partial class FormVersionNote : Form
    {
        public FormVersionNote()
        {
            InitializeComponent();
        }

        private void FormVersionNote_Load(object sender, EventArgs e)
        {
            VersionNoteAdd();
            rTB_VersionNote.SelectionStart = 0;
            rTB_VersionNote.ScrollToCaret();
            this.Focus();
        }

        public void VersionNoteAdd()
        {
            // Clearing first lets the method run again without duplicating the notes; each line is
            // then appended with its own \r\n.
            rTB_VersionNote.Text = "";
            if (0x804 == FormMain.currentLCID)
            {
                rTB_VersionNote.Text += (FormAbout.strSoftwareName + "_v1.0.1_20250722\r\n");
                rTB_VersionNote.Text += "1.新增导入图片工具;\r\n";
                rTB_VersionNote.Text += "2.新增可选功能界面的公网平台切换功能;\r\n";
                rTB_VersionNote.Text += "3.新增可选功能界面的模拟麦克风增益功能;\r\n";
                rTB_VersionNote.Text += "4.优化可选功能界面的侧键自定义功能的选项卡;\r\n";
                rTB_VersionNote.Text += "\r\n";

                rTB_VersionNote.Text += (FormAbout.strSoftwareName + "_v1.0.0_20250718\r\n");
                rTB_VersionNote.Text += "1.初始版本;\r\n";
                rTB_VersionNote.Text += "\r\n";
            }
            else
            {
                rTB_VersionNote.Text += (FormAbout.strSoftwareName + "_v1.0.1_20250722\r\n");
                rTB_VersionNote.Text += "1.Add import picture tool;\r\n";
                rTB_VersionNote.Text += "2.Add the poc platform switch function of optional function screen;\r\n";
                rTB_VersionNote.Text += "3.Add the analog mic gain of optional function screen;\r\n";
                rTB_VersionNote.Text += "4.Optimize the tabs for side key customization in the optional features screen;\r\n";
                rTB_VersionNote.Text += "\r\n";

                rTB_VersionNote.Text += (FormAbout.strSoftwareName + "_v1.0.0_20250718\r\n");
                rTB_VersionNote.Text += "1.Initial version;\r\n";
                rTB_VersionNote.Text += "\r\n";
            }
        }
    }
}
