using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DRAVERIX
{
    public partial class FormChannelList : Form
    {
        #region 成员变量

        /// <summary>
        /// 128个频道的参数集合，单元格编辑直接写入这里的对象
        /// </summary>
        private Channel[] channels = null;

        #endregion

        #region 构造函数

        public FormChannelList()
        {
            InitializeComponent();
            // Under Mono the first combo cell editor creates the form's BindingContext, and the grid
            // then rebinds and moves the current cell to the first row. Creating it here, before
            // the rows exist, keeps the cell the user clicked.
            this.BindingContext = new BindingContext();
            // The tone lists come from the table, like the VFO editor's; the option lists come
            // from the resources.
            this.Column_RxCtsDcs.Items.AddRange(SubaudioTable.CtsDcsTable);
            this.Column_TxCtsDcs.Items.AddRange(SubaudioTable.CtsDcsTable);
            // One row per channel, numbered 1-128; the number column is read-only.
            for (int i = 0; i < 128; i++)
            {
                DataGridViewRow dgvr = new DataGridViewRow();
                dgvr.CreateCells(this.dGV_ChannelList);
                dgvr.Cells[0].Value = Convert.ToString(i + 1);
                this.dGV_ChannelList.Rows.Add(dgvr);
            }
        }

        #endregion

        #region 初始化界面数据

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="channels">Channel[]，至少128个</param>
        public void LoadData(Channel[] channels)
        {
            this.channels = channels;
            UpdateDataGridView(-1);
        }

        /// <summary>
        /// 更新dataGridView
        /// </summary>
        /// <param name="refreshCH">-1 refreshes all 128 rows; any other value only that row.</param>
        private void UpdateDataGridView(int refreshCH)
        {
            int start = 0;
            int end = 127;
            if (refreshCH != -1)
            {
                start = refreshCH;
                end = refreshCH;
            }
            for (int i = start; i <= end; i++)
            {
                Channel channel = channels[i];
                DataGridViewCellCollection cells = dGV_ChannelList.Rows[i].Cells;
                // An empty channel (no Rx frequency) is not written to the radio, so it shows only
                // its Rx cell and the other cells are locked until a frequency is entered.
                bool empty = string.IsNullOrEmpty(channel.RxFreq);
                for (int j = 2; j < cells.Count; j++)
                {
                    cells[j].ReadOnly = empty;
                    cells[j].Value = null;
                }
                cells[1].Value = channel.RxFreq;
                if (empty)
                {
                    continue;
                }
                cells[2].Value = channel.TxFreq;
                cells[3].Value = channel.RxCtsDcs;
                cells[4].Value = channel.TxCtsDcs;
                // Columns 5-12 are combo cells whose item index is the stored value.
                int[] options = { channel.SignalGroup, channel.PttId, channel.TxPower, channel.Encrypt,
                    channel.BandWide, channel.BusyLockout, channel.ScanAdd, channel.LearnFHSS };
                for (int j = 0; j < options.Length; j++)
                {
                    cells[5 + j].Value = ((DataGridViewComboBoxColumn)dGV_ChannelList.Columns[5 + j]).Items[options[j]];
                }
                cells[13].Value = channel.CodeFHSS;
                cells[14].Value = channel.ChName;
            }
        }

        #endregion

        #region 单元格编辑

        private void dGV_ChannelList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one combo box for every combo column: the tone cells let a
            // non-standard tone be typed, the option cells only take list items.
            ComboBox cbB = e.Control as ComboBox;
            if (cbB != null)
            {
                int columnIndex = dGV_ChannelList.CurrentCell.ColumnIndex;
                cbB.DropDownStyle = (columnIndex == 3 || columnIndex == 4) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Writes a checked edit into the channel. A rejected entry is not written, and the row is
        /// refreshed from the channel, which puts the old value back.
        /// </summary>
        private void dGV_ChannelList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;
            Channel channel = channels[rowIndex];
            DataGridViewCell cell = dGV_ChannelList.Rows[rowIndex].Cells[columnIndex];
            string str = Convert.ToString(cell.Value);
            switch (columnIndex)
            {
            case 1://RxFreq
            case 2://TxFreq
                    if (str == "")
                    {
                        // The writer skips a channel without Rx, so clearing Rx empties the
                        // channel; an emptied Tx gets its old value back.
                        if (columnIndex == 1)
                        {
                            Channel defaults = new Channel();
                            foreach (PropertyInfo p in typeof(Channel).GetProperties())
                            {
                                p.SetValue(channel, p.GetValue(defaults, null), null);
                            }
                        }
                    }
                    else
                    {
                        str = CheckFreq(str);
                        if (str != "")
                        {
                            if (columnIndex == 2)
                            {
                                channel.TxFreq = str;
                            }
                            else
                            {
                                // A new channel transmits on its receive frequency.
                                if (string.IsNullOrEmpty(channel.RxFreq))
                                {
                                    channel.TxFreq = str;
                                }
                                channel.RxFreq = str;
                            }
                        }
                    }
                    break;
            case 3://RxCtsDcs
            case 4://TxCtsDcs
                    str = CheckCtsDcs(str);
                    if (str != "")
                    {
                        if (columnIndex == 3)
                        {
                            channel.RxCtsDcs = str;
                        }
                        else
                        {
                            channel.TxCtsDcs = str;
                        }
                    }
                    break;
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
                    int index = ((DataGridViewComboBoxColumn)dGV_ChannelList.Columns[columnIndex]).Items.IndexOf(cell.Value);
                    switch (columnIndex)
                    {
                    case 5: channel.SignalGroup = index; break;
                    case 6: channel.PttId = index; break;
                    case 7: channel.TxPower = index; break;
                    case 8: channel.Encrypt = index; break;
                    case 9: channel.BandWide = index; break;
                    case 10: channel.BusyLockout = index; break;
                    case 11: channel.ScanAdd = index; break;
                    default: channel.LearnFHSS = index; break;
                    }
                    break;
            case 13://CodeFHSS
                    str = str.ToUpper();
                    // Six hex digits, or empty for no hopping code.
                    if (str == "" || Regex.IsMatch(str, "^[0-9A-F]{6}$"))
                    {
                        channel.CodeFHSS = str;
                    }
                    else
                    {
                        if (FormMain.currentLCID == 2052)
                        {
                            MessageBox.Show("跳频码格式错误!\n跳频码为6位十六进制数(0-9,A-F)", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("FHSS code format error!\nThe FHSS code is 6 hex digits (0-9, A-F)", "Prompt",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    break;
            case 14://ChName
                    // The radio stores 12 GB2312 bytes; whole characters are dropped from the end
                    // so a two-byte character is never cut in half.
                    Encoding gb2312 = Encoding.GetEncoding("GB2312");
                    while (gb2312.GetByteCount(str) > 12)
                    {
                        str = str.Substring(0, str.Length - 1);
                    }
                    channel.ChName = str;
                    break;
            default:
                    break;
            }
            UpdateDataGridView(rowIndex);
        }

        /// <summary>
        /// 检验频率，与VFO模式相同：返回调整到2.5K步进的频率，错误时提示并返回空
        /// </summary>
        private string CheckFreq(string str)
        {
            FreqHelper.Enum_Freq_Status status = FreqHelper.CheckFreqFormat(str, FormVFOMode.minFreq, true, FormVFOMode.maxFreq, false);
            if (status == FreqHelper.Enum_Freq_Status.FREQ_OK)
            {
                str = FreqHelper.AdjustFrequency(str, 2500);
                return Math.Round(Convert.ToDouble(str, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
            }
            else if (FreqHelper.Enum_Freq_Status.FREQ_OUT_RANGE == status)
            {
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
            }
            return "";
        }

        /// <summary>
        /// 检验亚音频：表中的值，或非标模拟亚音频60.0-260.0Hz(保留一位小数)；错误时提示并返回空
        /// </summary>
        private string CheckCtsDcs(string str)
        {
            if (str == "")
            {
                return "";
            }
            foreach (string tone in SubaudioTable.CtsDcsTable)
            {
                if (tone == str.ToUpper())
                {
                    return tone;
                }
            }
            Double dstr;
            if (Double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out dstr) &&
                (60.0 <= dstr) && (dstr <= 260.0))
            {
                return Math.Round(dstr, 1).ToString("0.0", CultureInfo.InvariantCulture);
            }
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
            return "";
        }

        #endregion

        #region 关闭窗口

        /// <summary>
        /// The user's close only hides the form, so the instance survives to be shown again.
        /// </summary>
        private void FormChannelList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit, shutdown and the main window's closing are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }

        #endregion
    }
}
