/*
 * Edits two VFO parameter sets side by side: the A group box is bound to vfos[0] and the B group
 * box to vfos[1]. After construction the caller hands the array to LoadData, which binds each
 * control's Text or SelectedIndex to a VFO property, so edits flow straight into those objects.
 * The frequency, offset and CtsDcs fields accept free text. For them, KeyPress filters keys and
 * turns Enter into Tab, Enter saves the current text in the shared oldStrValue, and Leave
 * normalises the text or puts the saved text back. A user close only hides the form, so the same
 * instance and its bindings can be shown again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVERIX
{
    public partial class FormVFOMode : Form
    {
        #region 成员变量

        /// <summary>
        /// 两个VFO的参数集合
        /// </summary>
        private VFO[] vfos = null;

        /// <summary>
        /// 保存旧的频率值
        /// </summary>
        private string oldStrValue = "";

        //频率范围
        public static int minFreq = 18;
        /// <summary>
        /// Receive-frequency bounds in MHz, passed to FreqHelper.CheckFreqFormat and quoted in the
        /// out-of-range message, which reads 18-1000MHz with these values; they are public static,
        /// so any change applies to every instance.
        /// </summary>
        public static int maxFreq = 1000;

        /// <summary>
        /// Bounds for the offset field, used by tB_VFO_Offset_Leave in the same way as minFreq and
        /// maxFreq.
        /// </summary>
        public static int minOffsetFreq = 0;
        public static int maxOffsetFreq = 1000;

        #region 构造函数

        public FormVFOMode()
        {
            InitializeComponent();
            // The designer gives the four CtsDcs combo boxes no DropDownStyle, so they stay
            // editable; this table supplies the entries that cbB_VFO_RxTxCtsDcs_Leave accepts
            // without further checks.
            this.cbB_VfoA_RxCtsDcs.Items.AddRange(SubaudioTable.CtsDcsTable);
            this.cbB_VfoA_TxCtsDcs.Items.AddRange(SubaudioTable.CtsDcsTable);

            this.cbB_VfoB_RxCtsDcs.Items.AddRange(SubaudioTable.CtsDcsTable);
            this.cbB_VfoB_TxCtsDcs.Items.AddRange(SubaudioTable.CtsDcsTable);
        }

        #endregion

        private void FormVFOMode_Load(object sender, EventArgs e)
        {
            {
                // The signal-group combos are hidden here but are still bound in BindingControls,
                // so their VFO values are kept and written back even though the user cannot change
                // them.
                this.label_VfoA_SignalGroup.Visible = false;
                this.cbB_VfoA_SignalGroup.Visible = false;

                this.label_VfoB_SignalGroup.Visible = false;
                this.cbB_VfoB_SignalGroup.Visible = false;

                // The same coordinates are used for both groups because each Location is relative
                // to its own group box.
                this.label_VfoA_Encrypt.Location = new Point(15, 145);
                this.cbB_VfoA_Encrypt.Location = new Point(120, 140);

                this.label_VfoB_Encrypt.Location = new Point(15, 145);
                this.cbB_VfoB_Encrypt.Location = new Point(120, 140);
            }

            oldStrValue = tB_VfoA_RxFreq.Text;//保存默认值,因为频率有最大范围，因此控制框
            this.Focus();
        }

        #endregion

        #region 初始化界面数据

        /// <summary>
        /// Precondition: vfos holds at least two elements. The array reference is stored as it is,
        /// so bound edits change the caller's VFO objects. Calling this again rebinds every
        /// control, because TryToBingdingControl clears old bindings first.
        /// </summary>
        public void LoadData(VFO[] vfos)
        {
            this.vfos = vfos;
            BindingControls();
        }

        /// <summary>
        /// 绑定组件到VFO对象
        /// </summary>
        private void BindingControls()
        {
            // The last argument is the fallback written into the VFO property only if binding its
            // current value throws; Text fields fall back to strings and SelectedIndex fields to
            // 0.
            TryToBingdingControl(tB_VfoA_RxFreq, "Text",     vfos[0], "RxFreq",       "136.12500");
            TryToBingdingControl(cbB_VfoA_RxCtsDcs, "Text", vfos[0], "RxCtsDcs",     "OFF");
            TryToBingdingControl(cbB_VfoA_TxCtsDcs, "Text", vfos[0], "TxCtsDcs",     "OFF");
            TryToBingdingControl(cbB_VfoA_BusyLockout, "SelectedIndex", vfos[0], "BusyLockout", 0);
            TryToBingdingControl(cbB_VfoA_SignalGroup, "SelectedIndex", vfos[0], "SignalGroup", 0);
            TryToBingdingControl(cbB_VfoA_TxPower, "SelectedIndex", vfos[0],   "TxPower",   0);
            TryToBingdingControl(cbB_VfoA_BandWide, "SelectedIndex", vfos[0],  "BandWide",  0);
            TryToBingdingControl(cbB_VfoA_Step, "SelectedIndex", vfos[0],  "Step",  0);
            TryToBingdingControl(cbB_VfoA_Dir, "SelectedIndex", vfos[0],       "Dir",        0);
            TryToBingdingControl(tB_VfoA_Offset, "Text",    vfos[0],        "Offset",       "000.0000");
            TryToBingdingControl(cbB_VfoA_Encrypt, "SelectedIndex", vfos[0],  "Encrypt",      0);

            TryToBingdingControl(tB_VfoB_RxFreq, "Text",    vfos[1], "RxFreq",     "400.12500");
            TryToBingdingControl(cbB_VfoB_RxCtsDcs, "Text", vfos[1], "RxCtsDcs",   "OFF");
            TryToBingdingControl(cbB_VfoB_TxCtsDcs, "Text", vfos[1], "TxCtsDcs",   "OFF");
            TryToBingdingControl(cbB_VfoB_BusyLockout, "SelectedIndex", vfos[1], "BusyLockout",    0);
            TryToBingdingControl(cbB_VfoB_SignalGroup, "SelectedIndex", vfos[1], "SignalGroup",    0);
            TryToBingdingControl(cbB_VfoB_TxPower, "SelectedIndex",     vfos[1], "TxPower",        0);
            TryToBingdingControl(cbB_VfoB_BandWide, "SelectedIndex",    vfos[1], "BandWide",       0);
            TryToBingdingControl(cbB_VfoB_Step, "SelectedIndex",    vfos[1], "Step",       0);
            TryToBingdingControl(cbB_VfoB_Dir, "SelectedIndex",     vfos[1], "Dir",       0);
            TryToBingdingControl(tB_VfoB_Offset, "Text",    vfos[1], "Offset",      "000.0000");
            TryToBingdingControl(cbB_VfoB_Encrypt, "SelectedIndex", vfos[1], "Encrypt",      0);
        }

        #endregion

        #region 绑定组件到VFO

        /// <summary>
        /// Binds one control property to one property of dataSource. If the first Add throws, it
        /// writes defaultVal into that property through reflection and binds once more. An
        /// exception from that retry, or from the reflection call, leaves this method.
        /// </summary>
        private void TryToBingdingControl(Control c, string propertyName,
            Object dataSource, string dataMember, object defaultVal)
        {
            // Without this, a second LoadData would try to add a second binding for the same
            // control property, which the binding collection rejects.
            c.DataBindings.Clear();
            try
            {
                // With formatting disabled and OnPropertyChanged, the VFO property is written on
                // every change of the control property, not only when the control is validated.
                c.DataBindings.Add(new Binding(propertyName,
                    dataSource, dataMember,
                    false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch
            {
                //如果发生异常，那么给默认值
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                c.DataBindings.Add(new Binding(propertyName,
                    dataSource, dataMember,
                    false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        /// <summary>
        /// Saves the text that the Leave handler restores if the user's entry is rejected.
        /// </summary>
        private void tB_VFO_RxFreq_Enter(Object sender, EventArgs e)
        {
            TextBox tmp = (TextBox)sender;
            oldStrValue = tmp.Text;
        }

        private void tB_VFO_RxFreq_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Only digits, the decimal point, backspace (char 8) and Enter get through; any other
            // key is marked handled and never reaches the text box.
            if ((('0' <= e.KeyChar && e.KeyChar <= '9') || (e.KeyChar == '.')) ||
                (e.KeyChar == (char)8) || (e.KeyChar == '\r'))
            {
                // Sending Tab moves focus to the next control, which raises Leave and so runs the
                // same validation as tabbing out.
                if (e.KeyChar == '\r')
                {
                    //需要回车自动切换到下一个文本框，那么自动转换为TAB键
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                //disable key press
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the field either valid or at its text from before editing. An empty field goes
        /// straight back to oldStrValue. A valid value is normalised, and any other status shows a
        /// message and restores oldStrValue.
        /// </summary>
        private void tB_VFO_RxFreq_Leave(Object sender, EventArgs e)
        {
            TextBox tmp = (TextBox)sender;
            string str = tmp.Text;
            if (!string.IsNullOrEmpty(str))
            {
                FreqHelper.Enum_Freq_Status status = FreqHelper.CheckFreqFormat(str, FormVFOMode.minFreq, true, FormVFOMode.maxFreq, false);
                if (status == FreqHelper.Enum_Freq_Status.FREQ_OK)
                {
                    // The result of AdjustFrequency is parsed with the invariant culture and
                    // written back with five decimals; a returned 136.125 is shown as 136.12500.
                    str = FreqHelper.AdjustFrequency(str, 2500);
                    str = Math.Round(Convert.ToDouble(str, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
                    tmp.Text = str;
                }
                else if (FreqHelper.Enum_Freq_Status.FREQ_OUT_RANGE == status)
                {
                    // currentLCID 2052 selects the Chinese message text; any other value selects
                    // the English one.
                    if (FormMain.currentLCID == 2052)
                    {
                        MessageBox.Show("频率数值错误!\n超出频率范围:" +
                            FormVFOMode.minFreq.ToString() + "-" +
                            FormVFOMode.maxFreq.ToString() + "MHz",
                            "提示",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Frequency value error!\nOut of frequency range:" +
                            FormVFOMode.minFreq.ToString() + "-" +
                            FormVFOMode.maxFreq.ToString() + "MHz",
                            "Prompt",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                    tmp.Text = oldStrValue;
                }
                else
                {
                    if (FormMain.currentLCID == 2052)
                    {
                        MessageBox.Show("频率格式错误!", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Frequency format error!", "Prompt",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    tmp.Text = oldStrValue;
                }
            }
            else
            {
                tmp.Text = oldStrValue;
            }
        }

        #endregion

        private void cbB_VFO_RxTxCtsDcs_Enter(object sender, EventArgs e)
        {
            ComboBox tmp = (ComboBox)sender;
            oldStrValue = tmp.Text;
        }

        /// <summary>
        /// Uppercasing before the test lets lowercase o, f, d, n and i through; because e.KeyChar
        /// is replaced, the box receives the uppercase letter.
        /// </summary>
        private void cbB_VFO_RxTxCtsDcs_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
            if ((('0' <= e.KeyChar && e.KeyChar <= '9') ||
                (e.KeyChar == 'O') || (e.KeyChar == 'F') || (e.KeyChar == 'D') ||
                (e.KeyChar == 'N') || (e.KeyChar == 'I') || (e.KeyChar == '.')) ||
                (e.KeyChar == (char)8) || (e.KeyChar == '\r'))
            {
                if (e.KeyChar == '\r')
                {
                    //需要回车自动切换到下一个文本框，那么自动转换为TAB键
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                //disable key press
                e.Handled = true;
            }
        }

        private void cbB_VFO_RxTxCtsDcs_Leave(object sender, EventArgs e)
        {
            ComboBox tmp = (ComboBox)sender;
            string str = tmp.Text;
            if (!string.IsNullOrEmpty(str))
            {
                // Exact match of the uppercased text against the list entries; a match keeps the
                // text as it is and ends the check.
                bool find = false;
                foreach (object o in tmp.Items)
                {
                    if (Convert.ToString(o) == str.ToUpper())
                    {
                        find = true;
                        break;
                    }
                }
                // With an empty item list nothing is validated and any typed text stays.
                if ((!find) && (tmp.Items.Count > 0))//不在下拉表中的情况，检查非标模拟亚频60.0-260.0Hz范围
                {
                    // Unlisted text starting with D is not reported; it silently goes back to
                    // oldStrValue.
                    if (Convert.ToString(str.ToUpper()[0]) != "D")
                    {
                        Double dstr;
                        // Any other unlisted text must parse as an invariant-culture number from
                        // 60.0 to 260.0. For example, 88.53 becomes 88.5, while 59 or 1O0 shows
                        // the warning and restores the old text.
                        if (Double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out dstr) &&
                            (60.0 <= dstr) && (dstr <= 260.0))
                        {
                            tmp.Text = Math.Round(dstr, 1).ToString("0.0", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            if (FormMain.currentLCID == 2052)
                            {
                                MessageBox.Show("亚音频格式或数值错误!\n非标模拟亚音频范围:60.0-260.0",
                                "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("Subaudio format or value error!\nNon-standard analog subaudio range: 60.0-260.0",
                                "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            tmp.Text = oldStrValue;
                        }
                    }
                    else
                    {
                        tmp.Text = oldStrValue;
                    }
                }
            }
            else
            {
                tmp.Text = oldStrValue;
            }
        }

        /// <summary>
        /// Offset fields share oldStrValue with the frequency and CtsDcs fields; each Enter
        /// overwrites it, so only the field currently focused can be restored.
        /// </summary>
        private void tB_VFO_Offset_Enter(Object sender, EventArgs e)
        {
            TextBox tmp = (TextBox)sender;
            oldStrValue = tmp.Text;
        }

        /// <summary>
        /// Uses the same key filter and Enter-to-Tab rule as tB_VFO_RxFreq_KeyPress.
        /// </summary>
        private void tB_VFO_Offset_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if ((('0' <= e.KeyChar && e.KeyChar <= '9') || (e.KeyChar == '.')) ||
                (e.KeyChar == (char)8) || (e.KeyChar == '\r'))
            {
                if (e.KeyChar == '\r')
                {
                    //需要回车自动切换到下一个文本框，那么自动转换为TAB键
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                //disable key press
                e.Handled = true;
            }
        }

        private void tB_VFO_Offset_Leave(Object sender, EventArgs e)
        {
            TextBox tmp = (TextBox)sender;
            string str = tmp.Text;
            if (!string.IsNullOrEmpty(str))
            {
                // Same three-way outcome as tB_VFO_RxFreq_Leave, but checked against minOffsetFreq
                // and maxOffsetFreq.
                FreqHelper.Enum_Freq_Status status = FreqHelper.CheckFreqFormat(str, FormVFOMode.minOffsetFreq, true, FormVFOMode.maxOffsetFreq, false);
                if (status == FreqHelper.Enum_Freq_Status.FREQ_OK)
                {
                    // The rounding here uses four decimals and a padded three-digit integer part,
                    // so a result of 5.6 is shown as 005.6000, matching the 000.0000 default set
                    // in BindingControls.
                    str = FreqHelper.AdjustFrequency(str, 500);
                    str = Math.Round(Convert.ToDouble(str, CultureInfo.InvariantCulture), 4).ToString("000.0000", CultureInfo.InvariantCulture);
                    tmp.Text = str;
                }
                else if (FreqHelper.Enum_Freq_Status.FREQ_OUT_RANGE == status)
                {
                    if (FormMain.currentLCID == 2052)
                    {
                        MessageBox.Show("频差数值错误!\n超出频差范围:" +
                        FormVFOMode.minOffsetFreq.ToString() + "-" +
                        FormVFOMode.maxOffsetFreq.ToString() + "MHz",
                        "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Offset frequency value error!\nOut of offset frequency range:" +
                        FormVFOMode.minOffsetFreq.ToString() + "-" +
                        FormVFOMode.maxOffsetFreq.ToString() + "MHz",
                        "Prompt",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    }
                    tmp.Text = oldStrValue;
                }
                else
                {
                    if (FormMain.currentLCID == 2052)
                    {
                        MessageBox.Show("频差格式错误!", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Offset frequency format error!", "Prompt",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    tmp.Text = oldStrValue;
                }
            }
            else
            {
                tmp.Text = oldStrValue;
            }
        }

        #region 关闭窗口

        /// <summary>
        /// The user's close only hides the form, so the instance and its bindings survive to be
        /// shown again.
        /// </summary>
        private void FormVFOMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit, shutdown and the main window's closing are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;//由于模式窗口，不可以关闭
            }
        }

        #endregion
    }
}
