namespace DRAVERIX
{
    partial class FormChannelList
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGV_ChannelList = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RxCtsDcs = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_TxCtsDcs = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_SignalGroup = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_PttId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_TxPower = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Encrypt = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_BandWide = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_BusyLockout = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_ScanAdd = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_LearnFHSS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_CodeFHSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ChName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_ChannelList)).BeginInit();
            this.SuspendLayout();
            // 
            // dGV_ChannelList
            // 
            this.dGV_ChannelList.AllowUserToAddRows = false;
            this.dGV_ChannelList.AllowUserToDeleteRows = false;
            this.dGV_ChannelList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.dGV_ChannelList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGV_ChannelList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV_ChannelList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dGV_ChannelList.ColumnHeadersHeight = 40;
            this.dGV_ChannelList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGV_ChannelList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_RxFreq,
            this.Column_TxFreq,
            this.Column_RxCtsDcs,
            this.Column_TxCtsDcs,
            this.Column_SignalGroup,
            this.Column_PttId,
            this.Column_TxPower,
            this.Column_Encrypt,
            this.Column_BandWide,
            this.Column_BusyLockout,
            this.Column_ScanAdd,
            this.Column_LearnFHSS,
            this.Column_CodeFHSS,
            this.Column_ChName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGV_ChannelList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dGV_ChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_ChannelList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dGV_ChannelList.EnableHeadersVisualStyles = false;
            this.dGV_ChannelList.MultiSelect = false;
            this.dGV_ChannelList.Name = "dGV_ChannelList";
            this.dGV_ChannelList.RowHeadersVisible = false;
            this.dGV_ChannelList.RowTemplate.Height = 23;
            this.dGV_ChannelList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_ChannelList_CellEndEdit);
            this.dGV_ChannelList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dGV_ChannelList_EditingControlShowing);
            // 
            // Column_ID
            // 
            this.Column_ID.FillWeight = 40F;
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_RxFreq
            // 
            this.Column_RxFreq.FillWeight = 80F;
            resources.ApplyResources(this.Column_RxFreq, "Column_RxFreq");
            this.Column_RxFreq.MaxInputLength = 10;
            this.Column_RxFreq.Name = "Column_RxFreq";
            this.Column_RxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_TxFreq
            // 
            this.Column_TxFreq.FillWeight = 80F;
            resources.ApplyResources(this.Column_TxFreq, "Column_TxFreq");
            this.Column_TxFreq.MaxInputLength = 10;
            this.Column_TxFreq.Name = "Column_TxFreq";
            this.Column_TxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_RxCtsDcs
            // 
            this.Column_RxCtsDcs.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_RxCtsDcs.FillWeight = 75F;
            resources.ApplyResources(this.Column_RxCtsDcs, "Column_RxCtsDcs");
            this.Column_RxCtsDcs.Name = "Column_RxCtsDcs";
            this.Column_RxCtsDcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_TxCtsDcs
            // 
            this.Column_TxCtsDcs.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_TxCtsDcs.FillWeight = 75F;
            resources.ApplyResources(this.Column_TxCtsDcs, "Column_TxCtsDcs");
            this.Column_TxCtsDcs.Name = "Column_TxCtsDcs";
            this.Column_TxCtsDcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_SignalGroup
            // 
            this.Column_SignalGroup.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_SignalGroup.FillWeight = 55F;
            resources.ApplyResources(this.Column_SignalGroup, "Column_SignalGroup");
            this.Column_SignalGroup.Items.AddRange(new object[] {
            resources.GetString("Column_SignalGroup.Items"),
            resources.GetString("Column_SignalGroup.Items1"),
            resources.GetString("Column_SignalGroup.Items2"),
            resources.GetString("Column_SignalGroup.Items3"),
            resources.GetString("Column_SignalGroup.Items4"),
            resources.GetString("Column_SignalGroup.Items5"),
            resources.GetString("Column_SignalGroup.Items6"),
            resources.GetString("Column_SignalGroup.Items7"),
            resources.GetString("Column_SignalGroup.Items8"),
            resources.GetString("Column_SignalGroup.Items9"),
            resources.GetString("Column_SignalGroup.Items10"),
            resources.GetString("Column_SignalGroup.Items11"),
            resources.GetString("Column_SignalGroup.Items12"),
            resources.GetString("Column_SignalGroup.Items13"),
            resources.GetString("Column_SignalGroup.Items14")});
            this.Column_SignalGroup.Name = "Column_SignalGroup";
            this.Column_SignalGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_PttId
            // 
            this.Column_PttId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_PttId.FillWeight = 85F;
            resources.ApplyResources(this.Column_PttId, "Column_PttId");
            this.Column_PttId.Items.AddRange(new object[] {
            resources.GetString("Column_PttId.Items"),
            resources.GetString("Column_PttId.Items1"),
            resources.GetString("Column_PttId.Items2"),
            resources.GetString("Column_PttId.Items3")});
            this.Column_PttId.Name = "Column_PttId";
            this.Column_PttId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_TxPower
            // 
            this.Column_TxPower.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_TxPower.FillWeight = 60F;
            resources.ApplyResources(this.Column_TxPower, "Column_TxPower");
            this.Column_TxPower.Items.AddRange(new object[] {
            resources.GetString("Column_TxPower.Items"),
            resources.GetString("Column_TxPower.Items1"),
            resources.GetString("Column_TxPower.Items2")});
            this.Column_TxPower.Name = "Column_TxPower";
            this.Column_TxPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Encrypt
            // 
            this.Column_Encrypt.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_Encrypt.FillWeight = 55F;
            resources.ApplyResources(this.Column_Encrypt, "Column_Encrypt");
            this.Column_Encrypt.Items.AddRange(new object[] {
            resources.GetString("Column_Encrypt.Items"),
            resources.GetString("Column_Encrypt.Items1")});
            this.Column_Encrypt.Name = "Column_Encrypt";
            this.Column_Encrypt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_BandWide
            // 
            this.Column_BandWide.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_BandWide.FillWeight = 65F;
            resources.ApplyResources(this.Column_BandWide, "Column_BandWide");
            this.Column_BandWide.Items.AddRange(new object[] {
            resources.GetString("Column_BandWide.Items"),
            resources.GetString("Column_BandWide.Items1")});
            this.Column_BandWide.Name = "Column_BandWide";
            this.Column_BandWide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_BusyLockout
            // 
            this.Column_BusyLockout.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_BusyLockout.FillWeight = 60F;
            resources.ApplyResources(this.Column_BusyLockout, "Column_BusyLockout");
            this.Column_BusyLockout.Items.AddRange(new object[] {
            resources.GetString("Column_BusyLockout.Items"),
            resources.GetString("Column_BusyLockout.Items1")});
            this.Column_BusyLockout.Name = "Column_BusyLockout";
            this.Column_BusyLockout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ScanAdd
            // 
            this.Column_ScanAdd.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_ScanAdd.FillWeight = 55F;
            resources.ApplyResources(this.Column_ScanAdd, "Column_ScanAdd");
            this.Column_ScanAdd.Items.AddRange(new object[] {
            resources.GetString("Column_ScanAdd.Items"),
            resources.GetString("Column_ScanAdd.Items1")});
            this.Column_ScanAdd.Name = "Column_ScanAdd";
            this.Column_ScanAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_LearnFHSS
            // 
            this.Column_LearnFHSS.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_LearnFHSS.FillWeight = 60F;
            resources.ApplyResources(this.Column_LearnFHSS, "Column_LearnFHSS");
            this.Column_LearnFHSS.Items.AddRange(new object[] {
            resources.GetString("Column_LearnFHSS.Items"),
            resources.GetString("Column_LearnFHSS.Items1")});
            this.Column_LearnFHSS.Name = "Column_LearnFHSS";
            this.Column_LearnFHSS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_CodeFHSS
            // 
            this.Column_CodeFHSS.FillWeight = 65F;
            resources.ApplyResources(this.Column_CodeFHSS, "Column_CodeFHSS");
            this.Column_CodeFHSS.MaxInputLength = 6;
            this.Column_CodeFHSS.Name = "Column_CodeFHSS";
            this.Column_CodeFHSS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ChName
            // 
            this.Column_ChName.FillWeight = 90F;
            resources.ApplyResources(this.Column_ChName, "Column_ChName");
            this.Column_ChName.MaxInputLength = 12;
            this.Column_ChName.Name = "Column_ChName";
            this.Column_ChName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FormChannelList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dGV_ChannelList);
            this.Name = "FormChannelList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChannelList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_ChannelList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView dGV_ChannelList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TxFreq;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_RxCtsDcs;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_TxCtsDcs;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_SignalGroup;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_PttId;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_TxPower;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Encrypt;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_BandWide;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_BusyLockout;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_ScanAdd;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_LearnFHSS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CodeFHSS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ChName;
    }
}
