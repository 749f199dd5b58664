namespace DRAVERIX
{
    partial class FormVFOMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVFOMode));
            this.label_VfoA_RxFreq = new System.Windows.Forms.Label();
            this.cbB_VfoA_Encrypt = new System.Windows.Forms.ComboBox();
            this.label_VfoA_Encrypt = new System.Windows.Forms.Label();
            this.tB_VfoA_Offset = new System.Windows.Forms.TextBox();
            this.cbB_VfoA_Dir = new System.Windows.Forms.ComboBox();
            this.cbB_VfoA_Step = new System.Windows.Forms.ComboBox();
            this.cbB_VfoA_BandWide = new System.Windows.Forms.ComboBox();
            this.label_VfoA_Offset = new System.Windows.Forms.Label();
            this.label_VfoA_Dir = new System.Windows.Forms.Label();
            this.label_VfoA_Step = new System.Windows.Forms.Label();
            this.label_VfoA_BandWide = new System.Windows.Forms.Label();
            this.cbB_VfoA_BusyLockout = new System.Windows.Forms.ComboBox();
            this.label_VfoA_BusyLockout = new System.Windows.Forms.Label();
            this.tB_VfoA_RxFreq = new System.Windows.Forms.TextBox();
            this.cbB_VfoA_SignalGroup = new System.Windows.Forms.ComboBox();
            this.cbB_VfoA_TxPower = new System.Windows.Forms.ComboBox();
            this.cbB_VfoA_TxCtsDcs = new System.Windows.Forms.ComboBox();
            this.cbB_VfoA_RxCtsDcs = new System.Windows.Forms.ComboBox();
            this.label_VfoA_SignalGroup = new System.Windows.Forms.Label();
            this.label_VfoA_TxPower = new System.Windows.Forms.Label();
            this.label_VfoA_TxCtsDcs = new System.Windows.Forms.Label();
            this.label_VfoA_RxCtsDcs = new System.Windows.Forms.Label();
            this.gB_VfoA = new System.Windows.Forms.GroupBox();
            this.gB_VfoB = new System.Windows.Forms.GroupBox();
            this.cbB_VfoB_Encrypt = new System.Windows.Forms.ComboBox();
            this.tB_VfoB_RxFreq = new System.Windows.Forms.TextBox();
            this.label_VfoB_RxFreq = new System.Windows.Forms.Label();
            this.label_VfoB_Encrypt = new System.Windows.Forms.Label();
            this.cbB_VfoB_RxCtsDcs = new System.Windows.Forms.ComboBox();
            this.label_VfoB_RxCtsDcs = new System.Windows.Forms.Label();
            this.label_VfoB_TxCtsDcs = new System.Windows.Forms.Label();
            this.cbB_VfoB_TxCtsDcs = new System.Windows.Forms.ComboBox();
            this.tB_VfoB_Offset = new System.Windows.Forms.TextBox();
            this.label_VfoB_Offset = new System.Windows.Forms.Label();
            this.cbB_VfoB_BusyLockout = new System.Windows.Forms.ComboBox();
            this.cbB_VfoB_Dir = new System.Windows.Forms.ComboBox();
            this.label_VfoB_BusyLockout = new System.Windows.Forms.Label();
            this.label_VfoB_Dir = new System.Windows.Forms.Label();
            this.cbB_VfoB_Step = new System.Windows.Forms.ComboBox();
            this.cbB_VfoB_SignalGroup = new System.Windows.Forms.ComboBox();
            this.cbB_VfoB_BandWide = new System.Windows.Forms.ComboBox();
            this.label_VfoB_Step = new System.Windows.Forms.Label();
            this.label_VfoB_SignalGroup = new System.Windows.Forms.Label();
            this.cbB_VfoB_TxPower = new System.Windows.Forms.ComboBox();
            this.label_VfoB_TxPower = new System.Windows.Forms.Label();
            this.label_VfoB_BandWide = new System.Windows.Forms.Label();
            this.gB_VfoA.SuspendLayout();
            this.gB_VfoB.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_VfoA_RxFreq
            // 
            resources.ApplyResources(this.label_VfoA_RxFreq, "label_VfoA_RxFreq");
            this.label_VfoA_RxFreq.Name = "label_VfoA_RxFreq";
            // 
            // cbB_VfoA_Encrypt
            // 
            resources.ApplyResources(this.cbB_VfoA_Encrypt, "cbB_VfoA_Encrypt");
            this.cbB_VfoA_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoA_Encrypt.FormattingEnabled = true;
            this.cbB_VfoA_Encrypt.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoA_Encrypt.Items"),
            resources.GetString("cbB_VfoA_Encrypt.Items1")});
            this.cbB_VfoA_Encrypt.Name = "cbB_VfoA_Encrypt";
            // 
            // label_VfoA_Encrypt
            // 
            resources.ApplyResources(this.label_VfoA_Encrypt, "label_VfoA_Encrypt");
            this.label_VfoA_Encrypt.Name = "label_VfoA_Encrypt";
            // 
            // tB_VfoA_Offset
            // 
            resources.ApplyResources(this.tB_VfoA_Offset, "tB_VfoA_Offset");
            this.tB_VfoA_Offset.Name = "tB_VfoA_Offset";
            this.tB_VfoA_Offset.Enter += new System.EventHandler(this.tB_VFO_Offset_Enter);
            this.tB_VfoA_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_Offset_KeyPress);
            this.tB_VfoA_Offset.Leave += new System.EventHandler(this.tB_VFO_Offset_Leave);
            // 
            // cbB_VfoA_Dir
            // 
            resources.ApplyResources(this.cbB_VfoA_Dir, "cbB_VfoA_Dir");
            this.cbB_VfoA_Dir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoA_Dir.FormattingEnabled = true;
            this.cbB_VfoA_Dir.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoA_Dir.Items"),
            resources.GetString("cbB_VfoA_Dir.Items1"),
            resources.GetString("cbB_VfoA_Dir.Items2")});
            this.cbB_VfoA_Dir.Name = "cbB_VfoA_Dir";
            // 
            // cbB_VfoA_Step
            // 
            resources.ApplyResources(this.cbB_VfoA_Step, "cbB_VfoA_Step");
            this.cbB_VfoA_Step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoA_Step.FormattingEnabled = true;
            this.cbB_VfoA_Step.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoA_Step.Items"),
            resources.GetString("cbB_VfoA_Step.Items1"),
            resources.GetString("cbB_VfoA_Step.Items2"),
            resources.GetString("cbB_VfoA_Step.Items3"),
            resources.GetString("cbB_VfoA_Step.Items4"),
            resources.GetString("cbB_VfoA_Step.Items5"),
            resources.GetString("cbB_VfoA_Step.Items6"),
            resources.GetString("cbB_VfoA_Step.Items7")});
            this.cbB_VfoA_Step.Name = "cbB_VfoA_Step";
            // 
            // cbB_VfoA_BandWide
            // 
            resources.ApplyResources(this.cbB_VfoA_BandWide, "cbB_VfoA_BandWide");
            this.cbB_VfoA_BandWide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoA_BandWide.FormattingEnabled = true;
            this.cbB_VfoA_BandWide.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoA_BandWide.Items"),
            resources.GetString("cbB_VfoA_BandWide.Items1")});
            this.cbB_VfoA_BandWide.Name = "cbB_VfoA_BandWide";
            // 
            // label_VfoA_Offset
            // 
            resources.ApplyResources(this.label_VfoA_Offset, "label_VfoA_Offset");
            this.label_VfoA_Offset.Name = "label_VfoA_Offset";
            // 
            // label_VfoA_Dir
            // 
            resources.ApplyResources(this.label_VfoA_Dir, "label_VfoA_Dir");
            this.label_VfoA_Dir.Name = "label_VfoA_Dir";
            // 
            // label_VfoA_Step
            // 
            resources.ApplyResources(this.label_VfoA_Step, "label_VfoA_Step");
            this.label_VfoA_Step.Name = "label_VfoA_Step";
            // 
            // label_VfoA_BandWide
            // 
            resources.ApplyResources(this.label_VfoA_BandWide, "label_VfoA_BandWide");
            this.label_VfoA_BandWide.Name = "label_VfoA_BandWide";
            // 
            // cbB_VfoA_BusyLockout
            // 
            resources.ApplyResources(this.cbB_VfoA_BusyLockout, "cbB_VfoA_BusyLockout");
            this.cbB_VfoA_BusyLockout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoA_BusyLockout.FormattingEnabled = true;
            this.cbB_VfoA_BusyLockout.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoA_BusyLockout.Items"),
            resources.GetString("cbB_VfoA_BusyLockout.Items1")});
            this.cbB_VfoA_BusyLockout.Name = "cbB_VfoA_BusyLockout";
            // 
            // label_VfoA_BusyLockout
            // 
            resources.ApplyResources(this.label_VfoA_BusyLockout, "label_VfoA_BusyLockout");
            this.label_VfoA_BusyLockout.Name = "label_VfoA_BusyLockout";
            // 
            // tB_VfoA_RxFreq
            // 
            resources.ApplyResources(this.tB_VfoA_RxFreq, "tB_VfoA_RxFreq");
            this.tB_VfoA_RxFreq.Name = "tB_VfoA_RxFreq";
            this.tB_VfoA_RxFreq.Enter += new System.EventHandler(this.tB_VFO_RxFreq_Enter);
            this.tB_VfoA_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_RxFreq_KeyPress);
            this.tB_VfoA_RxFreq.Leave += new System.EventHandler(this.tB_VFO_RxFreq_Leave);
            // 
            // cbB_VfoA_SignalGroup
            // 
            resources.ApplyResources(this.cbB_VfoA_SignalGroup, "cbB_VfoA_SignalGroup");
            this.cbB_VfoA_SignalGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoA_SignalGroup.FormattingEnabled = true;
            this.cbB_VfoA_SignalGroup.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoA_SignalGroup.Items"),
            resources.GetString("cbB_VfoA_SignalGroup.Items1"),
            resources.GetString("cbB_VfoA_SignalGroup.Items2"),
            resources.GetString("cbB_VfoA_SignalGroup.Items3"),
            resources.GetString("cbB_VfoA_SignalGroup.Items4"),
            resources.GetString("cbB_VfoA_SignalGroup.Items5"),
            resources.GetString("cbB_VfoA_SignalGroup.Items6"),
            resources.GetString("cbB_VfoA_SignalGroup.Items7"),
            resources.GetString("cbB_VfoA_SignalGroup.Items8"),
            resources.GetString("cbB_VfoA_SignalGroup.Items9"),
            resources.GetString("cbB_VfoA_SignalGroup.Items10"),
            resources.GetString("cbB_VfoA_SignalGroup.Items11"),
            resources.GetString("cbB_VfoA_SignalGroup.Items12"),
            resources.GetString("cbB_VfoA_SignalGroup.Items13"),
            resources.GetString("cbB_VfoA_SignalGroup.Items14")});
            this.cbB_VfoA_SignalGroup.Name = "cbB_VfoA_SignalGroup";
            // 
            // cbB_VfoA_TxPower
            // 
            resources.ApplyResources(this.cbB_VfoA_TxPower, "cbB_VfoA_TxPower");
            this.cbB_VfoA_TxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoA_TxPower.FormattingEnabled = true;
            this.cbB_VfoA_TxPower.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoA_TxPower.Items"),
            resources.GetString("cbB_VfoA_TxPower.Items1"),
            resources.GetString("cbB_VfoA_TxPower.Items2")});
            this.cbB_VfoA_TxPower.Name = "cbB_VfoA_TxPower";
            // 
            // cbB_VfoA_TxCtsDcs
            // 
            resources.ApplyResources(this.cbB_VfoA_TxCtsDcs, "cbB_VfoA_TxCtsDcs");
            this.cbB_VfoA_TxCtsDcs.FormattingEnabled = true;
            this.cbB_VfoA_TxCtsDcs.Name = "cbB_VfoA_TxCtsDcs";
            this.cbB_VfoA_TxCtsDcs.Tag = "";
            this.cbB_VfoA_TxCtsDcs.Enter += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Enter);
            this.cbB_VfoA_TxCtsDcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxCtsDcs_KeyPress);
            this.cbB_VfoA_TxCtsDcs.Leave += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Leave);
            // 
            // cbB_VfoA_RxCtsDcs
            // 
            resources.ApplyResources(this.cbB_VfoA_RxCtsDcs, "cbB_VfoA_RxCtsDcs");
            this.cbB_VfoA_RxCtsDcs.FormattingEnabled = true;
            this.cbB_VfoA_RxCtsDcs.Name = "cbB_VfoA_RxCtsDcs";
            this.cbB_VfoA_RxCtsDcs.Tag = "";
            this.cbB_VfoA_RxCtsDcs.Enter += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Enter);
            this.cbB_VfoA_RxCtsDcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxCtsDcs_KeyPress);
            this.cbB_VfoA_RxCtsDcs.Leave += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Leave);
            // 
            // label_VfoA_SignalGroup
            // 
            resources.ApplyResources(this.label_VfoA_SignalGroup, "label_VfoA_SignalGroup");
            this.label_VfoA_SignalGroup.Name = "label_VfoA_SignalGroup";
            // 
            // label_VfoA_TxPower
            // 
            resources.ApplyResources(this.label_VfoA_TxPower, "label_VfoA_TxPower");
            this.label_VfoA_TxPower.Name = "label_VfoA_TxPower";
            // 
            // label_VfoA_TxCtsDcs
            // 
            resources.ApplyResources(this.label_VfoA_TxCtsDcs, "label_VfoA_TxCtsDcs");
            this.label_VfoA_TxCtsDcs.Name = "label_VfoA_TxCtsDcs";
            // 
            // label_VfoA_RxCtsDcs
            // 
            resources.ApplyResources(this.label_VfoA_RxCtsDcs, "label_VfoA_RxCtsDcs");
            this.label_VfoA_RxCtsDcs.Name = "label_VfoA_RxCtsDcs";
            // 
            // gB_VfoA
            // 
            resources.ApplyResources(this.gB_VfoA, "gB_VfoA");
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_Encrypt);
            this.gB_VfoA.Controls.Add(this.tB_VfoA_RxFreq);
            this.gB_VfoA.Controls.Add(this.label_VfoA_RxFreq);
            this.gB_VfoA.Controls.Add(this.label_VfoA_Encrypt);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_RxCtsDcs);
            this.gB_VfoA.Controls.Add(this.label_VfoA_RxCtsDcs);
            this.gB_VfoA.Controls.Add(this.label_VfoA_TxCtsDcs);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_TxCtsDcs);
            this.gB_VfoA.Controls.Add(this.tB_VfoA_Offset);
            this.gB_VfoA.Controls.Add(this.label_VfoA_Offset);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_BusyLockout);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_Dir);
            this.gB_VfoA.Controls.Add(this.label_VfoA_BusyLockout);
            this.gB_VfoA.Controls.Add(this.label_VfoA_Dir);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_Step);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_SignalGroup);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_BandWide);
            this.gB_VfoA.Controls.Add(this.label_VfoA_Step);
            this.gB_VfoA.Controls.Add(this.label_VfoA_SignalGroup);
            this.gB_VfoA.Controls.Add(this.cbB_VfoA_TxPower);
            this.gB_VfoA.Controls.Add(this.label_VfoA_TxPower);
            this.gB_VfoA.Controls.Add(this.label_VfoA_BandWide);
            this.gB_VfoA.Name = "gB_VfoA";
            this.gB_VfoA.TabStop = false;
            // 
            // gB_VfoB
            // 
            resources.ApplyResources(this.gB_VfoB, "gB_VfoB");
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_Encrypt);
            this.gB_VfoB.Controls.Add(this.tB_VfoB_RxFreq);
            this.gB_VfoB.Controls.Add(this.label_VfoB_RxFreq);
            this.gB_VfoB.Controls.Add(this.label_VfoB_Encrypt);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_RxCtsDcs);
            this.gB_VfoB.Controls.Add(this.label_VfoB_RxCtsDcs);
            this.gB_VfoB.Controls.Add(this.label_VfoB_TxCtsDcs);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_TxCtsDcs);
            this.gB_VfoB.Controls.Add(this.tB_VfoB_Offset);
            this.gB_VfoB.Controls.Add(this.label_VfoB_Offset);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_BusyLockout);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_Dir);
            this.gB_VfoB.Controls.Add(this.label_VfoB_BusyLockout);
            this.gB_VfoB.Controls.Add(this.label_VfoB_Dir);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_Step);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_SignalGroup);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_BandWide);
            this.gB_VfoB.Controls.Add(this.label_VfoB_Step);
            this.gB_VfoB.Controls.Add(this.label_VfoB_SignalGroup);
            this.gB_VfoB.Controls.Add(this.cbB_VfoB_TxPower);
            this.gB_VfoB.Controls.Add(this.label_VfoB_TxPower);
            this.gB_VfoB.Controls.Add(this.label_VfoB_BandWide);
            this.gB_VfoB.Name = "gB_VfoB";
            this.gB_VfoB.TabStop = false;
            // 
            // cbB_VfoB_Encrypt
            // 
            resources.ApplyResources(this.cbB_VfoB_Encrypt, "cbB_VfoB_Encrypt");
            this.cbB_VfoB_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoB_Encrypt.FormattingEnabled = true;
            this.cbB_VfoB_Encrypt.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoB_Encrypt.Items"),
            resources.GetString("cbB_VfoB_Encrypt.Items1")});
            this.cbB_VfoB_Encrypt.Name = "cbB_VfoB_Encrypt";
            // 
            // tB_VfoB_RxFreq
            // 
            resources.ApplyResources(this.tB_VfoB_RxFreq, "tB_VfoB_RxFreq");
            this.tB_VfoB_RxFreq.Name = "tB_VfoB_RxFreq";
            this.tB_VfoB_RxFreq.Enter += new System.EventHandler(this.tB_VFO_RxFreq_Enter);
            this.tB_VfoB_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_RxFreq_KeyPress);
            this.tB_VfoB_RxFreq.Leave += new System.EventHandler(this.tB_VFO_RxFreq_Leave);
            // 
            // label_VfoB_RxFreq
            // 
            resources.ApplyResources(this.label_VfoB_RxFreq, "label_VfoB_RxFreq");
            this.label_VfoB_RxFreq.Name = "label_VfoB_RxFreq";
            // 
            // label_VfoB_Encrypt
            // 
            resources.ApplyResources(this.label_VfoB_Encrypt, "label_VfoB_Encrypt");
            this.label_VfoB_Encrypt.Name = "label_VfoB_Encrypt";
            // 
            // cbB_VfoB_RxCtsDcs
            // 
            resources.ApplyResources(this.cbB_VfoB_RxCtsDcs, "cbB_VfoB_RxCtsDcs");
            this.cbB_VfoB_RxCtsDcs.FormattingEnabled = true;
            this.cbB_VfoB_RxCtsDcs.Name = "cbB_VfoB_RxCtsDcs";
            this.cbB_VfoB_RxCtsDcs.Tag = "";
            this.cbB_VfoB_RxCtsDcs.Enter += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Enter);
            this.cbB_VfoB_RxCtsDcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxCtsDcs_KeyPress);
            this.cbB_VfoB_RxCtsDcs.Leave += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Leave);
            // 
            // label_VfoB_RxCtsDcs
            // 
            resources.ApplyResources(this.label_VfoB_RxCtsDcs, "label_VfoB_RxCtsDcs");
            this.label_VfoB_RxCtsDcs.Name = "label_VfoB_RxCtsDcs";
            // 
            // label_VfoB_TxCtsDcs
            // 
            resources.ApplyResources(this.label_VfoB_TxCtsDcs, "label_VfoB_TxCtsDcs");
            this.label_VfoB_TxCtsDcs.Name = "label_VfoB_TxCtsDcs";
            // 
            // cbB_VfoB_TxCtsDcs
            // 
            resources.ApplyResources(this.cbB_VfoB_TxCtsDcs, "cbB_VfoB_TxCtsDcs");
            this.cbB_VfoB_TxCtsDcs.FormattingEnabled = true;
            this.cbB_VfoB_TxCtsDcs.Name = "cbB_VfoB_TxCtsDcs";
            this.cbB_VfoB_TxCtsDcs.Tag = "";
            this.cbB_VfoB_TxCtsDcs.Enter += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Enter);
            this.cbB_VfoB_TxCtsDcs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxCtsDcs_KeyPress);
            this.cbB_VfoB_TxCtsDcs.Leave += new System.EventHandler(this.cbB_VFO_RxTxCtsDcs_Leave);
            // 
            // tB_VfoB_Offset
            // 
            resources.ApplyResources(this.tB_VfoB_Offset, "tB_VfoB_Offset");
            this.tB_VfoB_Offset.Name = "tB_VfoB_Offset";
            this.tB_VfoB_Offset.Enter += new System.EventHandler(this.tB_VFO_Offset_Enter);
            this.tB_VfoB_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_Offset_KeyPress);
            this.tB_VfoB_Offset.Leave += new System.EventHandler(this.tB_VFO_Offset_Leave);
            // 
            // label_VfoB_Offset
            // 
            resources.ApplyResources(this.label_VfoB_Offset, "label_VfoB_Offset");
            this.label_VfoB_Offset.Name = "label_VfoB_Offset";
            // 
            // cbB_VfoB_BusyLockout
            // 
            resources.ApplyResources(this.cbB_VfoB_BusyLockout, "cbB_VfoB_BusyLockout");
            this.cbB_VfoB_BusyLockout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoB_BusyLockout.FormattingEnabled = true;
            this.cbB_VfoB_BusyLockout.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoB_BusyLockout.Items"),
            resources.GetString("cbB_VfoB_BusyLockout.Items1")});
            this.cbB_VfoB_BusyLockout.Name = "cbB_VfoB_BusyLockout";
            // 
            // cbB_VfoB_Dir
            // 
            resources.ApplyResources(this.cbB_VfoB_Dir, "cbB_VfoB_Dir");
            this.cbB_VfoB_Dir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoB_Dir.FormattingEnabled = true;
            this.cbB_VfoB_Dir.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoB_Dir.Items"),
            resources.GetString("cbB_VfoB_Dir.Items1"),
            resources.GetString("cbB_VfoB_Dir.Items2")});
            this.cbB_VfoB_Dir.Name = "cbB_VfoB_Dir";
            // 
            // label_VfoB_BusyLockout
            // 
            resources.ApplyResources(this.label_VfoB_BusyLockout, "label_VfoB_BusyLockout");
            this.label_VfoB_BusyLockout.Name = "label_VfoB_BusyLockout";
            // 
            // label_VfoB_Dir
            // 
            resources.ApplyResources(this.label_VfoB_Dir, "label_VfoB_Dir");
            this.label_VfoB_Dir.Name = "label_VfoB_Dir";
            // 
            // cbB_VfoB_Step
            // 
            resources.ApplyResources(this.cbB_VfoB_Step, "cbB_VfoB_Step");
            this.cbB_VfoB_Step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoB_Step.FormattingEnabled = true;
            this.cbB_VfoB_Step.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoB_Step.Items"),
            resources.GetString("cbB_VfoB_Step.Items1"),
            resources.GetString("cbB_VfoB_Step.Items2"),
            resources.GetString("cbB_VfoB_Step.Items3"),
            resources.GetString("cbB_VfoB_Step.Items4"),
            resources.GetString("cbB_VfoB_Step.Items5"),
            resources.GetString("cbB_VfoB_Step.Items6"),
            resources.GetString("cbB_VfoB_Step.Items7")});
            this.cbB_VfoB_Step.Name = "cbB_VfoB_Step";
            // 
            // cbB_VfoB_SignalGroup
            // 
            resources.ApplyResources(this.cbB_VfoB_SignalGroup, "cbB_VfoB_SignalGroup");
            this.cbB_VfoB_SignalGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoB_SignalGroup.FormattingEnabled = true;
            this.cbB_VfoB_SignalGroup.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoB_SignalGroup.Items"),
            resources.GetString("cbB_VfoB_SignalGroup.Items1"),
            resources.GetString("cbB_VfoB_SignalGroup.Items2"),
            resources.GetString("cbB_VfoB_SignalGroup.Items3"),
            resources.GetString("cbB_VfoB_SignalGroup.Items4"),
            resources.GetString("cbB_VfoB_SignalGroup.Items5"),
            resources.GetString("cbB_VfoB_SignalGroup.Items6"),
            resources.GetString("cbB_VfoB_SignalGroup.Items7"),
            resources.GetString("cbB_VfoB_SignalGroup.Items8"),
            resources.GetString("cbB_VfoB_SignalGroup.Items9"),
            resources.GetString("cbB_VfoB_SignalGroup.Items10"),
            resources.GetString("cbB_VfoB_SignalGroup.Items11"),
            resources.GetString("cbB_VfoB_SignalGroup.Items12"),
            resources.GetString("cbB_VfoB_SignalGroup.Items13"),
            resources.GetString("cbB_VfoB_SignalGroup.Items14")});
            this.cbB_VfoB_SignalGroup.Name = "cbB_VfoB_SignalGroup";
            // 
            // cbB_VfoB_BandWide
            // 
            resources.ApplyResources(this.cbB_VfoB_BandWide, "cbB_VfoB_BandWide");
            this.cbB_VfoB_BandWide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoB_BandWide.FormattingEnabled = true;
            this.cbB_VfoB_BandWide.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoB_BandWide.Items"),
            resources.GetString("cbB_VfoB_BandWide.Items1")});
            this.cbB_VfoB_BandWide.Name = "cbB_VfoB_BandWide";
            // 
            // label_VfoB_Step
            // 
            resources.ApplyResources(this.label_VfoB_Step, "label_VfoB_Step");
            this.label_VfoB_Step.Name = "label_VfoB_Step";
            // 
            // label_VfoB_SignalGroup
            // 
            resources.ApplyResources(this.label_VfoB_SignalGroup, "label_VfoB_SignalGroup");
            this.label_VfoB_SignalGroup.Name = "label_VfoB_SignalGroup";
            // 
            // cbB_VfoB_TxPower
            // 
            resources.ApplyResources(this.cbB_VfoB_TxPower, "cbB_VfoB_TxPower");
            this.cbB_VfoB_TxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VfoB_TxPower.FormattingEnabled = true;
            this.cbB_VfoB_TxPower.Items.AddRange(new object[] {
            resources.GetString("cbB_VfoB_TxPower.Items"),
            resources.GetString("cbB_VfoB_TxPower.Items1"),
            resources.GetString("cbB_VfoB_TxPower.Items2")});
            this.cbB_VfoB_TxPower.Name = "cbB_VfoB_TxPower";
            // 
            // label_VfoB_TxPower
            // 
            resources.ApplyResources(this.label_VfoB_TxPower, "label_VfoB_TxPower");
            this.label_VfoB_TxPower.Name = "label_VfoB_TxPower";
            // 
            // label_VfoB_BandWide
            // 
            resources.ApplyResources(this.label_VfoB_BandWide, "label_VfoB_BandWide");
            this.label_VfoB_BandWide.Name = "label_VfoB_BandWide";
            // 
            // FormVFOMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gB_VfoB);
            this.Controls.Add(this.gB_VfoA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormVFOMode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVFOMode_FormClosing);
            this.Load += new System.EventHandler(this.FormVFOMode_Load);
            this.gB_VfoA.ResumeLayout(false);
            this.gB_VfoA.PerformLayout();
            this.gB_VfoB.ResumeLayout(false);
            this.gB_VfoB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_VfoA_RxFreq;
        private System.Windows.Forms.Label label_VfoA_Offset;
        private System.Windows.Forms.Label label_VfoA_Dir;
        private System.Windows.Forms.Label label_VfoA_SignalGroup;
        private System.Windows.Forms.Label label_VfoA_Step;
        private System.Windows.Forms.Label label_VfoA_BandWide;
        private System.Windows.Forms.Label label_VfoA_TxPower;
        private System.Windows.Forms.Label label_VfoA_TxCtsDcs;
        private System.Windows.Forms.Label label_VfoA_RxCtsDcs;
        private System.Windows.Forms.ComboBox cbB_VfoA_TxCtsDcs;
        private System.Windows.Forms.ComboBox cbB_VfoA_RxCtsDcs;
        private System.Windows.Forms.ComboBox cbB_VfoA_TxPower;
        private System.Windows.Forms.ComboBox cbB_VfoA_Dir;
        private System.Windows.Forms.ComboBox cbB_VfoA_SignalGroup;
        private System.Windows.Forms.ComboBox cbB_VfoA_Step;
        private System.Windows.Forms.ComboBox cbB_VfoA_BandWide;
        private System.Windows.Forms.TextBox tB_VfoA_Offset;
        private System.Windows.Forms.TextBox tB_VfoA_RxFreq;
        private System.Windows.Forms.Label label_VfoA_BusyLockout;
        private System.Windows.Forms.ComboBox cbB_VfoA_BusyLockout;
        private System.Windows.Forms.Label label_VfoA_Encrypt;
        private System.Windows.Forms.ComboBox cbB_VfoA_Encrypt;
        private System.Windows.Forms.GroupBox gB_VfoA;
        private System.Windows.Forms.GroupBox gB_VfoB;
        private System.Windows.Forms.ComboBox cbB_VfoB_Encrypt;
        private System.Windows.Forms.TextBox tB_VfoB_RxFreq;
        private System.Windows.Forms.Label label_VfoB_RxFreq;
        private System.Windows.Forms.Label label_VfoB_Encrypt;
        private System.Windows.Forms.ComboBox cbB_VfoB_RxCtsDcs;
        private System.Windows.Forms.Label label_VfoB_RxCtsDcs;
        private System.Windows.Forms.Label label_VfoB_TxCtsDcs;
        private System.Windows.Forms.ComboBox cbB_VfoB_TxCtsDcs;
        private System.Windows.Forms.TextBox tB_VfoB_Offset;
        private System.Windows.Forms.Label label_VfoB_Offset;
        private System.Windows.Forms.ComboBox cbB_VfoB_BusyLockout;
        private System.Windows.Forms.ComboBox cbB_VfoB_Dir;
        private System.Windows.Forms.Label label_VfoB_BusyLockout;
        private System.Windows.Forms.Label label_VfoB_Dir;
        private System.Windows.Forms.ComboBox cbB_VfoB_Step;
        private System.Windows.Forms.ComboBox cbB_VfoB_SignalGroup;
        private System.Windows.Forms.ComboBox cbB_VfoB_BandWide;
        private System.Windows.Forms.Label label_VfoB_Step;
        private System.Windows.Forms.Label label_VfoB_SignalGroup;
        private System.Windows.Forms.ComboBox cbB_VfoB_TxPower;
        private System.Windows.Forms.Label label_VfoB_TxPower;
        private System.Windows.Forms.Label label_VfoB_BandWide;
    }
}
