using System;
using System.Windows.Forms;

namespace DRAVERIX
{
    public partial class FormAbout : Form
    {
        #region 软件信息

        /// <summary>
        /// 软件名称，标题栏、另存为标题和版本说明都使用它
        /// </summary>
        public static string strSoftwareName = "BT-8000POC";

        /// <summary>
        /// FormMain puts it after the name in the caption ("BT-8000POC V1.0.1"); it matches the
        /// newest entry in FormVersionNote.
        /// </summary>
        public static string strSoftwareVersion = "V1.0.1";

        /// <summary>
        /// 是否启用自由切换语言
        /// </summary>
        public static bool boolMultiLanguage = true;

        /// <summary>
        /// The fixed language used when boolMultiLanguage is false (1033 English, 2052 Chinese).
        /// </summary>
        public static int intCurrentLCID = 1033;

        #endregion

        #region 构造函数

        public FormAbout()
        {
            InitializeComponent();
            // Only the values come from code; the captions beside them come from the resources.
            label_SoftwareNameValue.Text = strSoftwareName;
            label_SoftwareVersionValue.Text = strSoftwareVersion;
        }

        #endregion

        #region 按钮事件

        private void FormAbout_Load(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void btn_VersionNote_Click(object sender, EventArgs e)
        {
            // 显示版本说明
            FormVersionNote dlg = new FormVersionNote();
            dlg.ShowDialog();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
