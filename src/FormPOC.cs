using System;
using System.Windows.Forms;

namespace DRAVERIX
{
    public partial class FormPOC : Form
    {
        #region 成员变量

        /// <summary>
        /// The whole AppData is kept, not only Pocs, because a read replaces appData.Pocs.
        /// </summary>
        private AppData appData = null;
        private string portName = "";

        #endregion

        #region 构造函数

        public FormPOC()
        {
            InitializeComponent();
        }

        private void FormPOC_Load(object sender, EventArgs e)
        {
            this.Focus();
        }

        #endregion

        #region 初始化界面数据

        /// <summary>
        /// The port name is taken only here, so a port chosen later reaches this form with the next
        /// LoadData.
        /// </summary>
        public void LoadData(AppData appData, string portName)
        {
            this.appData = appData;
            this.portName = portName;
            BindingControls();
        }

        /// <summary>
        /// 绑定组件到POC对象
        /// </summary>
        private void BindingControls()
        {
            TryToBingdingControl(tB_PocIP, "Text", appData.Pocs, "PocIP", "");
            TryToBingdingControl(tB_PocAcct, "Text", appData.Pocs, "PocAcct", "");
            TryToBingdingControl(tB_PocPwd, "Text", appData.Pocs, "PocPwd", "");
            TryToBingdingControl(tB_Apn, "Text", appData.Pocs, "Apn", "");
            TryToBingdingControl(tB_Url, "Text", appData.Pocs, "Url", "");
            TryToBingdingControl(cB_FlagPocAcctAutoIncrease, "Checked", appData.Pocs, "FlagPocAcctAutoIncrease", false);
        }

        #endregion

        #region 绑定组件到POC

        private void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            // Clearing first lets BindingControls run again after a read or write.
            c.DataBindings.Clear();
            try
            {
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception) //数据类型不一致
            {
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        #endregion

        #region 读写POC

        /// <summary>
        /// 端口为空时提示，返回false
        /// </summary>
        private bool CheckPortName()
        {
            if (string.IsNullOrEmpty(portName))
            {
                if (FormMain.currentLCID == 2052)
                {
                    MessageBox.Show("端口错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Port error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        private void btn_Read_Click(object sender, EventArgs e)
        {
            if (!CheckPortName())
            {
                return;
            }
            // The block is read into a fresh AppData and taken only on OK, so a cancelled or
            // failed read leaves the POC settings untouched.
            FormProgress dlg = new FormProgress(portName, new AppData(), OP_TYPE.READ_POC);
            if (FormMain.currentLCID == 2052)
            {
                dlg.Text = "读POC";
            }
            else
            {
                dlg.Text = "Read POC";
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                appData.Pocs = dlg.GetData().Pocs;
                BindingControls();
            }
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            if (!CheckPortName())
            {
                return;
            }
            FormProgress dlg = new FormProgress(portName, appData, OP_TYPE.WRITE_POC);
            if (FormMain.currentLCID == 2052)
            {
                dlg.Text = "写POC";
            }
            else
            {
                dlg.Text = "Write POC";
            }
            dlg.ShowDialog();
            // The dialog may have increased the account after each write; rebinding shows the
            // current values.
            BindingControls();
        }

        #endregion

        #region 关闭窗口

        private void FormPOC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit, shutdown and the main window's closing are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;//隐藏而不关闭，再次打开时沿用同一窗口
            }
        }

        #endregion
    }
}
