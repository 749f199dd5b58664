namespace DRAVERIX
{
    partial class FormImportPic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportPic));
            this.label_PicSize = new System.Windows.Forms.Label();
            this.groupBox_PowerOnPic = new System.Windows.Forms.GroupBox();
            this.btn_OpenPowerOnPic = new System.Windows.Forms.Button();
            this.pictureBox_PowerOnPic = new System.Windows.Forms.PictureBox();
            this.btn_ImportPic = new System.Windows.Forms.Button();
            this.groupBox_PowerOffPic = new System.Windows.Forms.GroupBox();
            this.btn_OpenPowerOffPic = new System.Windows.Forms.Button();
            this.pictureBox_PowerOffPic = new System.Windows.Forms.PictureBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btn_TopMostForm = new System.Windows.Forms.Button();
            this.groupBox_PowerOnPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PowerOnPic)).BeginInit();
            this.groupBox_PowerOffPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PowerOffPic)).BeginInit();
            this.SuspendLayout();
            // 
            // label_PicSize
            // 
            this.label_PicSize.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label_PicSize, "label_PicSize");
            this.label_PicSize.Name = "label_PicSize";
            // 
            // groupBox_PowerOnPic
            // 
            this.groupBox_PowerOnPic.Controls.Add(this.btn_OpenPowerOnPic);
            this.groupBox_PowerOnPic.Controls.Add(this.pictureBox_PowerOnPic);
            resources.ApplyResources(this.groupBox_PowerOnPic, "groupBox_PowerOnPic");
            this.groupBox_PowerOnPic.Name = "groupBox_PowerOnPic";
            this.groupBox_PowerOnPic.TabStop = false;
            // 
            // btn_OpenPowerOnPic
            // 
            resources.ApplyResources(this.btn_OpenPowerOnPic, "btn_OpenPowerOnPic");
            this.btn_OpenPowerOnPic.Name = "btn_OpenPowerOnPic";
            this.btn_OpenPowerOnPic.UseVisualStyleBackColor = true;
            this.btn_OpenPowerOnPic.Click += new System.EventHandler(this.btn_PowerOnOff_Click);
            // 
            // pictureBox_PowerOnPic
            // 
            this.pictureBox_PowerOnPic.BackColor = System.Drawing.Color.White;
            this.pictureBox_PowerOnPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox_PowerOnPic, "pictureBox_PowerOnPic");
            this.pictureBox_PowerOnPic.Name = "pictureBox_PowerOnPic";
            this.pictureBox_PowerOnPic.TabStop = false;
            // 
            // btn_ImportPic
            // 
            resources.ApplyResources(this.btn_ImportPic, "btn_ImportPic");
            this.btn_ImportPic.Name = "btn_ImportPic";
            this.btn_ImportPic.UseVisualStyleBackColor = true;
            this.btn_ImportPic.Click += new System.EventHandler(this.btn_ImportPic_Click);
            // 
            // groupBox_PowerOffPic
            // 
            this.groupBox_PowerOffPic.Controls.Add(this.btn_OpenPowerOffPic);
            this.groupBox_PowerOffPic.Controls.Add(this.pictureBox_PowerOffPic);
            resources.ApplyResources(this.groupBox_PowerOffPic, "groupBox_PowerOffPic");
            this.groupBox_PowerOffPic.Name = "groupBox_PowerOffPic";
            this.groupBox_PowerOffPic.TabStop = false;
            // 
            // btn_OpenPowerOffPic
            // 
            resources.ApplyResources(this.btn_OpenPowerOffPic, "btn_OpenPowerOffPic");
            this.btn_OpenPowerOffPic.Name = "btn_OpenPowerOffPic";
            this.btn_OpenPowerOffPic.UseVisualStyleBackColor = true;
            this.btn_OpenPowerOffPic.Click += new System.EventHandler(this.btn_PowerOnOff_Click);
            // 
            // pictureBox_PowerOffPic
            // 
            this.pictureBox_PowerOffPic.BackColor = System.Drawing.Color.White;
            this.pictureBox_PowerOffPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox_PowerOffPic, "pictureBox_PowerOffPic");
            this.pictureBox_PowerOffPic.Name = "pictureBox_PowerOffPic";
            this.pictureBox_PowerOffPic.TabStop = false;
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // btn_TopMostForm
            // 
            resources.ApplyResources(this.btn_TopMostForm, "btn_TopMostForm");
            this.btn_TopMostForm.Name = "btn_TopMostForm";
            this.btn_TopMostForm.UseVisualStyleBackColor = true;
            this.btn_TopMostForm.Click += new System.EventHandler(this.btn_TopMostForm_Click);
            // 
            // FormImportPic
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_TopMostForm);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupBox_PowerOffPic);
            this.Controls.Add(this.btn_ImportPic);
            this.Controls.Add(this.groupBox_PowerOnPic);
            this.Controls.Add(this.label_PicSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormImportPic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImportPic_FormClosing);
            this.Load += new System.EventHandler(this.FormImportPic_Load);
            this.groupBox_PowerOnPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PowerOnPic)).EndInit();
            this.groupBox_PowerOffPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PowerOffPic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
