namespace DRAVERIX
{
    partial class FormFM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFM));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gB_Public = new System.Windows.Forms.GroupBox();
            this.cbB_WorkMode = new System.Windows.Forms.ComboBox();
            this.label_WorkMode = new System.Windows.Forms.Label();
            this.gB_Fm = new System.Windows.Forms.GroupBox();
            this.cbB_FmCurChID = new System.Windows.Forms.ComboBox();
            this.dGV_Fm = new System.Windows.Forms.DataGridView();
            this.Column_FMIDOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FMFreqOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FMIDTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FMFreqTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_FmCurChID = new System.Windows.Forms.Label();
            this.gB_Public.SuspendLayout();
            this.gB_Fm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Fm)).BeginInit();
            this.SuspendLayout();
            // 
            // gB_Public
            // 
            this.gB_Public.Controls.Add(this.cbB_WorkMode);
            this.gB_Public.Controls.Add(this.label_WorkMode);
            resources.ApplyResources(this.gB_Public, "gB_Public");
            this.gB_Public.Name = "gB_Public";
            this.gB_Public.TabStop = false;
            // 
            // cbB_WorkMode
            // 
            this.cbB_WorkMode.DropDownHeight = 100;
            this.cbB_WorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_WorkMode.FormattingEnabled = true;
            resources.ApplyResources(this.cbB_WorkMode, "cbB_WorkMode");
            this.cbB_WorkMode.Items.AddRange(new object[] {
            resources.GetString("cbB_WorkMode.Items"),
            resources.GetString("cbB_WorkMode.Items1")});
            this.cbB_WorkMode.Name = "cbB_WorkMode";
            // 
            // label_WorkMode
            // 
            resources.ApplyResources(this.label_WorkMode, "label_WorkMode");
            this.label_WorkMode.Name = "label_WorkMode";
            // 
            // gB_Fm
            // 
            this.gB_Fm.Controls.Add(this.cbB_FmCurChID);
            this.gB_Fm.Controls.Add(this.dGV_Fm);
            this.gB_Fm.Controls.Add(this.label_FmCurChID);
            resources.ApplyResources(this.gB_Fm, "gB_Fm");
            this.gB_Fm.Name = "gB_Fm";
            this.gB_Fm.TabStop = false;
            // 
            // cbB_FmCurChID
            // 
            this.cbB_FmCurChID.DropDownHeight = 100;
            this.cbB_FmCurChID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_FmCurChID.FormattingEnabled = true;
            resources.ApplyResources(this.cbB_FmCurChID, "cbB_FmCurChID");
            this.cbB_FmCurChID.Items.AddRange(new object[] {
            resources.GetString("cbB_FmCurChID.Items"),
            resources.GetString("cbB_FmCurChID.Items1"),
            resources.GetString("cbB_FmCurChID.Items2"),
            resources.GetString("cbB_FmCurChID.Items3"),
            resources.GetString("cbB_FmCurChID.Items4"),
            resources.GetString("cbB_FmCurChID.Items5"),
            resources.GetString("cbB_FmCurChID.Items6"),
            resources.GetString("cbB_FmCurChID.Items7"),
            resources.GetString("cbB_FmCurChID.Items8"),
            resources.GetString("cbB_FmCurChID.Items9"),
            resources.GetString("cbB_FmCurChID.Items10"),
            resources.GetString("cbB_FmCurChID.Items11"),
            resources.GetString("cbB_FmCurChID.Items12"),
            resources.GetString("cbB_FmCurChID.Items13"),
            resources.GetString("cbB_FmCurChID.Items14"),
            resources.GetString("cbB_FmCurChID.Items15"),
            resources.GetString("cbB_FmCurChID.Items16"),
            resources.GetString("cbB_FmCurChID.Items17"),
            resources.GetString("cbB_FmCurChID.Items18"),
            resources.GetString("cbB_FmCurChID.Items19"),
            resources.GetString("cbB_FmCurChID.Items20"),
            resources.GetString("cbB_FmCurChID.Items21"),
            resources.GetString("cbB_FmCurChID.Items22"),
            resources.GetString("cbB_FmCurChID.Items23"),
            resources.GetString("cbB_FmCurChID.Items24"),
            resources.GetString("cbB_FmCurChID.Items25"),
            resources.GetString("cbB_FmCurChID.Items26"),
            resources.GetString("cbB_FmCurChID.Items27"),
            resources.GetString("cbB_FmCurChID.Items28"),
            resources.GetString("cbB_FmCurChID.Items29")});
            this.cbB_FmCurChID.Name = "cbB_FmCurChID";
            // 
            // dGV_Fm
            // 
            this.dGV_Fm.AllowUserToAddRows = false;
            this.dGV_Fm.AllowUserToDeleteRows = false;
            this.dGV_Fm.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.dGV_Fm.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGV_Fm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV_Fm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dGV_Fm, "dGV_Fm");
            this.dGV_Fm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGV_Fm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_FMIDOne,
            this.Column_FMFreqOne,
            this.Column_FMIDTwo,
            this.Column_FMFreqTwo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGV_Fm.DefaultCellStyle = dataGridViewCellStyle3;
            this.dGV_Fm.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dGV_Fm.EnableHeadersVisualStyles = false;
            this.dGV_Fm.MultiSelect = false;
            this.dGV_Fm.Name = "dGV_Fm";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV_Fm.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dGV_Fm.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dGV_Fm.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dGV_Fm.RowTemplate.Height = 23;
            this.dGV_Fm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Fm_CellClick);
            this.dGV_Fm.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_Fm_CellEndEdit);
            // 
            // Column_FMIDOne
            // 
            this.Column_FMIDOne.FillWeight = 40F;
            resources.ApplyResources(this.Column_FMIDOne, "Column_FMIDOne");
            this.Column_FMIDOne.Name = "Column_FMIDOne";
            this.Column_FMIDOne.ReadOnly = true;
            this.Column_FMIDOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_FMFreqOne
            // 
            this.Column_FMFreqOne.FillWeight = 60F;
            resources.ApplyResources(this.Column_FMFreqOne, "Column_FMFreqOne");
            this.Column_FMFreqOne.MaxInputLength = 6;
            this.Column_FMFreqOne.Name = "Column_FMFreqOne";
            this.Column_FMFreqOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_FMIDTwo
            // 
            this.Column_FMIDTwo.FillWeight = 40F;
            resources.ApplyResources(this.Column_FMIDTwo, "Column_FMIDTwo");
            this.Column_FMIDTwo.Name = "Column_FMIDTwo";
            this.Column_FMIDTwo.ReadOnly = true;
            this.Column_FMIDTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_FMFreqTwo
            // 
            this.Column_FMFreqTwo.FillWeight = 60F;
            resources.ApplyResources(this.Column_FMFreqTwo, "Column_FMFreqTwo");
            this.Column_FMFreqTwo.MaxInputLength = 6;
            this.Column_FMFreqTwo.Name = "Column_FMFreqTwo";
            this.Column_FMFreqTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label_FmCurChID
            // 
            resources.ApplyResources(this.label_FmCurChID, "label_FmCurChID");
            this.label_FmCurChID.Name = "label_FmCurChID";
            // 
            // FormFM
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gB_Public);
            this.Controls.Add(this.gB_Fm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFM_FormClosing);
            this.Load += new System.EventHandler(this.FormFM_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormFM_KeyPress);
            this.gB_Public.ResumeLayout(false);
            this.gB_Fm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Fm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gB_Public;
        private System.Windows.Forms.ComboBox cbB_WorkMode;
        private System.Windows.Forms.Label label_WorkMode;
        private System.Windows.Forms.GroupBox gB_Fm;
        private System.Windows.Forms.ComboBox cbB_FmCurChID;
        private System.Windows.Forms.DataGridView dGV_Fm;
        private System.Windows.Forms.Label label_FmCurChID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FMIDOne;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FMFreqOne;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FMIDTwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FMFreqTwo;
    }
}
