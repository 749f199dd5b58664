namespace DRAVERIX
{
    partial class FormAbout
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.label_SoftwareName = new System.Windows.Forms.Label();
            this.label_SoftwareNameValue = new System.Windows.Forms.Label();
            this.label_SoftwareVersion = new System.Windows.Forms.Label();
            this.label_SoftwareVersionValue = new System.Windows.Forms.Label();
            this.btn_VersionNote = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_SoftwareName
            // 
            resources.ApplyResources(this.label_SoftwareName, "label_SoftwareName");
            this.label_SoftwareName.Name = "label_SoftwareName";
            // 
            // label_SoftwareNameValue
            // 
            resources.ApplyResources(this.label_SoftwareNameValue, "label_SoftwareNameValue");
            this.label_SoftwareNameValue.Name = "label_SoftwareNameValue";
            // 
            // label_SoftwareVersion
            // 
            resources.ApplyResources(this.label_SoftwareVersion, "label_SoftwareVersion");
            this.label_SoftwareVersion.Name = "label_SoftwareVersion";
            // 
            // label_SoftwareVersionValue
            // 
            resources.ApplyResources(this.label_SoftwareVersionValue, "label_SoftwareVersionValue");
            this.label_SoftwareVersionValue.Name = "label_SoftwareVersionValue";
            // 
            // btn_VersionNote
            // 
            resources.ApplyResources(this.btn_VersionNote, "btn_VersionNote");
            this.btn_VersionNote.Name = "btn_VersionNote";
            this.btn_VersionNote.UseVisualStyleBackColor = true;
            this.btn_VersionNote.Click += new System.EventHandler(this.btn_VersionNote_Click);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // FormAbout
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_VersionNote);
            this.Controls.Add(this.label_SoftwareVersionValue);
            this.Controls.Add(this.label_SoftwareVersion);
            this.Controls.Add(this.label_SoftwareNameValue);
            this.Controls.Add(this.label_SoftwareName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_SoftwareName;
        private System.Windows.Forms.Label label_SoftwareNameValue;
        private System.Windows.Forms.Label label_SoftwareVersion;
        private System.Windows.Forms.Label label_SoftwareVersionValue;
        private System.Windows.Forms.Button btn_VersionNote;
        private System.Windows.Forms.Button btn_OK;
    }
}
