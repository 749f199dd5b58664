using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace DRAVERIX
{
    partial class FormFunction
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunction));
            this.label_Sql = new System.Windows.Forms.Label();
            this.label_SaveMode = new System.Windows.Forms.Label();
            this.label_VoxLevel = new System.Windows.Forms.Label();
            this.label_VoxDlyTime = new System.Windows.Forms.Label();
            this.label_Tot = new System.Windows.Forms.Label();
            this.label_Beep = new System.Windows.Forms.Label();
            this.label_SideTone = new System.Windows.Forms.Label();
            this.label_ScanMode = new System.Windows.Forms.Label();
            this.label_PttDlyTime = new System.Windows.Forms.Label();
            this.label_ChADisType = new System.Windows.Forms.Label();
            this.label_AutoLock = new System.Windows.Forms.Label();
            this.label_AlarmMode = new System.Windows.Forms.Label();
            this.label_TailClear = new System.Windows.Forms.Label();
            this.label_RptTailClear = new System.Windows.Forms.Label();
            this.label_RptTailDet = new System.Windows.Forms.Label();
            this.label_Roger = new System.Windows.Forms.Label();
            this.label_ChAWorkMode = new System.Windows.Forms.Label();
            this.label_KeyLock = new System.Windows.Forms.Label();
            this.label_Tone = new System.Windows.Forms.Label();
            this.label_BacklightTime = new System.Windows.Forms.Label();
            this.label_MenuQuitTime = new System.Windows.Forms.Label();
            this.label_Key1Long = new System.Windows.Forms.Label();
            this.cbB_Sql = new System.Windows.Forms.ComboBox();
            this.cbB_Tot = new System.Windows.Forms.ComboBox();
            this.cbB_SaveMode = new System.Windows.Forms.ComboBox();
            this.cbB_VoxLevel = new System.Windows.Forms.ComboBox();
            this.cbB_VoxDlyTime = new System.Windows.Forms.ComboBox();
            this.cbB_Tone = new System.Windows.Forms.ComboBox();
            this.cbB_SideTone = new System.Windows.Forms.ComboBox();
            this.cbB_TailClear = new System.Windows.Forms.ComboBox();
            this.cbB_Beep = new System.Windows.Forms.ComboBox();
            this.cbB_Roger = new System.Windows.Forms.ComboBox();
            this.cbB_ScanMode = new System.Windows.Forms.ComboBox();
            this.cbB_AlarmMode = new System.Windows.Forms.ComboBox();
            this.cbB_KeyLock = new System.Windows.Forms.ComboBox();
            this.cbB_AutoLock = new System.Windows.Forms.ComboBox();
            this.cbB_MenuQuitTime = new System.Windows.Forms.ComboBox();
            this.cbB_BacklightTime = new System.Windows.Forms.ComboBox();
            this.cbB_PttDlyTime = new System.Windows.Forms.ComboBox();
            this.cbB_ChADisType = new System.Windows.Forms.ComboBox();
            this.cbB_ChAWorkMode = new System.Windows.Forms.ComboBox();
            this.cbB_Key1Long = new System.Windows.Forms.ComboBox();
            this.cbB_RptTailClear = new System.Windows.Forms.ComboBox();
            this.cbB_RptTailDet = new System.Windows.Forms.ComboBox();
            this.label_Vox = new System.Windows.Forms.Label();
            this.cbB_Vox = new System.Windows.Forms.ComboBox();
            this.label_TotAlarm = new System.Windows.Forms.Label();
            this.cbB_TotAlarm = new System.Windows.Forms.ComboBox();
            this.label_Voice = new System.Windows.Forms.Label();
            this.cbB_Voice = new System.Windows.Forms.ComboBox();
            this.label_AlarmModeTone = new System.Windows.Forms.Label();
            this.cbB_AlarmModeTone = new System.Windows.Forms.ComboBox();
            this.label_PriorRx = new System.Windows.Forms.Label();
            this.cbB_DualStandby = new System.Windows.Forms.ComboBox();
            this.label_DualStandby = new System.Windows.Forms.Label();
            this.cbB_PriorRx = new System.Windows.Forms.ComboBox();
            this.label_TransferMode = new System.Windows.Forms.Label();
            this.cbB_TransferMode = new System.Windows.Forms.ComboBox();
            this.label_EarTx = new System.Windows.Forms.Label();
            this.cbB_EarTx = new System.Windows.Forms.ComboBox();
            this.label_PocSaveMode = new System.Windows.Forms.Label();
            this.cbB_PocSaveMode = new System.Windows.Forms.ComboBox();
            this.label_PocTimeZone = new System.Windows.Forms.Label();
            this.cbB_PocTimeZone = new System.Windows.Forms.ComboBox();
            this.label_PocSimSelect = new System.Windows.Forms.Label();
            this.cbB_PocSimSelect = new System.Windows.Forms.ComboBox();
            this.label_PocSpkGain = new System.Windows.Forms.Label();
            this.cbB_PocSpkGain = new System.Windows.Forms.ComboBox();
            this.label_PowerMsg = new System.Windows.Forms.Label();
            this.cbB_PowerMsg = new System.Windows.Forms.ComboBox();
            this.cbB_Tdr = new System.Windows.Forms.ComboBox();
            this.label_Tdr = new System.Windows.Forms.Label();
            this.cbB_PttID = new System.Windows.Forms.ComboBox();
            this.label_PttID = new System.Windows.Forms.Label();
            this.cbB_ChBDisType = new System.Windows.Forms.ComboBox();
            this.label_ChBDisType = new System.Windows.Forms.Label();
            this.cbB_CurWorkMode = new System.Windows.Forms.ComboBox();
            this.label_CurWorkMode = new System.Windows.Forms.Label();
            this.cbB_ChBWorkMode = new System.Windows.Forms.ComboBox();
            this.label_ChBWorkMode = new System.Windows.Forms.Label();
            this.cbB_FmRadio = new System.Windows.Forms.ComboBox();
            this.label_FmRadio = new System.Windows.Forms.Label();
            this.cbB_WeatherCH = new System.Windows.Forms.ComboBox();
            this.label_WeatherCH = new System.Windows.Forms.Label();
            this.cbB_Key1Short = new System.Windows.Forms.ComboBox();
            this.label_Key1Short = new System.Windows.Forms.Label();
            this.label_Language = new System.Windows.Forms.Label();
            this.cbB_Language = new System.Windows.Forms.ComboBox();
            this.cbB_AnalogMicGain = new System.Windows.Forms.ComboBox();
            this.cbB_PocPlatformSwitch = new System.Windows.Forms.ComboBox();
            this.label_AnalogMicGain = new System.Windows.Forms.Label();
            this.label_PocPlatformSwitch = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Sql
            // 
            resources.ApplyResources(this.label_Sql, "label_Sql");
            this.label_Sql.Name = "label_Sql";
            // 
            // label_SaveMode
            // 
            resources.ApplyResources(this.label_SaveMode, "label_SaveMode");
            this.label_SaveMode.Name = "label_SaveMode";
            // 
            // label_VoxLevel
            // 
            resources.ApplyResources(this.label_VoxLevel, "label_VoxLevel");
            this.label_VoxLevel.Name = "label_VoxLevel";
            // 
            // label_VoxDlyTime
            // 
            resources.ApplyResources(this.label_VoxDlyTime, "label_VoxDlyTime");
            this.label_VoxDlyTime.Name = "label_VoxDlyTime";
            // 
            // label_Tot
            // 
            resources.ApplyResources(this.label_Tot, "label_Tot");
            this.label_Tot.Name = "label_Tot";
            // 
            // label_Beep
            // 
            resources.ApplyResources(this.label_Beep, "label_Beep");
            this.label_Beep.Name = "label_Beep";
            // 
            // label_SideTone
            // 
            resources.ApplyResources(this.label_SideTone, "label_SideTone");
            this.label_SideTone.Name = "label_SideTone";
            // 
            // label_ScanMode
            // 
            resources.ApplyResources(this.label_ScanMode, "label_ScanMode");
            this.label_ScanMode.Name = "label_ScanMode";
            // 
            // label_PttDlyTime
            // 
            resources.ApplyResources(this.label_PttDlyTime, "label_PttDlyTime");
            this.label_PttDlyTime.Name = "label_PttDlyTime";
            // 
            // label_ChADisType
            // 
            resources.ApplyResources(this.label_ChADisType, "label_ChADisType");
            this.label_ChADisType.Name = "label_ChADisType";
            // 
            // label_AutoLock
            // 
            resources.ApplyResources(this.label_AutoLock, "label_AutoLock");
            this.label_AutoLock.Name = "label_AutoLock";
            // 
            // label_AlarmMode
            // 
            resources.ApplyResources(this.label_AlarmMode, "label_AlarmMode");
            this.label_AlarmMode.Name = "label_AlarmMode";
            // 
            // label_TailClear
            // 
            resources.ApplyResources(this.label_TailClear, "label_TailClear");
            this.label_TailClear.Name = "label_TailClear";
            // 
            // label_RptTailClear
            // 
            resources.ApplyResources(this.label_RptTailClear, "label_RptTailClear");
            this.label_RptTailClear.Name = "label_RptTailClear";
            // 
            // label_RptTailDet
            // 
            resources.ApplyResources(this.label_RptTailDet, "label_RptTailDet");
            this.label_RptTailDet.Name = "label_RptTailDet";
            // 
            // label_Roger
            // 
            resources.ApplyResources(this.label_Roger, "label_Roger");
            this.label_Roger.Name = "label_Roger";
            // 
            // label_ChAWorkMode
            // 
            resources.ApplyResources(this.label_ChAWorkMode, "label_ChAWorkMode");
            this.label_ChAWorkMode.Name = "label_ChAWorkMode";
            // 
            // label_KeyLock
            // 
            resources.ApplyResources(this.label_KeyLock, "label_KeyLock");
            this.label_KeyLock.Name = "label_KeyLock";
            // 
            // label_Tone
            // 
            resources.ApplyResources(this.label_Tone, "label_Tone");
            this.label_Tone.Name = "label_Tone";
            // 
            // label_BacklightTime
            // 
            resources.ApplyResources(this.label_BacklightTime, "label_BacklightTime");
            this.label_BacklightTime.Name = "label_BacklightTime";
            // 
            // label_MenuQuitTime
            // 
            resources.ApplyResources(this.label_MenuQuitTime, "label_MenuQuitTime");
            this.label_MenuQuitTime.Name = "label_MenuQuitTime";
            // 
            // label_Key1Long
            // 
            resources.ApplyResources(this.label_Key1Long, "label_Key1Long");
            this.label_Key1Long.Name = "label_Key1Long";
            // 
            // cbB_Sql
            // 
            resources.ApplyResources(this.cbB_Sql, "cbB_Sql");
            this.cbB_Sql.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Sql.FormattingEnabled = true;
            this.cbB_Sql.Items.AddRange(new object[] {
            resources.GetString("cbB_Sql.Items"),
            resources.GetString("cbB_Sql.Items1"),
            resources.GetString("cbB_Sql.Items2"),
            resources.GetString("cbB_Sql.Items3"),
            resources.GetString("cbB_Sql.Items4"),
            resources.GetString("cbB_Sql.Items5"),
            resources.GetString("cbB_Sql.Items6"),
            resources.GetString("cbB_Sql.Items7"),
            resources.GetString("cbB_Sql.Items8"),
            resources.GetString("cbB_Sql.Items9")});
            this.cbB_Sql.Name = "cbB_Sql";
            // 
            // cbB_Tot
            // 
            resources.ApplyResources(this.cbB_Tot, "cbB_Tot");
            this.cbB_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Tot.FormattingEnabled = true;
            this.cbB_Tot.Items.AddRange(new object[] {
            resources.GetString("cbB_Tot.Items"),
            resources.GetString("cbB_Tot.Items1"),
            resources.GetString("cbB_Tot.Items2"),
            resources.GetString("cbB_Tot.Items3"),
            resources.GetString("cbB_Tot.Items4"),
            resources.GetString("cbB_Tot.Items5"),
            resources.GetString("cbB_Tot.Items6"),
            resources.GetString("cbB_Tot.Items7"),
            resources.GetString("cbB_Tot.Items8")});
            this.cbB_Tot.Name = "cbB_Tot";
            // 
            // cbB_SaveMode
            // 
            resources.ApplyResources(this.cbB_SaveMode, "cbB_SaveMode");
            this.cbB_SaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_SaveMode.FormattingEnabled = true;
            this.cbB_SaveMode.Items.AddRange(new object[] {
            resources.GetString("cbB_SaveMode.Items"),
            resources.GetString("cbB_SaveMode.Items1")});
            this.cbB_SaveMode.Name = "cbB_SaveMode";
            // 
            // cbB_VoxLevel
            // 
            resources.ApplyResources(this.cbB_VoxLevel, "cbB_VoxLevel");
            this.cbB_VoxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VoxLevel.FormattingEnabled = true;
            this.cbB_VoxLevel.Items.AddRange(new object[] {
            resources.GetString("cbB_VoxLevel.Items"),
            resources.GetString("cbB_VoxLevel.Items1"),
            resources.GetString("cbB_VoxLevel.Items2")});
            this.cbB_VoxLevel.Name = "cbB_VoxLevel";
            // 
            // cbB_VoxDlyTime
            // 
            resources.ApplyResources(this.cbB_VoxDlyTime, "cbB_VoxDlyTime");
            this.cbB_VoxDlyTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VoxDlyTime.FormattingEnabled = true;
            this.cbB_VoxDlyTime.Items.AddRange(new object[] {
            resources.GetString("cbB_VoxDlyTime.Items"),
            resources.GetString("cbB_VoxDlyTime.Items1"),
            resources.GetString("cbB_VoxDlyTime.Items2"),
            resources.GetString("cbB_VoxDlyTime.Items3"),
            resources.GetString("cbB_VoxDlyTime.Items4"),
            resources.GetString("cbB_VoxDlyTime.Items5"),
            resources.GetString("cbB_VoxDlyTime.Items6"),
            resources.GetString("cbB_VoxDlyTime.Items7"),
            resources.GetString("cbB_VoxDlyTime.Items8"),
            resources.GetString("cbB_VoxDlyTime.Items9"),
            resources.GetString("cbB_VoxDlyTime.Items10"),
            resources.GetString("cbB_VoxDlyTime.Items11"),
            resources.GetString("cbB_VoxDlyTime.Items12"),
            resources.GetString("cbB_VoxDlyTime.Items13"),
            resources.GetString("cbB_VoxDlyTime.Items14"),
            resources.GetString("cbB_VoxDlyTime.Items15")});
            this.cbB_VoxDlyTime.Name = "cbB_VoxDlyTime";
            // 
            // cbB_Tone
            // 
            resources.ApplyResources(this.cbB_Tone, "cbB_Tone");
            this.cbB_Tone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Tone.FormattingEnabled = true;
            this.cbB_Tone.Items.AddRange(new object[] {
            resources.GetString("cbB_Tone.Items"),
            resources.GetString("cbB_Tone.Items1"),
            resources.GetString("cbB_Tone.Items2"),
            resources.GetString("cbB_Tone.Items3")});
            this.cbB_Tone.Name = "cbB_Tone";
            // 
            // cbB_SideTone
            // 
            resources.ApplyResources(this.cbB_SideTone, "cbB_SideTone");
            this.cbB_SideTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_SideTone.FormattingEnabled = true;
            this.cbB_SideTone.Items.AddRange(new object[] {
            resources.GetString("cbB_SideTone.Items"),
            resources.GetString("cbB_SideTone.Items1"),
            resources.GetString("cbB_SideTone.Items2"),
            resources.GetString("cbB_SideTone.Items3")});
            this.cbB_SideTone.Name = "cbB_SideTone";
            // 
            // cbB_TailClear
            // 
            resources.ApplyResources(this.cbB_TailClear, "cbB_TailClear");
            this.cbB_TailClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_TailClear.FormattingEnabled = true;
            this.cbB_TailClear.Items.AddRange(new object[] {
            resources.GetString("cbB_TailClear.Items"),
            resources.GetString("cbB_TailClear.Items1")});
            this.cbB_TailClear.Name = "cbB_TailClear";
            // 
            // cbB_Beep
            // 
            resources.ApplyResources(this.cbB_Beep, "cbB_Beep");
            this.cbB_Beep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Beep.FormattingEnabled = true;
            this.cbB_Beep.Items.AddRange(new object[] {
            resources.GetString("cbB_Beep.Items"),
            resources.GetString("cbB_Beep.Items1")});
            this.cbB_Beep.Name = "cbB_Beep";
            // 
            // cbB_Roger
            // 
            resources.ApplyResources(this.cbB_Roger, "cbB_Roger");
            this.cbB_Roger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Roger.FormattingEnabled = true;
            this.cbB_Roger.Items.AddRange(new object[] {
            resources.GetString("cbB_Roger.Items"),
            resources.GetString("cbB_Roger.Items1")});
            this.cbB_Roger.Name = "cbB_Roger";
            // 
            // cbB_ScanMode
            // 
            resources.ApplyResources(this.cbB_ScanMode, "cbB_ScanMode");
            this.cbB_ScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ScanMode.FormattingEnabled = true;
            this.cbB_ScanMode.Items.AddRange(new object[] {
            resources.GetString("cbB_ScanMode.Items"),
            resources.GetString("cbB_ScanMode.Items1"),
            resources.GetString("cbB_ScanMode.Items2")});
            this.cbB_ScanMode.Name = "cbB_ScanMode";
            // 
            // cbB_AlarmMode
            // 
            resources.ApplyResources(this.cbB_AlarmMode, "cbB_AlarmMode");
            this.cbB_AlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_AlarmMode.FormattingEnabled = true;
            this.cbB_AlarmMode.Items.AddRange(new object[] {
            resources.GetString("cbB_AlarmMode.Items"),
            resources.GetString("cbB_AlarmMode.Items1"),
            resources.GetString("cbB_AlarmMode.Items2")});
            this.cbB_AlarmMode.Name = "cbB_AlarmMode";
            // 
            // cbB_KeyLock
            // 
            resources.ApplyResources(this.cbB_KeyLock, "cbB_KeyLock");
            this.cbB_KeyLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_KeyLock.FormattingEnabled = true;
            this.cbB_KeyLock.Items.AddRange(new object[] {
            resources.GetString("cbB_KeyLock.Items"),
            resources.GetString("cbB_KeyLock.Items1")});
            this.cbB_KeyLock.Name = "cbB_KeyLock";
            // 
            // cbB_AutoLock
            // 
            resources.ApplyResources(this.cbB_AutoLock, "cbB_AutoLock");
            this.cbB_AutoLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_AutoLock.FormattingEnabled = true;
            this.cbB_AutoLock.Items.AddRange(new object[] {
            resources.GetString("cbB_AutoLock.Items"),
            resources.GetString("cbB_AutoLock.Items1"),
            resources.GetString("cbB_AutoLock.Items2"),
            resources.GetString("cbB_AutoLock.Items3"),
            resources.GetString("cbB_AutoLock.Items4"),
            resources.GetString("cbB_AutoLock.Items5"),
            resources.GetString("cbB_AutoLock.Items6")});
            this.cbB_AutoLock.Name = "cbB_AutoLock";
            // 
            // cbB_MenuQuitTime
            // 
            resources.ApplyResources(this.cbB_MenuQuitTime, "cbB_MenuQuitTime");
            this.cbB_MenuQuitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_MenuQuitTime.FormattingEnabled = true;
            this.cbB_MenuQuitTime.Items.AddRange(new object[] {
            resources.GetString("cbB_MenuQuitTime.Items"),
            resources.GetString("cbB_MenuQuitTime.Items1"),
            resources.GetString("cbB_MenuQuitTime.Items2"),
            resources.GetString("cbB_MenuQuitTime.Items3"),
            resources.GetString("cbB_MenuQuitTime.Items4"),
            resources.GetString("cbB_MenuQuitTime.Items5"),
            resources.GetString("cbB_MenuQuitTime.Items6"),
            resources.GetString("cbB_MenuQuitTime.Items7"),
            resources.GetString("cbB_MenuQuitTime.Items8"),
            resources.GetString("cbB_MenuQuitTime.Items9"),
            resources.GetString("cbB_MenuQuitTime.Items10")});
            this.cbB_MenuQuitTime.Name = "cbB_MenuQuitTime";
            // 
            // cbB_BacklightTime
            // 
            resources.ApplyResources(this.cbB_BacklightTime, "cbB_BacklightTime");
            this.cbB_BacklightTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_BacklightTime.FormattingEnabled = true;
            this.cbB_BacklightTime.Items.AddRange(new object[] {
            resources.GetString("cbB_BacklightTime.Items"),
            resources.GetString("cbB_BacklightTime.Items1"),
            resources.GetString("cbB_BacklightTime.Items2"),
            resources.GetString("cbB_BacklightTime.Items3"),
            resources.GetString("cbB_BacklightTime.Items4")});
            this.cbB_BacklightTime.Name = "cbB_BacklightTime";
            // 
            // cbB_PttDlyTime
            // 
            resources.ApplyResources(this.cbB_PttDlyTime, "cbB_PttDlyTime");
            this.cbB_PttDlyTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PttDlyTime.FormattingEnabled = true;
            this.cbB_PttDlyTime.Items.AddRange(new object[] {
            resources.GetString("cbB_PttDlyTime.Items"),
            resources.GetString("cbB_PttDlyTime.Items1"),
            resources.GetString("cbB_PttDlyTime.Items2"),
            resources.GetString("cbB_PttDlyTime.Items3"),
            resources.GetString("cbB_PttDlyTime.Items4"),
            resources.GetString("cbB_PttDlyTime.Items5"),
            resources.GetString("cbB_PttDlyTime.Items6"),
            resources.GetString("cbB_PttDlyTime.Items7"),
            resources.GetString("cbB_PttDlyTime.Items8"),
            resources.GetString("cbB_PttDlyTime.Items9"),
            resources.GetString("cbB_PttDlyTime.Items10"),
            resources.GetString("cbB_PttDlyTime.Items11"),
            resources.GetString("cbB_PttDlyTime.Items12"),
            resources.GetString("cbB_PttDlyTime.Items13"),
            resources.GetString("cbB_PttDlyTime.Items14"),
            resources.GetString("cbB_PttDlyTime.Items15")});
            this.cbB_PttDlyTime.Name = "cbB_PttDlyTime";
            // 
            // cbB_ChADisType
            // 
            resources.ApplyResources(this.cbB_ChADisType, "cbB_ChADisType");
            this.cbB_ChADisType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ChADisType.FormattingEnabled = true;
            this.cbB_ChADisType.Items.AddRange(new object[] {
            resources.GetString("cbB_ChADisType.Items"),
            resources.GetString("cbB_ChADisType.Items1"),
            resources.GetString("cbB_ChADisType.Items2")});
            this.cbB_ChADisType.Name = "cbB_ChADisType";
            // 
            // cbB_ChAWorkMode
            // 
            resources.ApplyResources(this.cbB_ChAWorkMode, "cbB_ChAWorkMode");
            this.cbB_ChAWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ChAWorkMode.FormattingEnabled = true;
            this.cbB_ChAWorkMode.Items.AddRange(new object[] {
            resources.GetString("cbB_ChAWorkMode.Items"),
            resources.GetString("cbB_ChAWorkMode.Items1")});
            this.cbB_ChAWorkMode.Name = "cbB_ChAWorkMode";
            // 
            // cbB_Key1Long
            // 
            resources.ApplyResources(this.cbB_Key1Long, "cbB_Key1Long");
            this.cbB_Key1Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Key1Long.FormattingEnabled = true;
            this.cbB_Key1Long.Items.AddRange(new object[] {
            resources.GetString("cbB_Key1Long.Items"),
            resources.GetString("cbB_Key1Long.Items1"),
            resources.GetString("cbB_Key1Long.Items2"),
            resources.GetString("cbB_Key1Long.Items3"),
            resources.GetString("cbB_Key1Long.Items4")});
            this.cbB_Key1Long.Name = "cbB_Key1Long";
            // 
            // cbB_RptTailClear
            // 
            resources.ApplyResources(this.cbB_RptTailClear, "cbB_RptTailClear");
            this.cbB_RptTailClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_RptTailClear.FormattingEnabled = true;
            this.cbB_RptTailClear.Items.AddRange(new object[] {
            resources.GetString("cbB_RptTailClear.Items"),
            resources.GetString("cbB_RptTailClear.Items1"),
            resources.GetString("cbB_RptTailClear.Items2"),
            resources.GetString("cbB_RptTailClear.Items3"),
            resources.GetString("cbB_RptTailClear.Items4"),
            resources.GetString("cbB_RptTailClear.Items5"),
            resources.GetString("cbB_RptTailClear.Items6"),
            resources.GetString("cbB_RptTailClear.Items7"),
            resources.GetString("cbB_RptTailClear.Items8"),
            resources.GetString("cbB_RptTailClear.Items9"),
            resources.GetString("cbB_RptTailClear.Items10")});
            this.cbB_RptTailClear.Name = "cbB_RptTailClear";
            // 
            // cbB_RptTailDet
            // 
            resources.ApplyResources(this.cbB_RptTailDet, "cbB_RptTailDet");
            this.cbB_RptTailDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_RptTailDet.FormattingEnabled = true;
            this.cbB_RptTailDet.Items.AddRange(new object[] {
            resources.GetString("cbB_RptTailDet.Items"),
            resources.GetString("cbB_RptTailDet.Items1"),
            resources.GetString("cbB_RptTailDet.Items2"),
            resources.GetString("cbB_RptTailDet.Items3"),
            resources.GetString("cbB_RptTailDet.Items4"),
            resources.GetString("cbB_RptTailDet.Items5"),
            resources.GetString("cbB_RptTailDet.Items6"),
            resources.GetString("cbB_RptTailDet.Items7"),
            resources.GetString("cbB_RptTailDet.Items8"),
            resources.GetString("cbB_RptTailDet.Items9"),
            resources.GetString("cbB_RptTailDet.Items10")});
            this.cbB_RptTailDet.Name = "cbB_RptTailDet";
            // 
            // label_Vox
            // 
            resources.ApplyResources(this.label_Vox, "label_Vox");
            this.label_Vox.Name = "label_Vox";
            // 
            // cbB_Vox
            // 
            resources.ApplyResources(this.cbB_Vox, "cbB_Vox");
            this.cbB_Vox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Vox.FormattingEnabled = true;
            this.cbB_Vox.Items.AddRange(new object[] {
            resources.GetString("cbB_Vox.Items"),
            resources.GetString("cbB_Vox.Items1")});
            this.cbB_Vox.Name = "cbB_Vox";
            // 
            // label_TotAlarm
            // 
            resources.ApplyResources(this.label_TotAlarm, "label_TotAlarm");
            this.label_TotAlarm.Name = "label_TotAlarm";
            // 
            // cbB_TotAlarm
            // 
            resources.ApplyResources(this.cbB_TotAlarm, "cbB_TotAlarm");
            this.cbB_TotAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_TotAlarm.FormattingEnabled = true;
            this.cbB_TotAlarm.Items.AddRange(new object[] {
            resources.GetString("cbB_TotAlarm.Items"),
            resources.GetString("cbB_TotAlarm.Items1"),
            resources.GetString("cbB_TotAlarm.Items2"),
            resources.GetString("cbB_TotAlarm.Items3"),
            resources.GetString("cbB_TotAlarm.Items4"),
            resources.GetString("cbB_TotAlarm.Items5"),
            resources.GetString("cbB_TotAlarm.Items6"),
            resources.GetString("cbB_TotAlarm.Items7"),
            resources.GetString("cbB_TotAlarm.Items8"),
            resources.GetString("cbB_TotAlarm.Items9"),
            resources.GetString("cbB_TotAlarm.Items10")});
            this.cbB_TotAlarm.Name = "cbB_TotAlarm";
            // 
            // label_Voice
            // 
            resources.ApplyResources(this.label_Voice, "label_Voice");
            this.label_Voice.Name = "label_Voice";
            // 
            // cbB_Voice
            // 
            resources.ApplyResources(this.cbB_Voice, "cbB_Voice");
            this.cbB_Voice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Voice.FormattingEnabled = true;
            this.cbB_Voice.Items.AddRange(new object[] {
            resources.GetString("cbB_Voice.Items"),
            resources.GetString("cbB_Voice.Items1")});
            this.cbB_Voice.Name = "cbB_Voice";
            // 
            // label_AlarmModeTone
            // 
            resources.ApplyResources(this.label_AlarmModeTone, "label_AlarmModeTone");
            this.label_AlarmModeTone.Name = "label_AlarmModeTone";
            // 
            // cbB_AlarmModeTone
            // 
            resources.ApplyResources(this.cbB_AlarmModeTone, "cbB_AlarmModeTone");
            this.cbB_AlarmModeTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_AlarmModeTone.FormattingEnabled = true;
            this.cbB_AlarmModeTone.Items.AddRange(new object[] {
            resources.GetString("cbB_AlarmModeTone.Items"),
            resources.GetString("cbB_AlarmModeTone.Items1")});
            this.cbB_AlarmModeTone.Name = "cbB_AlarmModeTone";
            // 
            // label_PriorRx
            // 
            resources.ApplyResources(this.label_PriorRx, "label_PriorRx");
            this.label_PriorRx.Name = "label_PriorRx";
            // 
            // cbB_DualStandby
            // 
            resources.ApplyResources(this.cbB_DualStandby, "cbB_DualStandby");
            this.cbB_DualStandby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_DualStandby.FormattingEnabled = true;
            this.cbB_DualStandby.Items.AddRange(new object[] {
            resources.GetString("cbB_DualStandby.Items"),
            resources.GetString("cbB_DualStandby.Items1"),
            resources.GetString("cbB_DualStandby.Items2")});
            this.cbB_DualStandby.Name = "cbB_DualStandby";
            // 
            // label_DualStandby
            // 
            resources.ApplyResources(this.label_DualStandby, "label_DualStandby");
            this.label_DualStandby.Name = "label_DualStandby";
            // 
            // cbB_PriorRx
            // 
            resources.ApplyResources(this.cbB_PriorRx, "cbB_PriorRx");
            this.cbB_PriorRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PriorRx.FormattingEnabled = true;
            this.cbB_PriorRx.Items.AddRange(new object[] {
            resources.GetString("cbB_PriorRx.Items"),
            resources.GetString("cbB_PriorRx.Items1")});
            this.cbB_PriorRx.Name = "cbB_PriorRx";
            // 
            // label_TransferMode
            // 
            resources.ApplyResources(this.label_TransferMode, "label_TransferMode");
            this.label_TransferMode.Name = "label_TransferMode";
            // 
            // cbB_TransferMode
            // 
            resources.ApplyResources(this.cbB_TransferMode, "cbB_TransferMode");
            this.cbB_TransferMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_TransferMode.FormattingEnabled = true;
            this.cbB_TransferMode.Items.AddRange(new object[] {
            resources.GetString("cbB_TransferMode.Items"),
            resources.GetString("cbB_TransferMode.Items1")});
            this.cbB_TransferMode.Name = "cbB_TransferMode";
            // 
            // label_EarTx
            // 
            resources.ApplyResources(this.label_EarTx, "label_EarTx");
            this.label_EarTx.Name = "label_EarTx";
            // 
            // cbB_EarTx
            // 
            resources.ApplyResources(this.cbB_EarTx, "cbB_EarTx");
            this.cbB_EarTx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_EarTx.FormattingEnabled = true;
            this.cbB_EarTx.Items.AddRange(new object[] {
            resources.GetString("cbB_EarTx.Items"),
            resources.GetString("cbB_EarTx.Items1"),
            resources.GetString("cbB_EarTx.Items2")});
            this.cbB_EarTx.Name = "cbB_EarTx";
            // 
            // label_PocSaveMode
            // 
            resources.ApplyResources(this.label_PocSaveMode, "label_PocSaveMode");
            this.label_PocSaveMode.Name = "label_PocSaveMode";
            // 
            // cbB_PocSaveMode
            // 
            resources.ApplyResources(this.cbB_PocSaveMode, "cbB_PocSaveMode");
            this.cbB_PocSaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PocSaveMode.FormattingEnabled = true;
            this.cbB_PocSaveMode.Items.AddRange(new object[] {
            resources.GetString("cbB_PocSaveMode.Items"),
            resources.GetString("cbB_PocSaveMode.Items1")});
            this.cbB_PocSaveMode.Name = "cbB_PocSaveMode";
            // 
            // label_PocTimeZone
            // 
            resources.ApplyResources(this.label_PocTimeZone, "label_PocTimeZone");
            this.label_PocTimeZone.Name = "label_PocTimeZone";
            // 
            // cbB_PocTimeZone
            // 
            resources.ApplyResources(this.cbB_PocTimeZone, "cbB_PocTimeZone");
            this.cbB_PocTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PocTimeZone.FormattingEnabled = true;
            this.cbB_PocTimeZone.Items.AddRange(new object[] {
            resources.GetString("cbB_PocTimeZone.Items"),
            resources.GetString("cbB_PocTimeZone.Items1"),
            resources.GetString("cbB_PocTimeZone.Items2"),
            resources.GetString("cbB_PocTimeZone.Items3"),
            resources.GetString("cbB_PocTimeZone.Items4"),
            resources.GetString("cbB_PocTimeZone.Items5"),
            resources.GetString("cbB_PocTimeZone.Items6"),
            resources.GetString("cbB_PocTimeZone.Items7"),
            resources.GetString("cbB_PocTimeZone.Items8"),
            resources.GetString("cbB_PocTimeZone.Items9"),
            resources.GetString("cbB_PocTimeZone.Items10"),
            resources.GetString("cbB_PocTimeZone.Items11"),
            resources.GetString("cbB_PocTimeZone.Items12"),
            resources.GetString("cbB_PocTimeZone.Items13"),
            resources.GetString("cbB_PocTimeZone.Items14"),
            resources.GetString("cbB_PocTimeZone.Items15"),
            resources.GetString("cbB_PocTimeZone.Items16"),
            resources.GetString("cbB_PocTimeZone.Items17"),
            resources.GetString("cbB_PocTimeZone.Items18"),
            resources.GetString("cbB_PocTimeZone.Items19"),
            resources.GetString("cbB_PocTimeZone.Items20"),
            resources.GetString("cbB_PocTimeZone.Items21"),
            resources.GetString("cbB_PocTimeZone.Items22"),
            resources.GetString("cbB_PocTimeZone.Items23"),
            resources.GetString("cbB_PocTimeZone.Items24")});
            this.cbB_PocTimeZone.Name = "cbB_PocTimeZone";
            // 
            // label_PocSimSelect
            // 
            resources.ApplyResources(this.label_PocSimSelect, "label_PocSimSelect");
            this.label_PocSimSelect.Name = "label_PocSimSelect";
            // 
            // cbB_PocSimSelect
            // 
            resources.ApplyResources(this.cbB_PocSimSelect, "cbB_PocSimSelect");
            this.cbB_PocSimSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PocSimSelect.FormattingEnabled = true;
            this.cbB_PocSimSelect.Items.AddRange(new object[] {
            resources.GetString("cbB_PocSimSelect.Items"),
            resources.GetString("cbB_PocSimSelect.Items1"),
            resources.GetString("cbB_PocSimSelect.Items2"),
            resources.GetString("cbB_PocSimSelect.Items3")});
            this.cbB_PocSimSelect.Name = "cbB_PocSimSelect";
            // 
            // label_PocSpkGain
            // 
            resources.ApplyResources(this.label_PocSpkGain, "label_PocSpkGain");
            this.label_PocSpkGain.Name = "label_PocSpkGain";
            // 
            // cbB_PocSpkGain
            // 
            resources.ApplyResources(this.cbB_PocSpkGain, "cbB_PocSpkGain");
            this.cbB_PocSpkGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PocSpkGain.FormattingEnabled = true;
            this.cbB_PocSpkGain.Items.AddRange(new object[] {
            resources.GetString("cbB_PocSpkGain.Items"),
            resources.GetString("cbB_PocSpkGain.Items1"),
            resources.GetString("cbB_PocSpkGain.Items2"),
            resources.GetString("cbB_PocSpkGain.Items3"),
            resources.GetString("cbB_PocSpkGain.Items4"),
            resources.GetString("cbB_PocSpkGain.Items5"),
            resources.GetString("cbB_PocSpkGain.Items6"),
            resources.GetString("cbB_PocSpkGain.Items7"),
            resources.GetString("cbB_PocSpkGain.Items8"),
            resources.GetString("cbB_PocSpkGain.Items9"),
            resources.GetString("cbB_PocSpkGain.Items10")});
            this.cbB_PocSpkGain.Name = "cbB_PocSpkGain";
            // 
            // label_PowerMsg
            // 
            resources.ApplyResources(this.label_PowerMsg, "label_PowerMsg");
            this.label_PowerMsg.Name = "label_PowerMsg";
            // 
            // cbB_PowerMsg
            // 
            resources.ApplyResources(this.cbB_PowerMsg, "cbB_PowerMsg");
            this.cbB_PowerMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PowerMsg.FormattingEnabled = true;
            this.cbB_PowerMsg.Items.AddRange(new object[] {
            resources.GetString("cbB_PowerMsg.Items"),
            resources.GetString("cbB_PowerMsg.Items1")});
            this.cbB_PowerMsg.Name = "cbB_PowerMsg";
            // 
            // cbB_Tdr
            // 
            resources.ApplyResources(this.cbB_Tdr, "cbB_Tdr");
            this.cbB_Tdr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Tdr.FormattingEnabled = true;
            this.cbB_Tdr.Items.AddRange(new object[] {
            resources.GetString("cbB_Tdr.Items"),
            resources.GetString("cbB_Tdr.Items1")});
            this.cbB_Tdr.Name = "cbB_Tdr";
            // 
            // label_Tdr
            // 
            resources.ApplyResources(this.label_Tdr, "label_Tdr");
            this.label_Tdr.Name = "label_Tdr";
            // 
            // cbB_PttID
            // 
            resources.ApplyResources(this.cbB_PttID, "cbB_PttID");
            this.cbB_PttID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PttID.FormattingEnabled = true;
            this.cbB_PttID.Items.AddRange(new object[] {
            resources.GetString("cbB_PttID.Items"),
            resources.GetString("cbB_PttID.Items1"),
            resources.GetString("cbB_PttID.Items2"),
            resources.GetString("cbB_PttID.Items3")});
            this.cbB_PttID.Name = "cbB_PttID";
            // 
            // label_PttID
            // 
            resources.ApplyResources(this.label_PttID, "label_PttID");
            this.label_PttID.Name = "label_PttID";
            // 
            // cbB_ChBDisType
            // 
            resources.ApplyResources(this.cbB_ChBDisType, "cbB_ChBDisType");
            this.cbB_ChBDisType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ChBDisType.FormattingEnabled = true;
            this.cbB_ChBDisType.Items.AddRange(new object[] {
            resources.GetString("cbB_ChBDisType.Items"),
            resources.GetString("cbB_ChBDisType.Items1"),
            resources.GetString("cbB_ChBDisType.Items2")});
            this.cbB_ChBDisType.Name = "cbB_ChBDisType";
            // 
            // label_ChBDisType
            // 
            resources.ApplyResources(this.label_ChBDisType, "label_ChBDisType");
            this.label_ChBDisType.Name = "label_ChBDisType";
            // 
            // cbB_CurWorkMode
            // 
            resources.ApplyResources(this.cbB_CurWorkMode, "cbB_CurWorkMode");
            this.cbB_CurWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_CurWorkMode.FormattingEnabled = true;
            this.cbB_CurWorkMode.Items.AddRange(new object[] {
            resources.GetString("cbB_CurWorkMode.Items"),
            resources.GetString("cbB_CurWorkMode.Items1")});
            this.cbB_CurWorkMode.Name = "cbB_CurWorkMode";
            // 
            // label_CurWorkMode
            // 
            resources.ApplyResources(this.label_CurWorkMode, "label_CurWorkMode");
            this.label_CurWorkMode.Name = "label_CurWorkMode";
            // 
            // cbB_ChBWorkMode
            // 
            resources.ApplyResources(this.cbB_ChBWorkMode, "cbB_ChBWorkMode");
            this.cbB_ChBWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_ChBWorkMode.FormattingEnabled = true;
            this.cbB_ChBWorkMode.Items.AddRange(new object[] {
            resources.GetString("cbB_ChBWorkMode.Items"),
            resources.GetString("cbB_ChBWorkMode.Items1")});
            this.cbB_ChBWorkMode.Name = "cbB_ChBWorkMode";
            // 
            // label_ChBWorkMode
            // 
            resources.ApplyResources(this.label_ChBWorkMode, "label_ChBWorkMode");
            this.label_ChBWorkMode.Name = "label_ChBWorkMode";
            // 
            // cbB_FmRadio
            // 
            resources.ApplyResources(this.cbB_FmRadio, "cbB_FmRadio");
            this.cbB_FmRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_FmRadio.FormattingEnabled = true;
            this.cbB_FmRadio.Items.AddRange(new object[] {
            resources.GetString("cbB_FmRadio.Items"),
            resources.GetString("cbB_FmRadio.Items1")});
            this.cbB_FmRadio.Name = "cbB_FmRadio";
            // 
            // label_FmRadio
            // 
            resources.ApplyResources(this.label_FmRadio, "label_FmRadio");
            this.label_FmRadio.Name = "label_FmRadio";
            // 
            // cbB_WeatherCH
            // 
            resources.ApplyResources(this.cbB_WeatherCH, "cbB_WeatherCH");
            this.cbB_WeatherCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_WeatherCH.FormattingEnabled = true;
            this.cbB_WeatherCH.Items.AddRange(new object[] {
            resources.GetString("cbB_WeatherCH.Items"),
            resources.GetString("cbB_WeatherCH.Items1"),
            resources.GetString("cbB_WeatherCH.Items2"),
            resources.GetString("cbB_WeatherCH.Items3"),
            resources.GetString("cbB_WeatherCH.Items4"),
            resources.GetString("cbB_WeatherCH.Items5"),
            resources.GetString("cbB_WeatherCH.Items6"),
            resources.GetString("cbB_WeatherCH.Items7"),
            resources.GetString("cbB_WeatherCH.Items8"),
            resources.GetString("cbB_WeatherCH.Items9")});
            this.cbB_WeatherCH.Name = "cbB_WeatherCH";
            // 
            // label_WeatherCH
            // 
            resources.ApplyResources(this.label_WeatherCH, "label_WeatherCH");
            this.label_WeatherCH.Name = "label_WeatherCH";
            // 
            // cbB_Key1Short
            // 
            resources.ApplyResources(this.cbB_Key1Short, "cbB_Key1Short");
            this.cbB_Key1Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Key1Short.FormattingEnabled = true;
            this.cbB_Key1Short.Items.AddRange(new object[] {
            resources.GetString("cbB_Key1Short.Items"),
            resources.GetString("cbB_Key1Short.Items1"),
            resources.GetString("cbB_Key1Short.Items2"),
            resources.GetString("cbB_Key1Short.Items3"),
            resources.GetString("cbB_Key1Short.Items4")});
            this.cbB_Key1Short.Name = "cbB_Key1Short";
            // 
            // label_Key1Short
            // 
            resources.ApplyResources(this.label_Key1Short, "label_Key1Short");
            this.label_Key1Short.Name = "label_Key1Short";
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.Name = "label_Language";
            // 
            // cbB_Language
            // 
            resources.ApplyResources(this.cbB_Language, "cbB_Language");
            this.cbB_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Language.FormattingEnabled = true;
            this.cbB_Language.Items.AddRange(new object[] {
            resources.GetString("cbB_Language.Items"),
            resources.GetString("cbB_Language.Items1")});
            this.cbB_Language.Name = "cbB_Language";
            // 
            // cbB_AnalogMicGain
            // 
            resources.ApplyResources(this.cbB_AnalogMicGain, "cbB_AnalogMicGain");
            this.cbB_AnalogMicGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_AnalogMicGain.FormattingEnabled = true;
            this.cbB_AnalogMicGain.Items.AddRange(new object[] {
            resources.GetString("cbB_AnalogMicGain.Items"),
            resources.GetString("cbB_AnalogMicGain.Items1"),
            resources.GetString("cbB_AnalogMicGain.Items2")});
            this.cbB_AnalogMicGain.Name = "cbB_AnalogMicGain";
            // 
            // cbB_PocPlatformSwitch
            // 
            resources.ApplyResources(this.cbB_PocPlatformSwitch, "cbB_PocPlatformSwitch");
            this.cbB_PocPlatformSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PocPlatformSwitch.FormattingEnabled = true;
            this.cbB_PocPlatformSwitch.Items.AddRange(new object[] {
            resources.GetString("cbB_PocPlatformSwitch.Items"),
            resources.GetString("cbB_PocPlatformSwitch.Items1"),
            resources.GetString("cbB_PocPlatformSwitch.Items2")});
            this.cbB_PocPlatformSwitch.Name = "cbB_PocPlatformSwitch";
            // 
            // label_AnalogMicGain
            // 
            resources.ApplyResources(this.label_AnalogMicGain, "label_AnalogMicGain");
            this.label_AnalogMicGain.Name = "label_AnalogMicGain";
            // 
            // label_PocPlatformSwitch
            // 
            resources.ApplyResources(this.label_PocPlatformSwitch, "label_PocPlatformSwitch");
            this.label_PocPlatformSwitch.Name = "label_PocPlatformSwitch";
            // 
            // FormFunction
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbB_AnalogMicGain);
            this.Controls.Add(this.cbB_PocPlatformSwitch);
            this.Controls.Add(this.label_AnalogMicGain);
            this.Controls.Add(this.label_PocPlatformSwitch);
            this.Controls.Add(this.cbB_Key1Short);
            this.Controls.Add(this.label_Key1Short);
            this.Controls.Add(this.cbB_WeatherCH);
            this.Controls.Add(this.label_WeatherCH);
            this.Controls.Add(this.cbB_FmRadio);
            this.Controls.Add(this.label_FmRadio);
            this.Controls.Add(this.cbB_ChBWorkMode);
            this.Controls.Add(this.label_ChBWorkMode);
            this.Controls.Add(this.cbB_CurWorkMode);
            this.Controls.Add(this.label_CurWorkMode);
            this.Controls.Add(this.cbB_ChBDisType);
            this.Controls.Add(this.label_ChBDisType);
            this.Controls.Add(this.cbB_PttID);
            this.Controls.Add(this.label_PttID);
            this.Controls.Add(this.cbB_Tdr);
            this.Controls.Add(this.label_Tdr);
            this.Controls.Add(this.cbB_PocSpkGain);
            this.Controls.Add(this.cbB_PocSimSelect);
            this.Controls.Add(this.cbB_PocTimeZone);
            this.Controls.Add(this.cbB_PocSaveMode);
            this.Controls.Add(this.cbB_EarTx);
            this.Controls.Add(this.cbB_TransferMode);
            this.Controls.Add(this.cbB_DualStandby);
            this.Controls.Add(this.cbB_Vox);
            this.Controls.Add(this.cbB_PowerMsg);
            this.Controls.Add(this.cbB_PriorRx);
            this.Controls.Add(this.cbB_AlarmModeTone);
            this.Controls.Add(this.cbB_RptTailDet);
            this.Controls.Add(this.cbB_RptTailClear);
            this.Controls.Add(this.cbB_Key1Long);
            this.Controls.Add(this.cbB_ChAWorkMode);
            this.Controls.Add(this.cbB_ChADisType);
            this.Controls.Add(this.cbB_MenuQuitTime);
            this.Controls.Add(this.cbB_KeyLock);
            this.Controls.Add(this.cbB_AlarmMode);
            this.Controls.Add(this.cbB_Roger);
            this.Controls.Add(this.cbB_TailClear);
            this.Controls.Add(this.cbB_Tone);
            this.Controls.Add(this.cbB_Language);
            this.Controls.Add(this.cbB_Voice);
            this.Controls.Add(this.cbB_TotAlarm);
            this.Controls.Add(this.cbB_PttDlyTime);
            this.Controls.Add(this.cbB_BacklightTime);
            this.Controls.Add(this.cbB_AutoLock);
            this.Controls.Add(this.cbB_ScanMode);
            this.Controls.Add(this.cbB_Beep);
            this.Controls.Add(this.cbB_SideTone);
            this.Controls.Add(this.cbB_VoxDlyTime);
            this.Controls.Add(this.cbB_VoxLevel);
            this.Controls.Add(this.cbB_SaveMode);
            this.Controls.Add(this.cbB_Tot);
            this.Controls.Add(this.cbB_Sql);
            this.Controls.Add(this.label_PowerMsg);
            this.Controls.Add(this.label_PocSpkGain);
            this.Controls.Add(this.label_PocSimSelect);
            this.Controls.Add(this.label_PocTimeZone);
            this.Controls.Add(this.label_PocSaveMode);
            this.Controls.Add(this.label_EarTx);
            this.Controls.Add(this.label_TransferMode);
            this.Controls.Add(this.label_DualStandby);
            this.Controls.Add(this.label_PriorRx);
            this.Controls.Add(this.label_AlarmModeTone);
            this.Controls.Add(this.label_Language);
            this.Controls.Add(this.label_Voice);
            this.Controls.Add(this.label_TotAlarm);
            this.Controls.Add(this.label_Vox);
            this.Controls.Add(this.label_Key1Long);
            this.Controls.Add(this.label_MenuQuitTime);
            this.Controls.Add(this.label_BacklightTime);
            this.Controls.Add(this.label_Tone);
            this.Controls.Add(this.label_KeyLock);
            this.Controls.Add(this.label_ChAWorkMode);
            this.Controls.Add(this.label_Roger);
            this.Controls.Add(this.label_RptTailDet);
            this.Controls.Add(this.label_RptTailClear);
            this.Controls.Add(this.label_TailClear);
            this.Controls.Add(this.label_AlarmMode);
            this.Controls.Add(this.label_AutoLock);
            this.Controls.Add(this.label_ChADisType);
            this.Controls.Add(this.label_PttDlyTime);
            this.Controls.Add(this.label_ScanMode);
            this.Controls.Add(this.label_SideTone);
            this.Controls.Add(this.label_Beep);
            this.Controls.Add(this.label_Tot);
            this.Controls.Add(this.label_VoxDlyTime);
            this.Controls.Add(this.label_VoxLevel);
            this.Controls.Add(this.label_SaveMode);
            this.Controls.Add(this.label_Sql);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFunction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFunction_FormClosing);
            this.Load += new System.EventHandler(this.FormFunction_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
