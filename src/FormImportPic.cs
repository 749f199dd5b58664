/*
 * Lets the user load two bitmaps into picture boxes and sends them to a device over a serial port.
 * Each chosen file must match its picture box's size exactly and be 24-bit RGB. The import runs on
 * a worker thread through ImportPicOperation; its progress events are passed to the UI thread with
 * Invoke, using the delegate in delProgressValue. The Enabled state of btn_ImportPic doubles as
 * the "import running" flag, which the result handler and FormClosing use to decide how to shut
 * the worker down. When FormMain.currentLCID is 2052 the Chinese messages are shown; otherwise the
 * English ones are.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

namespace DRAVERIX
{
    public partial class FormImportPic : Form
    {
        private delegate void delUpdateImportPicOperationResult(bool result);
        private delegate void delUpdateProgressValue(int val);
        /// <summary>
        /// Set in btn_ImportPic_Click before the worker starts, so the first progress event raised
        /// on the worker already has a target to invoke.
        /// </summary>
        private delUpdateProgressValue delProgressValue;

        /// <summary>
        /// The single import worker; the result, suspend and abort paths read it, and a new click
        /// replaces it.
        /// </summary>
        private Thread threadImportPicOperation;

        /// <summary>
        /// Serial port opened for the current import and closed in Task_ImportPicOperationResult.
        /// </summary>
        private SerialPort sP = null;
        public string portName = "";

        private PictureBox pictureBox_PowerOnPic;
        private Label label_PicSize;
        private GroupBox groupBox_PowerOnPic;
        private Button btn_OpenPowerOnPic;
        private Button btn_ImportPic;
        private GroupBox groupBox_PowerOffPic;
        private Button btn_OpenPowerOffPic;
        private PictureBox pictureBox_PowerOffPic;
        private ProgressBar progressBar;
        private Button btn_TopMostForm;

        public FormImportPic(string portName)
        {
            InitializeComponent();
            this.portName = portName;
        }

        private void FormImportPic_Load(object sender, EventArgs e)
        {
            TopMost = true;//窗体在前台显示
            // If this simulated click reaches btn_TopMostForm_Click, TopMost flips from true back
            // to false and the caption shows the "top" text.
            btn_TopMostForm.PerformClick();//相当于点击button
            this.Focus();//使获得焦点
        }

        private void btn_TopMostForm_Click(object sender, EventArgs e)
        {
            // The caption set below names the action the next click will take, so a topmost form
            // offers "untop".
            TopMost = !TopMost;
            if (TopMost)
            {
                if (FormMain.currentLCID == 2052)
                {
                    btn_TopMostForm.Text = "︾取消置顶";
                }
                else
                {
                    btn_TopMostForm.Text = "︾untop Form";
                }
            }
            else
            {
                if (FormMain.currentLCID == 2052)
                {
                    btn_TopMostForm.Text = "︽置顶窗体";
                }
                else
                {
                    btn_TopMostForm.Text = "︽top Form";
                }
            }
            btn_ImportPic.Focus();//使获得焦点
        }

        private void btn_PowerOnOff_Click(object sender, EventArgs e)
        {
            Button buttonOpenPic = (Button)sender;

            // Both open buttons share this handler, and the sender's Name decides which picture
            // box is filled.
            PictureBox pictureBox = buttonOpenPic.Name == "btn_OpenPowerOnPic" ? pictureBox_PowerOnPic : pictureBox_PowerOffPic;
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "bmp file(*.bmp)|*.bmp";
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                // The old image is disposed before loading so that its file is released; if the
                // new file is then rejected, the box stays empty.
                if (pictureBox.Image != null)
                {
                    pictureBox.Image.Dispose();
                    pictureBox.Image = null;
                    pictureBox.Refresh();//刷新
                }
                try
                {
                    // The read-only flag is cleared on the chosen file without asking the user.
                    FileAttributes attributes = File.GetAttributes(openFileDlg.FileName);
                    if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {   //去文件只读属性，不提示 需要修改为读/写
                        attributes &= ~FileAttributes.ReadOnly;
                        File.SetAttributes(openFileDlg.FileName, attributes);
                    }
                    // Image.FromFile keeps the file open until the image is disposed, which is why
                    // every rejected image and every replaced image is disposed.
                    Image image = Image.FromFile(openFileDlg.FileName);
                    // Dimensions must equal the control's Width and Height exactly: for a box of
                    // 128*64, an image of 128*65 is rejected.
                    if (image.Width != pictureBox.Width || image.Height != pictureBox.Height)
                    {
                        if (FormMain.currentLCID == 2052)
                        {
                            MessageBox.Show(String.Format("图片尺寸错误!\n请使用尺寸" + Convert.ToString(pictureBox.Width) + "*" + Convert.ToString(pictureBox.Height) + "像素的图片."), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(String.Format("Picture size error!\nPlease use size " + Convert.ToString(pictureBox.Width) + "*" + Convert.ToString(pictureBox.Height) + "px picture."), "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        image.Dispose();
                    }
                    else if (image.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                    {
                        if (FormMain.currentLCID == 2052)
                        {
                            MessageBox.Show(String.Format("图片格式错误!\n请使用24位位图的图片."), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(String.Format("Image format error!\nPlease use a picture with 24bit bitmap."), "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        image.Dispose();
                    }
                    else
                    {
                        pictureBox.Image = image;
                        pictureBox.Refresh();//刷新
                    }
                }
                catch (Exception)
                {
                    if (FormMain.currentLCID == 2052)
                    {
                        MessageBox.Show(String.Format("图片打开失败!\n数据文件不匹配或已损坏."), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(String.Format("Image open failed!\nThe data file does not match or is corrupted."), "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ProgressUpdate_ImportPicOperationInfo(object sender, ImportPicOperationInfoEventArgs e)
        {
            // Raised on the worker thread; Invoke blocks the worker until the UI thread has set
            // the bar value.
            this.Invoke(delProgressValue, new object[] { e.ProgressValue });
        }

        private void UpdateProgressValue(int val)
        {
            // The value must lie within the bar's Minimum..Maximum range, or the setter throws.
            progressBar.Value = val;
        }

        private void UpdateImportPicOperationResult(bool result)
        {
            // True re-enables all three buttons and false disables them; btn_ImportPic.Enabled ==
            // false then means an import is in progress.
            if (result)
            {
                btn_ImportPic.Enabled = true;
                btn_OpenPowerOnPic.Enabled = true;
                btn_OpenPowerOffPic.Enabled = true;
            }
            else
            {
                btn_ImportPic.Enabled = false;
                btn_OpenPowerOnPic.Enabled = false;
                btn_OpenPowerOffPic.Enabled = false;
            }
        }

        private void btn_ImportPic_Click(object sender, EventArgs e)
        {
            // The checks run in order: at least one image, then a non-empty port name, then a
            // successful open. The first failure shows its message and stops.
            progressBar.Value = 0;
            if (pictureBox_PowerOnPic.Image == null && pictureBox_PowerOffPic.Image == null)
            {
                if (FormMain.currentLCID == 2052)
                {
                    MessageBox.Show("图片未选择!\n请至少选择一张要导入的图片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Picture not selected!\nPlease select at least one image to import.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (string.IsNullOrEmpty(portName))
            {
                if (FormMain.currentLCID == 2052)
                {
                    MessageBox.Show("端口未选择!\n请选择有效端口.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Port not selected!\nPlease select a valid port.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // A null return is treated as a failed open, and no thread is started.
                sP = SerialPortHelper.OpenSerialPort(new SerialPort(), portName);
                if (sP == null)
                {
                    if (FormMain.currentLCID == 2052)
                    {
                        MessageBox.Show("端口打开失败!\n请确认连接线路.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Port opening failed!\nPlease confirm the connection line.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    try//捕获线程异常
                    {
                        // Called from the UI thread, this Invoke runs synchronously, so the
                        // buttons are disabled before the worker starts.
                        this.Invoke(new delUpdateImportPicOperationResult(UpdateImportPicOperationResult), new object[] { false });
                        //使用ImportPicOperation类封装进度
                        ImportPicOperation op = new ImportPicOperation(sP, pictureBox_PowerOnPic.Image, pictureBox_PowerOffPic.Image);
                        delProgressValue = new delUpdateProgressValue(UpdateProgressValue);
                        threadImportPicOperation = new Thread(new ParameterizedThreadStart(Task_ImportPicOperation));
                        threadImportPicOperation.Start(op);
                    }
                    catch (Exception)
                    {
                        if (FormMain.currentLCID == 2052)
                        {
                            MessageBox.Show("通信异常!\n请稍后重试或联系开发商.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("ImportPicOperation exception!\nPlease try again later or contact the manufacturer.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It subscribes to progress before DoIt so that every progress
        /// report reaches the bar.
        /// </summary>
        private void Task_ImportPicOperation(object importOperation)
        {
            ImportPicOperation op = (ImportPicOperation)importOperation;
            op.ProgressUpdate.ImportPicOperationInfo += new EventHandler<ImportPicOperationInfoEventArgs>(ProgressUpdate_ImportPicOperationInfo);
            bool result = false;
            try
            {
                result = op.DoIt();
            }
            catch (Exception ex)
            {
                // An exception from DoIt is written to the console and counted as a failed import.
                Console.WriteLine("Other Exception:\n" + ex.Message);
            }
            Task_ImportPicOperationResult(result);
        }

        /// <summary>
        /// Reached either from the worker at the end of the import or from the UI thread through
        /// SuspendImportPicOperationThread. In both cases it shows the outcome, closes the port,
        /// re-enables the buttons, and then ends the worker.
        /// </summary>
        private void Task_ImportPicOperationResult(bool result)
        {
            if (result)
            {
                if (FormMain.currentLCID == 2052)
                {
                    MessageBox.Show("导入图片成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    MessageBox.Show("Import picture success!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else
            {
                if (FormMain.currentLCID == 2052)
                {
                    MessageBox.Show("导入图片失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Import picture failed!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Done after the message box is dismissed, so the port stays open while the result is
            // shown.
            SerialPortHelper.CloseSerialPort(sP);

            this.Invoke(new delUpdateImportPicOperationResult(UpdateImportPicOperationResult), new object[] { true });

            // When this runs on the worker, the thread is still alive, so the worker aborts itself
            // here and nothing after this call runs.
            AbortImportPicOperationThread();
        }

        private void SuspendImportPicOperationThread()
        {
            // Acts only while an import is running, judged by the disabled import button.
            if (btn_ImportPic.Enabled == false)
            {
                if ((threadImportPicOperation != null) && threadImportPicOperation.IsAlive)
                {
                    // The worker is frozen first so that it stops sending data while the failure
                    // path closes the port.
                    threadImportPicOperation.Suspend();
                }
                // Runs on the caller's thread: it shows the failure message, closes the port,
                // re-enables the buttons, and aborts the suspended worker.
                Task_ImportPicOperationResult(false);
            }
        }

        private void AbortImportPicOperationThread()
        {
            if ((threadImportPicOperation != null) && threadImportPicOperation.IsAlive)
            {
                // A suspended thread is resumed before Abort because Thread.Abort throws
                // ThreadStateException on a suspended thread.
                if ((threadImportPicOperation.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
                {
                    threadImportPicOperation.Resume();
                }
                threadImportPicOperation.Abort();
            }
        }

        private void FormImportPic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping a running import comes before disposing the images, which the worker may
            // still be reading through ImportPicOperation.
            if (btn_ImportPic.Enabled == false)
            {
                SuspendImportPicOperationThread();
            }
            // Disposing both images releases the bitmap files that Image.FromFile kept open.
            if (pictureBox_PowerOnPic.Image != null)
            {
                pictureBox_PowerOnPic.Image.Dispose();
                pictureBox_PowerOnPic.Image = null;
                pictureBox_PowerOnPic.Refresh();//刷新
            }
            if (pictureBox_PowerOffPic.Image != null)
            {
                pictureBox_PowerOffPic.Image.Dispose();
                pictureBox_PowerOffPic.Image = null;
                pictureBox_PowerOffPic.Refresh();//刷新
            }
            // Closing is never vetoed, even when an import was interrupted.
            e.Cancel = false;
        }
    }
}
