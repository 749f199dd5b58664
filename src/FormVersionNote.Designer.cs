namespace DRAVERIX
{
    partial class FormVersionNote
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVersionNote));
            this.rTB_VersionNote = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rTB_VersionNote
            // 
            resources.ApplyResources(this.rTB_VersionNote, "rTB_VersionNote");
            this.rTB_VersionNote.Name = "rTB_VersionNote";
            this.rTB_VersionNote.ReadOnly = true;
            // 
            // FormVersionNote
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rTB_VersionNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersionNote";
            this.Load += new System.EventHandler(this.FormVersionNote_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox rTB_VersionNote;
    }
}
