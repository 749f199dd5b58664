/*
 * Shows an editable grid of FM frequencies for a current-frequency slot plus 30 numbered channels,
 * and two combo boxes for the current channel and work mode, all backed by an FMInfos object
 * passed to LoadData. Frequencies are kept in FmFreqChannels as integer hundredths of a MHz.
 * UpdateDataGridView turns them into text cells, and the cell-edit handler checks typed text
 * through CheckFreqFormatRange, stores the result and redraws that one cell. The combo boxes are
 * data-bound to FMInfos properties, so each selection writes straight back. LoadData must run
 * before any frequency cell is edited, as the edit handler reads and writes through Fms.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DRAVERIX
{
    public partial class FormFM : Form
    {
        /// <summary>
        /// Bounds are in whole MHz and are passed as inclusive limits to CheckFreqFormatRange; they
        /// are also built into FmFreqRange when the form is constructed.
        /// </summary>
        private static int minFmFreq = 65;//frequency min
        private static int maxFmFreq = 108;//frequency max

        FMInfos Fms = null;
        /// <summary>
        /// Produces "(FreqRange:65.00-108.00MHz)", which is appended to the group box title and to
        /// the invalid-frequency warnings.
        /// </summary>
        string FmFreqRange = string.Format("(FreqRange:{0}.00-{1}.00MHz)", minFmFreq, maxFmFreq);
        public FormFM()
        {
            InitializeComponent();
            this.gB_Fm.Text = "FM" + FmFreqRange;
            // Builds 16 fixed rows. Row 0 holds only the current frequency, in column 1, while
            // rows 1–15 pair channel i in columns 0–1 with channel 15+i in columns 2–3, so
            // channels 1–30 sit side by side and only frequency cells take input.
            for (int i = 0; i < 16; i++)
            {
                DataGridViewRow dgvr = new DataGridViewRow();
                dgvr.CreateCells(this.dGV_Fm);
                dgvr.ReadOnly = false;
                dgvr.Cells[0].ReadOnly = true;
                dgvr.Cells[2].ReadOnly = true;
                if (i == 0)
                {
                    // LCID 2052 picks the Chinese label, and any other locale gets the English
                    // one.
                    if (FormMain.currentLCID == 2052)
                    {
                        dgvr.Cells[0].Value = "当前频率";
                    }
                    else
                    {
                        dgvr.Cells[0].Value = "Cur Freq";
                    }
                    // Row 0 has no second channel, so its right frequency cell is locked.
                    dgvr.Cells[3].ReadOnly = true;
                }
                else
                {
                    dgvr.Cells[0].Value = Convert.ToString(i);
                    dgvr.Cells[2].Value = Convert.ToString(15 + i);
                }
                this.dGV_Fm.Rows.Add(dgvr);
            }
        }

        private void FormFM_Load(object sender, EventArgs e)
        {
            this.Focus();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="Fms">FMInfos</param>
        public void LoadData(FMInfos Fms)
        {
            // Keeps the reference so that edits and bindings write into the caller's FMInfos; the
            // whole grid is drawn before the combo boxes are bound.
            this.Fms = Fms;
            UpdateDataGridView(Fms, -1);
            BindingControls();
        }

        /// <summary>
        /// 更新dataGridView
        /// </summary>
        /// <param name="Fms"></param>
        private void UpdateDataGridView(FMInfos Fms, int refreshCH)
        {
            // A value of -1 redraws every entry from 0 to 30, so FmFreqChannels must hold at least
            // 31 values; any other value redraws only that channel index.
            int start = 0;
            int end = 30;
            if (refreshCH != -1)
            {
                start = refreshCH;
                end = refreshCH;
            }
            for (int i = start; i <= end; i++)
            {
                // Stored values are hundredths of a MHz, so 8810 becomes "88.10", and a zero shows
                // as an empty cell.
                string textFreq = Math.Round((Convert.ToDouble(Fms.FmFreqChannels[i]) / 100), 2).ToString("0.00");
                textFreq = textFreq.Equals("0.00") ? "" : textFreq;
                if (i == 0)//cur freq
                {
                    dGV_Fm.Rows[i].Cells[1].Value = textFreq;
                }
                else
                {
                    // Maps the channel index to a grid position: i/16 is 0 for channels 1–15 and 1
                    // for 16–30, so channel 5 lands at row 5, column 1, and channel 20 at row
                    // 20-15=5, column 3.
                    dGV_Fm.Rows[i - i / 16 * 15].Cells[i / 16 * 2 + 1].Value = textFreq;
                }

            }
        }
        /// <summary>
        /// 绑定控件
        /// </summary>
        private void BindingControls()
        {
            TryToBingdingControl(cbB_FmCurChID, "SelectedIndex", Fms, "FmCurChID", 0);
            TryToBingdingControl(cbB_WorkMode, "SelectedIndex", Fms, "WorkMode", 0);
        }

        /// <summary>
        /// Existing bindings are cleared first, so repeated LoadData calls don't add a second
        /// binding for the same property, which WinForms rejects. If adding the binding throws, the
        /// source member is overwritten via reflection with defaultVal and binding is tried once
        /// more; a second failure is not caught. OnPropertyChanged pushes each selection change
        /// back into the source at once.
        /// </summary>
        private void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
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
        /// <summary>
        /// Clicking an ID cell (column 0 or 2) moves the selection onto the frequency cell to its
        /// right, since ID cells can't be edited.
        /// </summary>
        private void dGV_Fm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dGV = sender as DataGridView;
            if(dGV == dGV_Fm)
            {
                if (dGV_Fm.CurrentCell != null)
                {
                    int rowIndex = dGV_Fm.CurrentCell.RowIndex;
                    int columnIndex = dGV_Fm.CurrentCell.ColumnIndex;
                    switch (columnIndex)
                    {
                    case 0:
                    case 2://无法选中
                            dGV_Fm.Rows[rowIndex].Cells[columnIndex + 1].Selected = true;
                            break;
                    default:
                            break;
                    }
            }
            }
            else
            {
                dGV_Fm.ClearSelection();
                dGV_Fm.CurrentCell = null;
            }
        }

        private void dGV_Fm_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dGV = sender as DataGridView;
            if (dGV == dGV_Fm)
            {
                if (dGV_Fm.CurrentCell != null)
                {
                    int rowIndex = dGV_Fm.CurrentCell.RowIndex;
                    int columnIndex = dGV_Fm.CurrentCell.ColumnIndex;

                    if (dGV_Fm.CurrentCell.ReadOnly)
                    {
                        if (columnIndex != 0 || !(columnIndex == 2))
                        {
                            dGV_Fm.CurrentCell.Value = "";
                            return;
                        }
                    }

                    switch (columnIndex)
                    {
                    case 1://frequency
                    case 3://frequency
                            string strFreq = Convert.ToString(dGV_Fm.CurrentCell.Value);

                            // An empty result means the text was missing, malformed or out of
                            // range. The warning only shows when something was actually typed, so
                            // clearing a cell stays silent.
                            string frequency = CheckFreqFormatRange(dGV, strFreq, minFmFreq, true, maxFmFreq, true);
                            if (strFreq != "" && (frequency == ""))
                            {
                                if (FormMain.currentLCID == 2052)
                                {
                                    MessageBox.Show("频率格式或数值错误!" + "\n" + FmFreqRange, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    MessageBox.Show("Frequency format or value error!" + "\n" + FmFreqRange, "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            // Valid text becomes hundredths of a MHz, so "88.1" gives 8810, and
                            // anything else becomes 0. For row 0 a 0 keeps the previous value, so
                            // the current frequency cannot be cleared, while a numbered channel is
                            // set to 0 and shows blank.
                            int freqChannel = (frequency == "") ? 0 : Convert.ToInt32(Convert.ToDouble(frequency) * 100);
                            freqChannel = (rowIndex == 0 && freqChannel == 0) ? Fms.FmFreqChannels[rowIndex] : freqChannel;

                            if (rowIndex == 0)
                            {
                                Fms.FmFreqChannels[rowIndex] = freqChannel;
                            }
                            else
                            {
                                // Reverses the mapping in UpdateDataGridView: column 1 gives
                                // channel rowIndex, and column 3 gives 15 + rowIndex, so row 5,
                                // column 3 is channel 20.
                                Fms.FmFreqChannels[columnIndex / 2 * 15 + rowIndex] = freqChannel;
                            }
                            break;
                    default:
                            break;
                    }

                    // Redrawing that one channel replaces the typed text with the stored value, so
                    // input is shown in normal form (for example "88.15" as "88.10") or reverted.
                    if (rowIndex == 0)
                    {
                        UpdateDataGridView(Fms, rowIndex);
                    }
                    else
                    {
                        UpdateDataGridView(Fms, columnIndex / 2 * 15 + rowIndex);
                    }
                }
            }
        }
        /// <summary>
        /// 检验频率格式，如果值符合，自动修改为合适值
        /// </summary>
        /// <param name="strFreq"></param>
        /// <param name="minFreq"></param>
        /// <param name="maxFreq"></param>
        /// <returns></returns>
        private string CheckFreqFormatRange(DataGridView dataGridView, string strFreq, int minFreq, bool minFreqInclude, int maxFreq, bool maxFreqInclude)
        {
            if (dataGridView == dGV_Fm)
            {
                // Accepts text with no dot, or with exactly one dot that is not the first
                // character, so ".5" and "1.2.3" are rejected before parsing.
                if (!string.IsNullOrEmpty(strFreq) && ((strFreq.Count(c => c == '.') == 0) || (strFreq.Count(c => c == '.') == 1 && strFreq.IndexOf('.') != 0)))
                {
                    double dFreq = 0.0;
                    if (double.TryParse(strFreq, out dFreq))
                    {
                        dFreq = Math.Round(Convert.ToDouble(strFreq), 2);

                        // The include flags pick <= or < for each bound. This form passes true for
                        // both, so 65.00 and 108.00 themselves pass.
                        Func<double, double, bool> minFreqFunc = (minFreqInclude) ? (Func<double, double, bool>)((a, b) => a <= b) : (Func<double, double, bool>)((a, b) => a < b);
                        Func<double, double, bool> maxFreqFunc = (maxFreqInclude) ? (Func<double, double, bool>)((a, b) => a >= b) : (Func<double, double, bool>)((a, b) => a > b);
                        //如果在范围，则修改频率为合适值
                        if (minFreqFunc(minFreq, dFreq) && maxFreqFunc(maxFreq, dFreq))
                        {
                            // Truncates to 0.1 MHz steps: 88.15 gives 8815, then 8815/10*10 =
                            // 8810, returned as 88.1. A value that rounds above the max, such as
                            // 108.05, is rejected before this step, even though truncation would
                            // bring it back in range.
                            int iFreq = Convert.ToInt32(dFreq * 100);
                            iFreq = (iFreq / 10) * 10;

                            dFreq = Convert.ToDouble(iFreq) / 100;
                            return Convert.ToString(dFreq);
                        }
                    }
                }
                return "";
            }
            return "";
        }

        /// <summary>
        /// While the current cell is in a frequency column, only digits, '.', backspace (8) and
        /// Enter (13) get through; other keys are marked handled and dropped. Enter is turned into
        /// a Tab so focus moves on, which ends the edit and fires CellEndEdit.
        /// </summary>
        private void FormFM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dGV_Fm.CurrentCell != null)
            {
                var columnIndex = dGV_Fm.CurrentCell.ColumnIndex;
                switch (columnIndex)
                {
                case 1://frequency
                case 3:
                        if ((('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '.' || e.KeyChar == (char)8) || e.KeyChar == (char)13))
                        {
                            if (e.KeyChar == (char)13)
                            {
                                SendKeys.SendWait("{TAB}");
                            }
                        }
                        else
                        {
                            e.Handled = true;
                        }
                        break;
                default:
                        break;
                }
            }
        }

        private void FormFM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user's close hides the window rather than disposing it, so the same instance and
            // its bindings can be shown again. Exit, shutdown and the main window's closing are let
            // through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }
    }
}
