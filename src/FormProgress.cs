/*
 * Runs one read or write job over a serial port in a modal dialog and reports its progress and
 * result. The constructor stores the port, the shared AppData and the operation type; in write
 * modes it also shows the optional account-update box, bound to appData.Pocs. Start opens the port
 * and runs RWDataOperation.DoIt on a worker thread. Progress events come back to the UI thread
 * through Invoke, and the outcome is posted with BeginInvoke to HandleResult. Cancelling or
 * closing during a job suspends the worker and posts a failure; HandleResult acts only on the
 * first result it receives, then closes the port and aborts any worker still alive.
 * btn_Start.Enabled doubles as the "no job running" flag that all of these methods check.
 */
using System.Text.RegularExpressions;
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;
using System.Media;

namespace DRAVERIX
{
    public partial class FormProgress : Form
    {
        /// <summary>
        /// Data the job works on; GetData returns com.appData rather than this field.
        /// </summary>
        private AppData appData;
        /// <summary>
        /// Opened in btn_Start_Click and closed in HandleResult, so each job keeps one port for its
        /// whole run.
        /// </summary>
        private SerialPort sP = null;
        private string portName = "";
        /// <summary>
        /// Created anew on the worker thread at every Start, so it stays null until the first job
        /// begins.
        /// </summary>
        private RWDataOperation com = null;
        private OP_TYPE opType;
        /// <summary>
        /// Set at each Start; HandleResult and the cancel path use it to suspend, resume and abort
        /// the current worker.
        /// </summary>
        private Thread thread_RWDataOperation = null;

        // 更新POC信息的可选标记
        private bool flagUpdatePocInfos = false;

        /// <summary>
        /// Only stores its arguments and sets up the checkbox; nothing touches the port until Start
        /// is pressed.
        /// </summary>
        public FormProgress(string portName, AppData appData, OP_TYPE opType)
        {
            InitializeComponent();

            this.portName = portName;
            this.appData = appData;
            this.opType = opType;

            // 写入模式显示
            if (opType == OP_TYPE.WRITE || opType == OP_TYPE.WRITE_POC)
            {
                cB_UpdatePocInfos.Visible = true;

                // 写POC模式 -> 勾选，不可选
                if (opType == OP_TYPE.WRITE_POC)
                {
                    // WRITE_POC always updates the account info, so the box is forced on and
                    // locked. Setting Checked raises CheckedChanged here, and the explicit call at
                    // the end of the constructor covers the modes where Checked does not change.
                    cB_UpdatePocInfos.Checked = true;
                    cB_UpdatePocInfos.Enabled = false;
                }

                // POC账号数据绑定
                TryToBingdingControl(tB_PocAcct, "Text", appData.Pocs, "PocAcct", "");
            }
            else// 读取模式隐藏
            {
                // Reads never update account info, so the box is hidden and cleared, which leaves
                // flagUpdatePocInfos false.
                cB_UpdatePocInfos.Visible = false;
                cB_UpdatePocInfos.Checked = false;
            }

            // 根据cB_UpdatePocInfos的状态做相关变动
            cB_UpdatePocInfos_CheckedChanged(cB_UpdatePocInfos, null);
        }

        private void FormProgress_Load(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Copies the box state into flagUpdatePocInfos and shows the account fields only while it
        /// is set. The auto-increase label additionally needs appData.Pocs.FlagPocAcctAutoIncrease.
        /// </summary>
        private void cB_UpdatePocInfos_CheckedChanged(object sender, EventArgs e)
        {
            flagUpdatePocInfos = cB_UpdatePocInfos.Checked;

            if (flagUpdatePocInfos)
            {
                label_PocAcct.Visible = true;
                tB_PocAcct.Visible = true;
                label_FlagPocAcctAutoIncrease.Visible = appData.Pocs.FlagPocAcctAutoIncrease;
            }
            else
            {
                label_PocAcct.Visible = false;
                tB_PocAcct.Visible = false;
                label_FlagPocAcctAutoIncrease.Visible = false;
            }
        }

        public void LoadData()
        {
            this.Focus();
        }

        /// <summary>
        /// Binds a control property to a data source member so the source updates on every property
        /// change. Existing bindings are cleared first, so repeated calls do not stack. If adding
        /// the binding throws, the member is set to defaultVal through reflection and the binding
        /// is added again; a second failure is not caught here.
        /// </summary>
        private void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            c.DataBindings.Clear();
            try
            {
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception)
            {
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            // Disabling Start marks a job as running; each failure path below re-enables it so the
            // user can retry.
            progressBar.Value = 0;
            btn_Start.Enabled = false;
            if (!string.IsNullOrEmpty(portName))
            {
                // A null return is treated as a failed open, and no worker is started in that
                // case.
                sP = SerialPortHelper.OpenSerialPort(new SerialPort(), portName);
                if (sP != null)
                {
                    thread_RWDataOperation = new Thread(new ThreadStart(Task_RWDataOperation));
                    thread_RWDataOperation.Start();
                }
                else
                {
                    if (FormMain.currentLCID == 0x804)
                    {
                        MessageBox.Show("端口打开失败!\n请确认连接线路.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Port opening failed!\nPlease confirm the connection line.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    btn_Start.Enabled = true;
                }
            }
            else
            {
                if (FormMain.currentLCID == 0x804)
                {
                    MessageBox.Show("端口未选择!\n请选择有效端口.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Port not selected!\nPlease select a valid port.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                btn_Start.Enabled = true;
            }
        }

        /// <summary>
        /// During a job, Cancel stops the job but keeps the dialog open; with no job running, it
        /// closes the dialog.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (btn_Start.Enabled == false)
            {
                SuspendRWDataOperationThread();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Freezes the worker mid-transfer and posts a failed result; HandleResult later closes the
        /// port and aborts the thread. BeginInvoke lets this method return before HandleResult
        /// shows its message box, and HandleResult ignores this failure if the worker's own result
        /// arrived first.
        /// </summary>
        private void SuspendRWDataOperationThread()
        {
            // 传输中取消会挂起写数据线程
            if (btn_Start.Enabled == false)
            {
                if ((thread_RWDataOperation != null) && thread_RWDataOperation.IsAlive)
                {
                    thread_RWDataOperation.Suspend();
                }
                this.BeginInvoke(new dgtHandleResult(HandleResult), new object[] { false });
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it never touches controls directly. Progress goes through
        /// UpdateProgressValue and the outcome through BeginInvoke. If DoIt throws, result is still
        /// false, so every caught exception except an abort ends in a posted failure.
        /// </summary>
        private void Task_RWDataOperation()
        {
            bool result = false;
            try
            {
                // flagUpdatePocInfos is read once here, so toggling the box after Start does not
                // affect the running job.
                this.com = new RWDataOperation(sP, appData, opType, flagUpdatePocInfos);
                this.com.UpdateProgressBar.progressBarValue += new EventHandler<ProgressEventArgs>(UpdateProgressValue);
                result = this.com.DoIt();

                this.BeginInvoke(new dgtHandleResult(HandleResult), new object[] { result });
            }
            catch (UnauthorizedAccessException)
            {
                this.BeginInvoke(new dgtHandleResult(HandleResult), new object[] { result });
            }
            catch (IOException)
            {
                this.BeginInvoke(new dgtHandleResult(HandleResult), new object[] { result });
            }
            catch (Exception ex)
            {
                Console.WriteLine("Other Exceptions:\r\n" + ex.Message);
                // Any other error fails the job too; an abort comes from HandleResult, which has
                // already handled a result.
                if (!(ex is ThreadAbortException))
                {
                    this.BeginInvoke(new dgtHandleResult(HandleResult), new object[] { result });
                }
            }
        }

        private delegate void dgtHandleResult(bool result);
        /// <summary>
        /// Runs on the UI thread. It restores the idle state, shows the outcome, closes the port
        /// and aborts any worker still alive, which makes it the one place where a job's resources
        /// are released.
        /// </summary>
        private void HandleResult(bool result)
        {
            // Only the first result is handled: a cancel can post a failure after the job has
            // posted its own result.
            if (btn_Start.Enabled)
            {
                return;
            }
            btn_Start.Enabled = true;
            if (result == true)
            {
                // Success always fills the bar to 100, whatever the last progress event reported.
                progressBar.Value = 100;
                if (FormMain.currentLCID == 0x804)
                {
                    label_ProgressVal.Text = this.Text + "成功!";
                    MessageBox.Show(label_ProgressVal.Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    label_ProgressVal.Text = this.Text + " Success!";
                    MessageBox.Show(label_ProgressVal.Text, "Prompt", MessageBoxButtons.OK, MessageBoxIcon.None);
                }


                // 如果是读操作就正常返回
                if (opType == OP_TYPE.READ || opType == OP_TYPE.READ_POC)
                {
                    // Only reads close the dialog with OK; writes keep it open so the next unit
                    // can be written with the incremented account. Mono closes the dialog as soon
                    // as DialogResult is set, so the job is marked finished first; otherwise
                    // FormClosing takes it for a running job and reports a failure.
                    btn_Start.Enabled = true;
                    this.DialogResult = DialogResult.OK;
                }
                else// 写操作
                {
                    // POC账号自动自增，每次加1


                    if (appData.Pocs.FlagPocAcctAutoIncrease == true)
                    {
                        // Writing the text box pushes the new value into PocAcct through the
                        // OnPropertyChanged binding set up in the constructor, so the next Start
                        // writes the incremented account.
                        tB_PocAcct.Text = IncrementLastNumber(appData.Pocs.PocAcct);
                    }
                }
            }
            else
            {
                progressBar.Value = 0;
                if (FormMain.currentLCID == 0x804)
                {
                    label_ProgressVal.Text = this.Text + "失败!";
                    MessageBox.Show(label_ProgressVal.Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    label_ProgressVal.Text = this.Text + " Failure!";
                    MessageBox.Show(label_ProgressVal.Text, "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Reached on both success and failure; the port is closed before the worker is
            // aborted.
            SerialPortHelper.CloseSerialPort(sP);
            btn_Start.Enabled = true;
            // 线程是否回收不影响窗口关闭
            AbortRWDataOperationThread();
        }

        private void AbortRWDataOperationThread()
        {
            // 传输完成关闭窗口要唤醒线程再回收
            if ((thread_RWDataOperation != null) && (thread_RWDataOperation.IsAlive))
            {
                // A suspended thread cannot be aborted, so a cancelled worker is resumed first,
                // also when it was suspended while waiting.
                if ((thread_RWDataOperation.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
                {
                    thread_RWDataOperation.Resume();
                }
                // If the worker is still inside Task_RWDataOperation, the abort lands in its
                // generic catch, which skips posting a second result.
                thread_RWDataOperation.Abort();
            }
        }

        /// <summary>
        /// Adds one to the last run of digits, keeping its width and wrapping at that width's
        /// limit; all text around the run is kept. Example: "A12B099" has last match "099";
        /// 99+1=100, 10^3=1000, 100%1000=100, giving "A12B100". "X999" gives 1000%1000=0, padded to
        /// "X000". A string with no digits is returned unchanged.
        /// </summary>
        private string IncrementLastNumber(string strPocAcct)
        {
            // 使用正则表达式匹配所有数字串
            MatchCollection matches = Regex.Matches(strPocAcct, @"\d+");

            if (matches.Count > 0)
            {
                // 获取最后一个数字串
                Match lastMatch = matches[matches.Count - 1];
                string numberStr = lastMatch.Value;
                int originalLength = numberStr.Length;

                // 解析并递增数字（保持原始长度）
                long number = long.Parse(numberStr) + 1;
                long maxForLength = (long)Math.Pow(10, originalLength);
                number %= maxForLength; // 防止溢出
                // PadLeft restores leading zeros lost by parsing: "007" becomes 8, then "008".
                string newNumberStr = number.ToString().PadLeft(originalLength, '0');

                // 重构字符串
                strPocAcct = strPocAcct.Substring(0, lastMatch.Index) +
                newNumberStr +
                strPocAcct.Substring(lastMatch.Index + originalLength);
            }

            return strPocAcct;
        }

        private delegate void dgtUpdateProgress(Int32 value, string content);
        /// <summary>
        /// Called on the UI thread through Invoke, with the label text and bar value from one
        /// progress event.
        /// </summary>
        private void UpdateProgress(Int32 value, string content)
        {
            label_ProgressVal.Text = content;
            progressBar.Value = value;
        }

        private void UpdateProgressValue(object sender, ProgressEventArgs e)
        {
            // Invoke blocks the worker until the controls are updated, so progress events are
            // shown in the order they were raised.
            this.Invoke(new dgtUpdateProgress(UpdateProgress), new object[] { e.Value, e.Content });
        }

        /// <summary>
        /// Reads com, which is set only once a job has started.
        /// </summary>
        public AppData GetData()
        {
            return this.com.appData;
        }
        /// <summary>
        /// Closing is not cancelled while a job runs: the worker is suspended, a failure is posted
        /// and the form still closes.
        /// </summary>
        private void FormProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btn_Start.Enabled == false)
            {
                SuspendRWDataOperationThread();
            }
        }
    }
}
