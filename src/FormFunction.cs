/*
 * Shows radio function settings as fixed-choice drop-down lists and binds each list's
 * SelectedIndex to the property of the same name on a Function object. The constructor builds the
 * controls, with their text, layout and items taken from the form's resources. The Load handler
 * then hides one selector and overrides part of that layout. LoadData stores the object and
 * rebinds every selector to it; each binding writes a new pick back to the object at once. Closing
 * by the user only hides the form, so the same instance and its bindings can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DRAVERIX
{
    public partial class FormFunction : Form
    {
        /// <summary>
        /// Each Label captions the ComboBox whose field name has the same suffix. Their text and
        /// positions are applied from resources in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label label_Sql;
        private System.Windows.Forms.Label label_SaveMode;
        private System.Windows.Forms.Label label_VoxLevel;
        private System.Windows.Forms.Label label_VoxDlyTime;
        private System.Windows.Forms.Label label_Tot;
        private System.Windows.Forms.Label label_Beep;
        private System.Windows.Forms.Label label_SideTone;
        private System.Windows.Forms.Label label_ScanMode;
        private System.Windows.Forms.Label label_PttDlyTime;
        private System.Windows.Forms.Label label_ChADisType;
        private System.Windows.Forms.Label label_AutoLock;
        private System.Windows.Forms.Label label_AlarmMode;
        private System.Windows.Forms.Label label_TailClear;
        private System.Windows.Forms.Label label_RptTailClear;
        private System.Windows.Forms.Label label_RptTailDet;
        private System.Windows.Forms.Label label_Roger;
        private System.Windows.Forms.Label label_ChAWorkMode;
        private System.Windows.Forms.Label label_KeyLock;
        private System.Windows.Forms.Label label_Tone;
        private System.Windows.Forms.Label label_BacklightTime;
        private System.Windows.Forms.Label label_MenuQuitTime;
        private System.Windows.Forms.Label label_Key1Long;
        /// <summary>
        /// The ComboBox fields all use DropDownList, so the user can only pick an item loaded from
        /// resources. Only the zero-based SelectedIndex is bound to Funs, never the item text, so
        /// reordering resource items changes what each stored number means.
        /// </summary>
        private System.Windows.Forms.ComboBox cbB_Sql;
        private System.Windows.Forms.ComboBox cbB_Tot;
        private System.Windows.Forms.ComboBox cbB_SaveMode;
        private System.Windows.Forms.ComboBox cbB_VoxLevel;
        private System.Windows.Forms.ComboBox cbB_VoxDlyTime;
        private System.Windows.Forms.ComboBox cbB_Tone;
        private System.Windows.Forms.ComboBox cbB_SideTone;
        private System.Windows.Forms.ComboBox cbB_TailClear;
        private System.Windows.Forms.ComboBox cbB_Beep;
        private System.Windows.Forms.ComboBox cbB_Roger;
        private System.Windows.Forms.ComboBox cbB_ScanMode;
        private System.Windows.Forms.ComboBox cbB_AlarmMode;
        private System.Windows.Forms.ComboBox cbB_KeyLock;
        private System.Windows.Forms.ComboBox cbB_AutoLock;
        private System.Windows.Forms.ComboBox cbB_MenuQuitTime;
        private System.Windows.Forms.ComboBox cbB_BacklightTime;
        private System.Windows.Forms.ComboBox cbB_PttDlyTime;
        private System.Windows.Forms.ComboBox cbB_ChADisType;
        private System.Windows.Forms.ComboBox cbB_ChAWorkMode;
        private System.Windows.Forms.ComboBox cbB_Key1Long;
        private System.Windows.Forms.ComboBox cbB_RptTailClear;
        private System.Windows.Forms.ComboBox cbB_RptTailDet;
        private System.Windows.Forms.Label label_Vox;
        private System.Windows.Forms.ComboBox cbB_Vox;
        private System.Windows.Forms.Label label_TotAlarm;
        private System.Windows.Forms.ComboBox cbB_TotAlarm;
        private System.Windows.Forms.Label label_Voice;
        private System.Windows.Forms.ComboBox cbB_Voice;
        private System.Windows.Forms.Label label_AlarmModeTone;
        private System.Windows.Forms.ComboBox cbB_AlarmModeTone;
        private System.Windows.Forms.Label label_PriorRx;
        private System.Windows.Forms.ComboBox cbB_DualStandby;
        private System.Windows.Forms.Label label_DualStandby;
        private System.Windows.Forms.ComboBox cbB_PriorRx;
        private System.Windows.Forms.Label label_TransferMode;
        private System.Windows.Forms.ComboBox cbB_TransferMode;
        private System.Windows.Forms.Label label_EarTx;
        private System.Windows.Forms.ComboBox cbB_EarTx;
        private System.Windows.Forms.Label label_PocSaveMode;
        private System.Windows.Forms.ComboBox cbB_PocSaveMode;
        private System.Windows.Forms.Label label_PocTimeZone;
        private System.Windows.Forms.ComboBox cbB_PocTimeZone;
        private System.Windows.Forms.Label label_PocSimSelect;
        private System.Windows.Forms.ComboBox cbB_PocSimSelect;
        private System.Windows.Forms.Label label_PocSpkGain;
        private System.Windows.Forms.ComboBox cbB_PocSpkGain;
        private System.Windows.Forms.Label label_PowerMsg;
        private System.Windows.Forms.ComboBox cbB_PowerMsg;
        private System.Windows.Forms.ComboBox cbB_Tdr;
        private System.Windows.Forms.Label label_Tdr;
        private System.Windows.Forms.ComboBox cbB_PttID;
        private System.Windows.Forms.Label label_PttID;
        private System.Windows.Forms.ComboBox cbB_ChBDisType;
        private System.Windows.Forms.Label label_ChBDisType;
        private System.Windows.Forms.ComboBox cbB_CurWorkMode;
        private System.Windows.Forms.Label label_CurWorkMode;
        private System.Windows.Forms.ComboBox cbB_ChBWorkMode;
        private System.Windows.Forms.Label label_ChBWorkMode;
        private System.Windows.Forms.ComboBox cbB_FmRadio;
        private System.Windows.Forms.Label label_FmRadio;
        private System.Windows.Forms.ComboBox cbB_WeatherCH;
        private System.Windows.Forms.Label label_WeatherCH;
        private System.Windows.Forms.ComboBox cbB_Key1Short;
        private System.Windows.Forms.Label label_Key1Short;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.ComboBox cbB_Language;
        private System.Windows.Forms.ComboBox cbB_AnalogMicGain;
        private System.Windows.Forms.ComboBox cbB_PocPlatformSwitch;
        private System.Windows.Forms.Label label_AnalogMicGain;
        private System.Windows.Forms.Label label_PocPlatformSwitch;
        /// <summary>
        /// The settings object behind every binding. It stays null until LoadData runs, so
        /// BindingControls must not run before that.
        /// </summary>
        Function Funs = null;

        public FormFunction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent, so the values set here replace the resource layout for
        /// the controls they touch.
        /// </summary>
        private void FormFunction_Load(object sender, EventArgs e)
        {
            // Only visibility changes: BindingControls still binds cbB_PttID, so the PttID
            // property keeps being read and validated although no one can edit it.
            label_PttID.Visible = false;
            cbB_PttID.Visible = false;
            // The fixed 750 by 540 client-independent size takes precedence over the size applied
            // from resources.
            this.Size = new System.Drawing.Size(750, 540);//SYRIVO-8000POC 压缩界面
            // The label is placed 120 pixels left of its combo box and 5 pixels lower (label
            // 20,415 vs box 140,410). The same offsets are used for the pair moved below it.
            label_AnalogMicGain.Location = new Point(20, 415);
            cbB_AnalogMicGain.Location = new Point(140, 410);
            label_PocPlatformSwitch.Location = new Point(500, 355);
            cbB_PocPlatformSwitch.Location = new Point(620, 350);
            // Gives the form input focus once it is shown.
            this.Focus();
        }

        /// <summary>
        /// Can be called again with another object. Every binding is cleared before it is added, so
        /// all controls then follow only the new object.
        /// </summary>
        public void LoadData(Function Funs)
        {
            this.Funs = Funs;
            BindingControls();
        }

        /// <summary>
        /// Each call pairs a selector with a property name given as a string. That string must
        /// match a public property of Function exactly, or the fallback reflection lookup in
        /// TryToBingdingControl finds nothing. The default 0 selects the first item of any list.
        /// </summary>
        void BindingControls()
        {
            TryToBingdingControl(cbB_Sql, "SelectedIndex", Funs, "Sql", 0);
            TryToBingdingControl(cbB_SaveMode, "SelectedIndex", Funs, "SaveMode", 0);
            TryToBingdingControl(cbB_VoxLevel, "SelectedIndex", Funs, "VoxLevel", 0);
            TryToBingdingControl(cbB_VoxDlyTime, "SelectedIndex", Funs, "VoxDlyTime", 0);
            TryToBingdingControl(cbB_BacklightTime, "SelectedIndex", Funs, "BacklightTime", 0);
            TryToBingdingControl(cbB_Tdr, "SelectedIndex", Funs, "Tdr", 0);
            TryToBingdingControl(cbB_Tot, "SelectedIndex", Funs, "Tot", 0);
            TryToBingdingControl(cbB_TotAlarm, "SelectedIndex", Funs, "TotAlarm", 0);
            TryToBingdingControl(cbB_Beep, "SelectedIndex", Funs, "Beep", 0);
            TryToBingdingControl(cbB_Voice, "SelectedIndex", Funs, "Voice", 0);
            TryToBingdingControl(cbB_Language, "SelectedIndex", Funs, "Language", 0);
            TryToBingdingControl(cbB_SideTone, "SelectedIndex", Funs, "SideTone", 0);
            TryToBingdingControl(cbB_ScanMode, "SelectedIndex", Funs, "ScanMode", 0);
            TryToBingdingControl(cbB_PttID, "SelectedIndex", Funs, "PttID", 0);
            TryToBingdingControl(cbB_PttDlyTime, "SelectedIndex", Funs, "PttDlyTime", 0);
            TryToBingdingControl(cbB_AutoLock, "SelectedIndex", Funs, "AutoLock", 0);
            TryToBingdingControl(cbB_ChADisType, "SelectedIndex", Funs, "ChADisType", 0);
            TryToBingdingControl(cbB_ChBDisType, "SelectedIndex", Funs, "ChBDisType", 0);
            TryToBingdingControl(cbB_AlarmMode, "SelectedIndex", Funs, "AlarmMode", 0);
            TryToBingdingControl(cbB_AlarmModeTone, "SelectedIndex", Funs, "AlarmModeTone", 0);
            TryToBingdingControl(cbB_TailClear, "SelectedIndex", Funs, "TailClear", 0);
            TryToBingdingControl(cbB_Tone, "SelectedIndex", Funs, "Tone", 0);
            TryToBingdingControl(cbB_Roger, "SelectedIndex", Funs, "Roger", 0);
            TryToBingdingControl(cbB_CurWorkMode, "SelectedIndex", Funs, "CurWorkMode", 0);
            TryToBingdingControl(cbB_ChAWorkMode, "SelectedIndex", Funs, "ChAWorkMode", 0);
            TryToBingdingControl(cbB_ChBWorkMode, "SelectedIndex", Funs, "ChBWorkMode", 0);
            TryToBingdingControl(cbB_FmRadio, "SelectedIndex", Funs, "FmRadio", 0);
            TryToBingdingControl(cbB_MenuQuitTime, "SelectedIndex", Funs, "MenuQuitTime", 0);
            TryToBingdingControl(cbB_KeyLock, "SelectedIndex", Funs, "KeyLock", 0);
            TryToBingdingControl(cbB_RptTailClear, "SelectedIndex", Funs, "RptTailClear", 0);
            TryToBingdingControl(cbB_RptTailDet, "SelectedIndex", Funs, "RptTailDet", 0);
            TryToBingdingControl(cbB_WeatherCH, "SelectedIndex", Funs, "WeatherCH", 0);
            TryToBingdingControl(cbB_Key1Short, "SelectedIndex", Funs, "Key1Short", 0);
            TryToBingdingControl(cbB_Key1Long, "SelectedIndex", Funs, "Key1Long", 0);
            TryToBingdingControl(cbB_PowerMsg, "SelectedIndex", Funs, "PowerMsg", 0);
            TryToBingdingControl(cbB_PriorRx, "SelectedIndex", Funs, "PriorRx", 0);
            TryToBingdingControl(cbB_DualStandby, "SelectedIndex", Funs, "DualStandby", 0);
            TryToBingdingControl(cbB_TransferMode, "SelectedIndex", Funs, "TransferMode", 0);
            TryToBingdingControl(cbB_EarTx, "SelectedIndex", Funs, "EarTx", 0);
            TryToBingdingControl(cbB_Vox, "SelectedIndex", Funs, "Vox", 0);
            TryToBingdingControl(cbB_PocSaveMode, "SelectedIndex", Funs, "PocSaveMode", 0);
            TryToBingdingControl(cbB_PocTimeZone, "SelectedIndex", Funs, "PocTimeZone", 0);
            TryToBingdingControl(cbB_PocSimSelect, "SelectedIndex", Funs, "PocSimSelect", 0);
            TryToBingdingControl(cbB_PocSpkGain, "SelectedIndex", Funs, "PocSpkGain", 0);
            TryToBingdingControl(cbB_PocPlatformSwitch, "SelectedIndex", Funs, "PocPlatformSwitch", 0);
            TryToBingdingControl(cbB_AnalogMicGain, "SelectedIndex", Funs, "AnalogMicGain", 0);
        }

        /// <summary>
        /// Binds one control property to one data member. If the first attempt throws, it
        /// overwrites the member with defaultVal and binds again. For example, if Sql held a value
        /// that the 10-item cbB_Sql rejected, Sql would become 0 and the first item would show.
        /// dataMember must name a public property of dataSource whose setter accepts defaultVal.
        /// </summary>
        void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            // Removing earlier bindings first matters. Adding a second binding for the same
            // control property, as a repeated LoadData would, throws an ArgumentException.
            c.DataBindings.Clear();
            try
            {
                // Formatting is off and updates use OnPropertyChanged. The raw property value goes
                // straight into SelectedIndex, and each new selection is written to the data
                // source immediately, not on validation.
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception)
            {//数据有错 设置为默认值
                // The default is written into the data object itself. The correction therefore
                // stays in Funs after the form is hidden, not just in the display.
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                // This retry has no try of its own. If binding still fails with the default value,
                // the exception leaves this method and stops the remaining calls in
                // BindingControls.
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        /// <summary>
        /// Cancelling the user's close keeps this instance and its bindings alive so it can be
        /// shown again. Only Hide takes it off screen.
        /// </summary>
        private void FormFunction_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit, shutdown and the main window's closing are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                // Without this, a user close would dispose the form. A later Show on this instance
                // would then fail, and the bindings to Funs would be lost.
                e.Cancel = true;
            }
        }
  }
}
