namespace DRAVERIX
{
    partial class FormProgress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgress));
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label_ProgressVal = new System.Windows.Forms.Label();
            this.cB_UpdatePocInfos = new System.Windows.Forms.CheckBox();
            this.tB_PocAcct = new System.Windows.Forms.TextBox();
            this.label_PocAcct = new System.Windows.Forms.Label();
            this.label_FlagPocAcctAutoIncrease = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Start
            // 
            resources.ApplyResources(this.btn_Start, "btn_Start");
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // label_ProgressVal
            // 
            resources.ApplyResources(this.label_ProgressVal, "label_ProgressVal");
            this.label_ProgressVal.Name = "label_ProgressVal";
            // 
            // cB_UpdatePocInfos
            // 
            resources.ApplyResources(this.cB_UpdatePocInfos, "cB_UpdatePocInfos");
            this.cB_UpdatePocInfos.Name = "cB_UpdatePocInfos";
            this.cB_UpdatePocInfos.UseVisualStyleBackColor = true;
            this.cB_UpdatePocInfos.CheckedChanged += new System.EventHandler(this.cB_UpdatePocInfos_CheckedChanged);
            // 
            // tB_PocAcct
            // 
            this.tB_PocAcct.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tB_PocAcct, "tB_PocAcct");
            this.tB_PocAcct.Name = "tB_PocAcct";
            this.tB_PocAcct.ReadOnly = true;
            // 
            // label_PocAcct
            // 
            resources.ApplyResources(this.label_PocAcct, "label_PocAcct");
            this.label_PocAcct.Name = "label_PocAcct";
            // 
            // label_FlagPocAcctAutoIncrease
            // 
            resources.ApplyResources(this.label_FlagPocAcctAutoIncrease, "label_FlagPocAcctAutoIncrease");
            this.label_FlagPocAcctAutoIncrease.Name = "label_FlagPocAcctAutoIncrease";
            // 
            // FormProgress
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tB_PocAcct);
            this.Controls.Add(this.label_FlagPocAcctAutoIncrease);
            this.Controls.Add(this.label_PocAcct);
            this.Controls.Add(this.cB_UpdatePocInfos);
            this.Controls.Add(this.label_ProgressVal);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Start);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgress";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProgress_FormClosing);
            this.Load += new System.EventHandler(this.FormProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label label_ProgressVal;
        private System.Windows.Forms.CheckBox cB_UpdatePocInfos;
        private System.Windows.Forms.TextBox tB_PocAcct;
        private System.Windows.Forms.Label label_PocAcct;
        private System.Windows.Forms.Label label_FlagPocAcctAutoIncrease;
    }
}
