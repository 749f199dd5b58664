/*
 * Runs the main window of a configuration tool that holds one AppData object and shares it with a
 * set of child windows. The constructor settles the interface language before InitializeComponent
 * so localized resources load, and Load creates the empty AppData and opens the channel list. File
 * New/Open/Save move AppData to and from .dat files, and Program Read/Write pass it through
 * FormProgress over the chosen serial port. Whenever AppData is replaced, LoadData pushes each
 * section to whichever child windows exist. A language change is saved to settings and takes
 * effect only after a restart.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO.Ports;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Linq;

namespace DRAVERIX
{
    public partial class FormMain : Form
    {
        #region "语言选择"
        public static int currentLCID;
        /// <summary>
        /// Works out the language code and stores it in the settings; the settings value, not the
        /// static field, is what gets returned. For example, with multi-language on, nothing saved
        /// and a thread culture of 1041, the field briefly holds 1041, the setting becomes 1033,
        /// and 1033 is returned.
        /// </summary>
        private int GetCurrentLCID()
        {
            //如果启用自由切换语言
            if(FormAbout.boolMultiLanguage == true)
            {
                // A stored value of 0 means no choice has been saved yet.
                currentLCID = Properties.Settings.Default.defaultLCID;//获取文件保存的上次语言选择
                if (currentLCID == 0)//如果上次没有保存过  获取当前电脑的默认语言
                {
                    // The culture is reduced to just two outcomes: 2052 keeps 2052, and any other
                    // value is stored as 1033.
                    currentLCID = Thread.CurrentThread.CurrentCulture.LCID;
                    if(currentLCID == 2052)//如果是中文就设置为中文  否则默认英文
                    {
                        Properties.Settings.Default.defaultLCID = 2052;
                    }
                    else
                    {
                        Properties.Settings.Default.defaultLCID = 1033;
                    }
                    Properties.Settings.Default.Save();
                }
            }
            //否则显示固定语言
            else
            {
                // With multi-language off, any saved choice is overwritten on every start by the
                // fixed code from FormAbout.
                Properties.Settings.Default.defaultLCID = FormAbout.intCurrentLCID;
                Properties.Settings.Default.Save();
            }
            //返回语言编码
            return Properties.Settings.Default.defaultLCID;
        }
        #endregion

        #region "变量"
        /// <summary>
        /// One instance per child window, null until that window is first opened and recreated
        /// after it has been closed and disposed.
        /// </summary>
        FormChannelList wChannelList = null;
        FormVFOMode wVFOMode = null;
        FormFunction wFunction = null;
        FormDTMF wDtmf = null;
        FormFM wFm = null;
        FormPOC wPoc = null;
        FormImportPic wImportPic = null;
        /// <summary>
        /// Stays null until FormMain_Load runs, so the window handlers that read it depend on Load
        /// having run first.
        /// </summary>
        AppData appData = null;
        /// <summary>
        /// Null or empty means no usable port; the Read and Write handlers refuse to start in that
        /// case.
        /// </summary>
        string portName = null;
        string FormCaptionText = "";
        /// <summary>
        /// An empty path also makes Save fall through to Save As.
        /// </summary>
        string filePath = "";//编辑文件的文件路径  新建项目时为空
        #endregion
        #region "窗口构造函数"
        public FormMain()
        {
            // Must run before InitializeComponent, because the resource manager used there reads
            // CurrentUICulture to choose the localized texts.
            currentLCID = GetCurrentLCID();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(currentLCID);
            InitializeComponent();
            //设置语言选择菜单是否显示为选中状态
            if (currentLCID == 2052)
            {
                // Exactly one language item is left checked, which the two language click handlers
                // rely on when they compare check states.
                menuItem_S_L_English.Checked = false;
                menuItem_S_L_Chinese.Checked = true;
            }
            else
            {
                menuItem_S_L_English.Checked = true;
                menuItem_S_L_Chinese.Checked = false;
            }
            //设置语言菜单的显示状态
            if(FormAbout.boolMultiLanguage == true)
            {
                this.menuItem_S_Language.Visible = true;
            }
            else
            {
                this.menuItem_S_Language.Visible = false;
            }
            //读取保存在文件的端口信息
            portName = DRAVERIX.Properties.Settings.Default.portName;
            //获取电脑上正在使用的端口   不存在返回空
            portName = FormSerialPort.GetCurPortName(portName);

            //设置标题栏文字  工具栏按钮的图片
            if (currentLCID == 2052)
            {
                // The caption is the same in both branches; only the toolbar images differ, with
                // the _En image set used for every code other than 2052.
                FormCaptionText = FormAbout.strSoftwareName + " " + FormAbout.strSoftwareVersion;
                this.Text = FormCaptionText;
                tsBtn_New.Image = Properties.Resources.New;
                tsBtn_Open.Image = Properties.Resources.Open;
                tsBtn_Save.Image = Properties.Resources.Save;
                tsBtn_Read.Image = Properties.Resources.Read;
                tsBtn_Write.Image = Properties.Resources.Write;
            }
            else
            {
                FormCaptionText = FormAbout.strSoftwareName + " " + FormAbout.strSoftwareVersion;
                this.Text = FormCaptionText;
                tsBtn_New.Image = Properties.Resources.New_En;
                tsBtn_Open.Image = Properties.Resources.Open_En;
                tsBtn_Save.Image = Properties.Resources.Save_En;
                tsBtn_Read.Image = Properties.Resources.Read_En;
                tsBtn_Write.Image = Properties.Resources.Write_En;
            }
            //订阅菜单栏/工具栏 事件，消除完成编辑后的蓝色框效果
            SubscribeToMenuToolStripEvents(false);
            //刷新界面
            this.Refresh();
        }
        #endregion
        /// <summary>
        /// Builds the first AppData and then opens the channel list window, which reads
        /// appData.ChannelList, so the PerformClick must stay after the AppData assignment.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            //隐藏未实现功能区域
            this.menuItem_W_DTMF.Visible = false;
            // An empty portName shows as just "Port: ".
            this.menuItem_W_FM.Visible = false;
            appData = new AppData();
            //设置菜单栏显示端口信息
            this.menuItem_Port.Text = "Port: " + portName;
            //设置频率范围提示
            this.menuItem_FreqBandRange.Text = string.Format("FreqRange: {0}-{1}MHz", FormVFOMode.minFreq, FormVFOMode.maxFreq);
            //显示窗口界面
            menuItem_W_ChannelList.PerformClick();
        }
        #region "菜单栏，工具栏的事件订阅"
        /// <summary>
        /// These lambdas run alongside the ItemClicked handlers wired in InitializeComponent; the
        /// only call passes false, so they always take the main-form branch of
        /// TriggerControlLeaveEvent.
        /// </summary>
        private void SubscribeToMenuToolStripEvents(bool containMdiChild)
        {
            this.menuStrip.ItemClicked += (s, e) => TriggerControlLeaveEvent(containMdiChild);//菜单项 点击事件
            this.menuStrip.MenuActivate += (s, e) => TriggerControlLeaveEvent(containMdiChild);//菜单 点击事件
            this.toolStrip.ItemClicked += (s, e) => TriggerControlLeaveEvent(containMdiChild);//工具栏项 点击事件
        }
        /// <summary>
        /// Moving focus to the next tab stop and then back makes the focused control lose and
        /// regain focus, so it raises its Leave event and ends any edit still in progress.
        /// </summary>
        private void TriggerControlLeaveEvent(bool containMdiChild)
        {
            //点击菜单栏后  激活的是新窗口
            if (containMdiChild)
            {
                // Falls back to the first owned form when no MDI child is active; with neither
                // present nothing happens.
                var activeMdiChild = ActiveMdiChild ?? OwnedForms.FirstOrDefault();//获取鼠标激活的窗体
                //取消蓝色框效果
                if (activeMdiChild != null && activeMdiChild.ActiveControl != null)
                {
                    var control = activeMdiChild.ActiveControl;
                    activeMdiChild.SelectNextControl(control, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    control.Focus();
                }
                else
                {
                }
            }
            //点击的工具栏   激活的是整个窗体
            else
            {
                //取消this上的蓝色框
                if (this != null && this.ActiveControl != null)
                {
                    var control = this.ActiveControl;
                    this.SelectNextControl(control, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    control.Focus();
                }
                else
                {
                }
            }
        }
        #endregion
        /// <summary>
        /// Switches the thread culture, then reapplies the target form's resources to each control
        /// by name, so every control's Name must match its resource key.
        /// </summary>
        private void changeLanguage(Form targetForm, int currentLCID)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(currentLCID);
            var resources = new ComponentResourceManager(targetForm.GetType());
            //递归重新加载所有UI显示
            ApplyResourcesRecursively(targetForm.Controls, resources);
            this.Refresh();
        }
        //递归重新加载所有UI显示
        private void ApplyResourcesRecursively(Control.ControlCollection controls, ComponentResourceManager resources)
        {
            // Recurses depth-first so nested controls are localized as well.
            foreach (Control control in controls)
            {
                //递归加载所有窗体的UI数据
                resources.ApplyResources(control, control.Name);
                //递归查询 是否存在子控件，存在即递归处理
                if (control.Controls.Count > 0)
                {
                    ApplyResourcesRecursively(control.Controls, resources);
                }
                //递归处理菜单栏的语言加载
                if (control is MenuStrip)
                {
                    // Walks this form's menuStrip, not the control being visited, and reaches only
                    // the top-level items and their direct drop-down items; a third level, such as
                    // the two entries under the language item, is not reapplied.
                    foreach (ToolStripMenuItem item in menuStrip.Items)
                    {
                        //递归加载栏下的所有菜单项
                        resources.ApplyResources(item, item.Name);
                        if (item.DropDownItems.Count > 0)
                        {
                            foreach (ToolStripMenuItem subItem in item.DropDownItems)
                            {
                                //递归加载菜单项下的所有菜单项
                                resources.ApplyResources(subItem, subItem.Name);
                            }
                        }
                    }
                }
            }
        }
        //将数据加载到窗体
        private void LoadData(AppData dat)
        {
            // Replaces the shared data and refreshes only windows whose field is set; windows
            // opened later read appData themselves when created.
            appData = dat;
            if (wChannelList != null)
            {
                wChannelList.LoadData(appData.ChannelList);
            }
            if (wVFOMode != null)
            {
                wVFOMode.LoadData(appData.Vfos);
            }
            if (wFunction != null)
            {
                wFunction.LoadData(appData.Funs);
            }
            if (wDtmf != null)
            {
                wDtmf.LoadData(appData.Dtmfs);
            }
            if (wFm != null)
            {
                wFm.LoadData(appData.Fms);
            }
            if (wPoc != null)
            {
                // The POC window takes the whole AppData plus the port rather than a single
                // section.
                wPoc.LoadData(appData, portName);
            }
        }
        #region "菜单栏按钮 事件函数"
        /// <summary>
        /// Also reached from the New toolbar button, which InitializeComponent wires to this same
        /// handler.
        /// </summary>
        private void menuItem_F_New_Click(object sender, EventArgs e)
        {
            //加载新数据
            this.LoadData(new AppData());
            //初始化时无文件路径
            this.filePath = "";
            //标题栏只显示软件名称
            this.Text = (FormCaptionText + "   - No Name");
            //如果无激活的窗口 显示频道列表
            var forms = this.MdiChildren;
            // Only visible MDI children count; if none are showing, the channel list is opened so
            // the new data can be seen.
            var existingForms = forms.Where(form => form.Visible).ToArray();
            if (existingForms.Length == 0)
            {
                menuItem_W_ChannelList.PerformClick();
            }
        }
        /// <summary>
        /// Also wired to the Open toolbar button; cancelling the dialog leaves the data, path and
        /// caption unchanged.
        /// </summary>
        private void menuItem_F_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "dat文件(*.dat)|*.dat";
            dlg.ValidateNames = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                filePath = dlg.FileName;
                // The stream is closed right after AppData.CreatObjFromFile has built the new
                // object.
                Stream file = new FileStream(filePath, FileMode.Open);
                this.LoadData(AppData.CreatObjFromFile(file));
                file.Close();
                //标题栏显示文件路径
                this.Text = (FormCaptionText + "   - " + filePath);
            }
        }
        /// <summary>
        /// Also wired to the Save toolbar button; Save As handles both the path choice and the
        /// title update.
        /// </summary>
        private void menuItem_F_Save_Click(object sender, EventArgs e)
        {
            //如果是打开文件  点击此处直接覆盖原文件保存
            if(filePath != "")
            {
                // OpenOrCreate keeps the old bytes, so the stream is rewound and cut to zero
                // length first; otherwise a shorter save would leave old bytes at the end of the
                // file.
                Stream file = new FileStream(filePath, FileMode.OpenOrCreate);
                file.Seek(0, SeekOrigin.Begin);
                file.SetLength(0);
                appData.SaveObjToFile(file);
                file.Close();
            }
            else//否则执行另存为文件
            {
                menuItem_F_SaveAs.PerformClick();
            }
        }
        private void menuItem_F_SaveAs_Click(object sender, EventArgs e)
        {
            //保存文件
            Stream file;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "dat文件(*.dat)|*.dat";
            dlg.ValidateNames = true;
            dlg.AddExtension = true;
            dlg.RestoreDirectory = true;
            dlg.CheckPathExists = true;

            // On cancel nothing is written and filePath keeps its previous value.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if ((file = dlg.OpenFile()) != null)
                {
                    appData.SaveObjToFile(file);
                    file.Close();
                    // The path is recorded only after a successful write, so later Save clicks
                    // overwrite this file directly.
                    filePath = dlg.FileName;
                    //标题栏显示文件路径
                    this.Text = (FormCaptionText + "   - " + filePath);
                }
            }
        }
        private void menuItem_F_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each window handler follows the same pattern: create a window if there is none or it has
        /// been disposed, make it an MDI child, give it its section of appData once at creation,
        /// then show it and bring it to the front.
        /// </summary>
        private void menuItem_W_ChannelList_Click(object sender, EventArgs e)
        {
            if (wChannelList == null || wChannelList.IsDisposed)
            {
                wChannelList = new FormChannelList();
                wChannelList.MdiParent = this;
                wChannelList.LoadData(appData.ChannelList);
            }
            wChannelList.Show();
            wChannelList.BringToFront();
        }

        private void menuItem_W_VFO_Click(object sender, EventArgs e)
        {
            if (wVFOMode == null || wVFOMode.IsDisposed)
            {
                wVFOMode = new FormVFOMode();
                wVFOMode.MdiParent = this;
                wVFOMode.LoadData(appData.Vfos);
            }
            wVFOMode.Show();
            wVFOMode.BringToFront();
        }

        private void menuItem_W_Function_Click(object sender, EventArgs e)
        {
            if (wFunction == null || wFunction.IsDisposed)
            {
                wFunction = new FormFunction();
                wFunction.MdiParent = this;
                wFunction.LoadData(appData.Funs);
            }
            wFunction.Show();
            wFunction.BringToFront();
        }
        private void menuItem_W_DTMF_Click(object sender, EventArgs e)
        {
            if (wDtmf == null || wDtmf.IsDisposed)
            {
                wDtmf = new FormDTMF();
                wDtmf.MdiParent = this;
                wDtmf.LoadData(appData.Dtmfs);
            }
            wDtmf.Show();
            wDtmf.BringToFront();
        }
        private void menuItem_W_FM_Click(object sender, EventArgs e)
        {
            if (wFm == null || wFm.IsDisposed)
            {
                wFm = new FormFM();
                wFm.MdiParent = this;
                wFm.LoadData(appData.Fms);
            }
            wFm.Show();
            wFm.BringToFront();
        }
        /// <summary>
        /// Gets the current portName at creation; later port changes reach it through
        /// menuItem_S_Port_Click.
        /// </summary>
        private void menuItem_W_POC_Click(object sender, EventArgs e)
        {
            if (wPoc == null || wPoc.IsDisposed)
            {
                wPoc = new FormPOC();
                wPoc.MdiParent = this;
                wPoc.LoadData(appData, portName);
            }
            wPoc.Show();
            wPoc.BringToFront();
        }
        /// <summary>
        /// Also wired to the Read toolbar button; the error text follows the language code chosen
        /// at startup.
        /// </summary>
        private void menuItem_P_Read_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(portName))
            {
                if (currentLCID == 2052)
                {
                    MessageBox.Show("端口错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Port error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            // Reading starts into a fresh AppData, so the current data is replaced only when the
            // dialog returns OK; any other result keeps it as it was.
            FormProgress dlg = new FormProgress(portName, new AppData(), OP_TYPE.READ);
            if (currentLCID == 2052)
            {
                dlg.Text = "读频";
            }
            else
            {
                dlg.Text = "Read";
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.appData = dlg.GetData();
                if (wChannelList != null) { wChannelList.LoadData(appData.ChannelList); }
                if (wVFOMode != null) { wVFOMode.LoadData(appData.Vfos); }
                if (wFunction != null) { wFunction.LoadData(appData.Funs); }
                if (wDtmf != null) { wDtmf.LoadData(appData.Dtmfs); }
                if (wFm != null) { wFm.LoadData(appData.Fms); }
                if (wPoc != null) { wPoc.LoadData(appData, portName); }
            }
        }
        /// <summary>
        /// Also wired to the Write toolbar button; the current appData is sent as is and the dialog
        /// result is not checked.
        /// </summary>
        private void menuItem_P_Write_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(portName))
            {
                if (currentLCID == 2052)
                {
                    MessageBox.Show("端口错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Port error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            FormProgress dlg = new FormProgress(portName, appData, OP_TYPE.WRITE);
            if (currentLCID == 2052)
            {
                dlg.Text = "写频";
            }
            else
            {
                dlg.Text = "Write";
            }
            dlg.ShowDialog();
        }
        /// <summary>
        /// Unlike the other windows this one has no MdiParent, and it is handed the port only when
        /// it is created.
        /// </summary>
        private void menuItem_T_ImportPic_Click(object sender, EventArgs e)
        {
            if (wImportPic == null || wImportPic.IsDisposed)
            {
                wImportPic = new FormImportPic(portName);
            }
            wImportPic.Show();
            wImportPic.BringToFront();
        }
        /// <summary>
        /// The menu text is refreshed whatever the dialog result; on cancel it shows the port
        /// already in use.
        /// </summary>
        private void menuItem_S_Port_Click(object sender, EventArgs e)
        {
            FormSerialPort dlg = new FormSerialPort(portName);
            //如果连接成功 保存连接的端口号（但文件没有被保存）
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                portName = dlg.portName;
                //是否开机图传页面
                if(wImportPic != null && !wImportPic.IsDisposed)
                {
                    wImportPic.portName = portName;
                }
                if (wPoc != null && !wPoc.IsDisposed)
                {
                    wPoc.LoadData(appData, portName);
                }
            }
            //菜单栏显示端口信息
            this.menuItem_Port.Text = "Port: " + portName;
        }

        //中文
        private void menuItem_S_L_Chinese_Click(object sender, EventArgs e)
        {
            // Acts only when English is the checked item; clicking Chinese while it is already
            // selected just restores its check mark.
            if(this.menuItem_S_L_English.Checked == true && this.menuItem_S_L_Chinese.Checked == false)
            {
                //保存选择到文件
                DRAVERIX.Properties.Settings.Default.defaultLCID = 2052;
                // The choice is saved before the prompt, so answering No still applies it on the
                // next manual start. If multi-language is off, GetCurrentLCID overwrites it on
                // that start.
                DRAVERIX.Properties.Settings.Default.Save();
                string caption = "";
                string strText = "";
                string strText2 = "";
                // Prompt texts follow the language now running, not the one just chosen.
                if (currentLCID == 2052)
                {
                    caption = "提示";
                    strText = "立即重启软件?\n配置信息将在自动重启后生效.";
                    strText2 = "取消重启软件!\n配置信息将在手动重启后生效.";
                }
                else
                {
                    caption = "Prompt";
                    strText = "Restart the software immediately?\nConfiguration information will take effect after an automatic reboot.";
                    strText2 = "Cancel restarting the software!\nConfiguration information will take effect after a manual reboot.";
                }
                //询问是否退出重启
                if (DialogResult.Yes == MessageBox.Show(strText, caption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    //保持主菜单的语言设置菜单显示状态
                    this.menuItem_S_L_English.Checked = false;
                    this.menuItem_S_L_Chinese.Checked = true;
                    //退出重启整个软件
                    this.Close();
                    // The new process reads the saved setting in GetCurrentLCID and starts in the
                    // chosen language.
                    Process.Start(Assembly.GetExecutingAssembly().Location);
                }
                //保持切换显示
                else
                {
                    //保持菜单栏的语言设置菜单显示状态
                    this.menuItem_S_L_English.Checked = true;
                    // On No the check marks stay on the language still in use until a restart.
                    this.menuItem_S_L_Chinese.Checked = false;
                    MessageBox.Show(strText2, caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                this.menuItem_S_L_English.Checked = false;
                this.menuItem_S_L_Chinese.Checked = true;
            }
        }

        //英文
        private void menuItem_S_L_English_Click(object sender, EventArgs e)
        {
            // Mirror of the Chinese handler: acts only when Chinese is checked and stores 1033.
            if(this.menuItem_S_L_English.Checked == false && this.menuItem_S_L_Chinese.Checked == true)
            {
                //保存选择到文件
                DRAVERIX.Properties.Settings.Default.defaultLCID = 1033;
                DRAVERIX.Properties.Settings.Default.Save();

                string caption = "";
                string strText = "";
                string strText2 = "";
                if (currentLCID == 2052)
                {
                    caption = "提示";
                    strText = "立即重启软件?\n配置信息将在自动重启后生效.";
                    strText2 = "取消重启软件!\n配置信息将在手动重启后生效.";
                }
                else
                {
                    caption = "Prompt";
                    strText = "Restart the software immediately?\nConfiguration information will take effect after an automatic reboot.";
                    strText2 = "Cancel restarting the software!\nConfiguration information will take effect after a manual reboot.";
                }
                //询问是否退出重启
                if (DialogResult.Yes == MessageBox.Show(strText, caption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    //保持菜单栏的语言设置菜单显示状态
                    this.menuItem_S_L_English.Checked = true;
                    this.menuItem_S_L_Chinese.Checked = false;
                    //退出重启整个软件
                    this.Close();
                    Process.Start(Assembly.GetExecutingAssembly().Location);
                }
                //保持切换显示
                else
                {
                    //保持菜单栏的语言设置菜单显示状态
                    this.menuItem_S_L_English.Checked = false;
                    this.menuItem_S_L_Chinese.Checked = true;
                    MessageBox.Show(strText2, caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                this.menuItem_S_L_English.Checked = true;
                this.menuItem_S_L_Chinese.Checked = false;
            }

        }

        /// <summary>
        /// Shows the About dialog modally.
        /// </summary>
        private void menuItem_H_About_Click(object sender, EventArgs e)
        {
            FormAbout dlg = new FormAbout();
            dlg.ShowDialog();
        }
        #endregion
        //点击工具栏/菜单栏的空白处 取消光标选中
        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Also wired in InitializeComponent; it clears the channel list grid's current cell so
            // no cell stays selected after a menu click.
            wChannelList.dGV_ChannelList.CurrentCell = null;
        }
        //点击工具栏/菜单栏的空白处 取消光标选中
        private void toolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolbar counterpart of the menu handler above, doing the same grid reset.
            wChannelList.dGV_ChannelList.CurrentCell = null;
        }
        //主窗口关闭
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes each child window still alive, including the import window, which is not an
            // MDI child.
            if (wChannelList != null && !wChannelList.IsDisposed)
            { wChannelList.Close(); }
            if (wVFOMode != null && !wVFOMode.IsDisposed)
            { wVFOMode.Close(); }
            if (wFunction != null && !wFunction.IsDisposed)
            { wFunction.Close(); }
            if (wDtmf != null && !wDtmf.IsDisposed)
            { wDtmf.Close(); }
            if (wFm != null && !wFm.IsDisposed)
            { wFm.Close(); }
            if (wPoc != null && !wPoc.IsDisposed)
            { wPoc.Close(); }
            if (wImportPic != null && !wImportPic.IsDisposed)
            { wImportPic.Close(); }

            // Keeps the close going, so the Exit item and the restart in the language handlers do
            // end this instance.
            e.Cancel = false;
        }
    }
}
