namespace DRAVERIX
{
    partial class FormMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_F_New = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_F_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_F_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_F_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_F_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_W_ChannelList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_W_VFO = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_W_Function = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_W_DTMF = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_W_FM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_W_POC = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Program = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_P_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_P_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_T_ImportPic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_S_Port = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_S_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_S_L_English = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_S_L_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_H_About = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Port = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_FreqBandRange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_C_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_C_AutoConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsBtn_New = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Open = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Read = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Write = new System.Windows.Forms.ToolStripButton();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_File,
            this.menuItem_Windows,
            this.menuItem_Program,
            this.menuItem_Tools,
            this.menuItem_Setting,
            this.menuItem_Help,
            this.menuItem_Port,
            this.menuItem_FreqBandRange});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // menuItem_File
            // 
            this.menuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_F_New,
            this.menuItem_F_Open,
            this.menuItem_F_Save,
            this.menuItem_F_SaveAs,
            this.menuItem_F_Exit});
            this.menuItem_File.Name = "menuItem_File";
            resources.ApplyResources(this.menuItem_File, "menuItem_File");
            // 
            // menuItem_F_New
            // 
            this.menuItem_F_New.Name = "menuItem_F_New";
            resources.ApplyResources(this.menuItem_F_New, "menuItem_F_New");
            this.menuItem_F_New.Click += new System.EventHandler(this.menuItem_F_New_Click);
            // 
            // menuItem_F_Open
            // 
            this.menuItem_F_Open.Name = "menuItem_F_Open";
            resources.ApplyResources(this.menuItem_F_Open, "menuItem_F_Open");
            this.menuItem_F_Open.Click += new System.EventHandler(this.menuItem_F_Open_Click);
            // 
            // menuItem_F_Save
            // 
            this.menuItem_F_Save.Name = "menuItem_F_Save";
            resources.ApplyResources(this.menuItem_F_Save, "menuItem_F_Save");
            this.menuItem_F_Save.Click += new System.EventHandler(this.menuItem_F_Save_Click);
            // 
            // menuItem_F_SaveAs
            // 
            this.menuItem_F_SaveAs.Name = "menuItem_F_SaveAs";
            resources.ApplyResources(this.menuItem_F_SaveAs, "menuItem_F_SaveAs");
            this.menuItem_F_SaveAs.Click += new System.EventHandler(this.menuItem_F_SaveAs_Click);
            // 
            // menuItem_F_Exit
            // 
            this.menuItem_F_Exit.Name = "menuItem_F_Exit";
            resources.ApplyResources(this.menuItem_F_Exit, "menuItem_F_Exit");
            this.menuItem_F_Exit.Click += new System.EventHandler(this.menuItem_F_Exit_Click);
            // 
            // menuItem_Windows
            // 
            this.menuItem_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_W_ChannelList,
            this.menuItem_W_VFO,
            this.menuItem_W_Function,
            this.menuItem_W_DTMF,
            this.menuItem_W_FM,
            this.menuItem_W_POC});
            this.menuItem_Windows.Name = "menuItem_Windows";
            resources.ApplyResources(this.menuItem_Windows, "menuItem_Windows");
            // 
            // menuItem_W_ChannelList
            // 
            this.menuItem_W_ChannelList.Name = "menuItem_W_ChannelList";
            resources.ApplyResources(this.menuItem_W_ChannelList, "menuItem_W_ChannelList");
            this.menuItem_W_ChannelList.Click += new System.EventHandler(this.menuItem_W_ChannelList_Click);
            // 
            // menuItem_W_VFO
            // 
            this.menuItem_W_VFO.Name = "menuItem_W_VFO";
            resources.ApplyResources(this.menuItem_W_VFO, "menuItem_W_VFO");
            this.menuItem_W_VFO.Click += new System.EventHandler(this.menuItem_W_VFO_Click);
            // 
            // menuItem_W_Function
            // 
            this.menuItem_W_Function.Name = "menuItem_W_Function";
            resources.ApplyResources(this.menuItem_W_Function, "menuItem_W_Function");
            this.menuItem_W_Function.Click += new System.EventHandler(this.menuItem_W_Function_Click);
            // 
            // menuItem_W_DTMF
            // 
            this.menuItem_W_DTMF.Name = "menuItem_W_DTMF";
            resources.ApplyResources(this.menuItem_W_DTMF, "menuItem_W_DTMF");
            this.menuItem_W_DTMF.Click += new System.EventHandler(this.menuItem_W_DTMF_Click);
            // 
            // menuItem_W_FM
            // 
            this.menuItem_W_FM.Name = "menuItem_W_FM";
            resources.ApplyResources(this.menuItem_W_FM, "menuItem_W_FM");
            this.menuItem_W_FM.Click += new System.EventHandler(this.menuItem_W_FM_Click);
            // 
            // menuItem_W_POC
            // 
            this.menuItem_W_POC.Name = "menuItem_W_POC";
            resources.ApplyResources(this.menuItem_W_POC, "menuItem_W_POC");
            this.menuItem_W_POC.Click += new System.EventHandler(this.menuItem_W_POC_Click);
            // 
            // menuItem_Program
            // 
            this.menuItem_Program.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_P_Read,
            this.menuItem_P_Write});
            this.menuItem_Program.Name = "menuItem_Program";
            resources.ApplyResources(this.menuItem_Program, "menuItem_Program");
            // 
            // menuItem_P_Read
            // 
            this.menuItem_P_Read.Name = "menuItem_P_Read";
            resources.ApplyResources(this.menuItem_P_Read, "menuItem_P_Read");
            this.menuItem_P_Read.Click += new System.EventHandler(this.menuItem_P_Read_Click);
            // 
            // menuItem_P_Write
            // 
            this.menuItem_P_Write.Name = "menuItem_P_Write";
            resources.ApplyResources(this.menuItem_P_Write, "menuItem_P_Write");
            this.menuItem_P_Write.Click += new System.EventHandler(this.menuItem_P_Write_Click);
            // 
            // menuItem_Tools
            // 
            this.menuItem_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_T_ImportPic});
            this.menuItem_Tools.Name = "menuItem_Tools";
            resources.ApplyResources(this.menuItem_Tools, "menuItem_Tools");
            // 
            // menuItem_T_ImportPic
            // 
            this.menuItem_T_ImportPic.Name = "menuItem_T_ImportPic";
            resources.ApplyResources(this.menuItem_T_ImportPic, "menuItem_T_ImportPic");
            this.menuItem_T_ImportPic.Click += new System.EventHandler(this.menuItem_T_ImportPic_Click);
            // 
            // menuItem_Setting
            // 
            this.menuItem_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_S_Port,
            this.menuItem_S_Language});
            this.menuItem_Setting.Name = "menuItem_Setting";
            resources.ApplyResources(this.menuItem_Setting, "menuItem_Setting");
            // 
            // menuItem_S_Port
            // 
            this.menuItem_S_Port.Name = "menuItem_S_Port";
            resources.ApplyResources(this.menuItem_S_Port, "menuItem_S_Port");
            this.menuItem_S_Port.Click += new System.EventHandler(this.menuItem_S_Port_Click);
            // 
            // menuItem_S_Language
            // 
            this.menuItem_S_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_S_L_English,
            this.menuItem_S_L_Chinese});
            this.menuItem_S_Language.Name = "menuItem_S_Language";
            resources.ApplyResources(this.menuItem_S_Language, "menuItem_S_Language");
            // 
            // menuItem_S_L_English
            // 
            this.menuItem_S_L_English.Name = "menuItem_S_L_English";
            resources.ApplyResources(this.menuItem_S_L_English, "menuItem_S_L_English");
            this.menuItem_S_L_English.Click += new System.EventHandler(this.menuItem_S_L_English_Click);
            // 
            // menuItem_S_L_Chinese
            // 
            this.menuItem_S_L_Chinese.Checked = true;
            this.menuItem_S_L_Chinese.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItem_S_L_Chinese.Name = "menuItem_S_L_Chinese";
            resources.ApplyResources(this.menuItem_S_L_Chinese, "menuItem_S_L_Chinese");
            this.menuItem_S_L_Chinese.Click += new System.EventHandler(this.menuItem_S_L_Chinese_Click);
            // 
            // menuItem_Help
            // 
            this.menuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_H_About});
            this.menuItem_Help.Name = "menuItem_Help";
            resources.ApplyResources(this.menuItem_Help, "menuItem_Help");
            // 
            // menuItem_H_About
            // 
            this.menuItem_H_About.Name = "menuItem_H_About";
            resources.ApplyResources(this.menuItem_H_About, "menuItem_H_About");
            this.menuItem_H_About.Click += new System.EventHandler(this.menuItem_H_About_Click);
            // 
            // menuItem_Port
            // 
            resources.ApplyResources(this.menuItem_Port, "menuItem_Port");
            this.menuItem_Port.Name = "menuItem_Port";
            // 
            // menuItem_FreqBandRange
            // 
            resources.ApplyResources(this.menuItem_FreqBandRange, "menuItem_FreqBandRange");
            this.menuItem_FreqBandRange.Name = "menuItem_FreqBandRange";
            // 
            // menuItem_C_Connect
            // 
            this.menuItem_C_Connect.Name = "menuItem_C_Connect";
            resources.ApplyResources(this.menuItem_C_Connect, "menuItem_C_Connect");
            // 
            // menuItem_C_AutoConnect
            // 
            this.menuItem_C_AutoConnect.Name = "menuItem_C_AutoConnect";
            resources.ApplyResources(this.menuItem_C_AutoConnect, "menuItem_C_AutoConnect");
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtn_New,
            this.tsBtn_Open,
            this.tsBtn_Save,
            this.tsBtn_Read,
            this.tsBtn_Write});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_ItemClicked);
            // 
            // tsBtn_New
            // 
            this.tsBtn_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_New.Image = global::DRAVERIX.Properties.Resources.New;
            resources.ApplyResources(this.tsBtn_New, "tsBtn_New");
            this.tsBtn_New.Name = "tsBtn_New";
            this.tsBtn_New.Click += new System.EventHandler(this.menuItem_F_New_Click);
            // 
            // tsBtn_Open
            // 
            this.tsBtn_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Open.Image = global::DRAVERIX.Properties.Resources.Open;
            resources.ApplyResources(this.tsBtn_Open, "tsBtn_Open");
            this.tsBtn_Open.Name = "tsBtn_Open";
            this.tsBtn_Open.Click += new System.EventHandler(this.menuItem_F_Open_Click);
            // 
            // tsBtn_Save
            // 
            this.tsBtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Save.Image = global::DRAVERIX.Properties.Resources.Save;
            resources.ApplyResources(this.tsBtn_Save, "tsBtn_Save");
            this.tsBtn_Save.Name = "tsBtn_Save";
            this.tsBtn_Save.Click += new System.EventHandler(this.menuItem_F_Save_Click);
            // 
            // tsBtn_Read
            // 
            this.tsBtn_Read.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Read.Image = global::DRAVERIX.Properties.Resources.Read;
            resources.ApplyResources(this.tsBtn_Read, "tsBtn_Read");
            this.tsBtn_Read.Name = "tsBtn_Read";
            this.tsBtn_Read.Click += new System.EventHandler(this.menuItem_P_Read_Click);
            // 
            // tsBtn_Write
            // 
            this.tsBtn_Write.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Write.Image = global::DRAVERIX.Properties.Resources.Write;
            resources.ApplyResources(this.tsBtn_Write, "tsBtn_Write");
            this.tsBtn_Write.Name = "tsBtn_Write";
            this.tsBtn_Write.Click += new System.EventHandler(this.menuItem_P_Write_Click);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.MenuStrip menuStrip;

        private System.Windows.Forms.ToolStripMenuItem menuItem_File;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Windows;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Program;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Help;
            
        private System.Windows.Forms.ToolStripMenuItem menuItem_F_New;
        private System.Windows.Forms.ToolStripMenuItem menuItem_F_Save;
        private System.Windows.Forms.ToolStripMenuItem menuItem_F_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem menuItem_F_Exit;
            
        private System.Windows.Forms.ToolStripMenuItem menuItem_W_ChannelList;
        private System.Windows.Forms.ToolStripMenuItem menuItem_W_VFO;
        private System.Windows.Forms.ToolStripMenuItem menuItem_W_Function;
            
        private System.Windows.Forms.ToolStripMenuItem menuItem_P_Read;
        private System.Windows.Forms.ToolStripMenuItem menuItem_P_Write;
            
        private System.Windows.Forms.ToolStripMenuItem menuItem_H_About;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsBtn_New;
        private System.Windows.Forms.ToolStripButton tsBtn_Open;
        private System.Windows.Forms.ToolStripButton tsBtn_Save;
        private System.Windows.Forms.ToolStripButton tsBtn_Read;
        private System.Windows.Forms.ToolStripButton tsBtn_Write;
        private System.Windows.Forms.ToolStripMenuItem menuItem_F_Open;
       
        private System.Windows.Forms.ToolStripMenuItem menuItem_C_Connect;
        private System.Windows.Forms.ToolStripMenuItem menuItem_C_AutoConnect;
        private System.Windows.Forms.ToolStripMenuItem menuItem_W_POC;

        private System.Windows.Forms.ToolStripMenuItem menuItem_Setting;
        private System.Windows.Forms.ToolStripMenuItem menuItem_S_Language;
        private System.Windows.Forms.ToolStripMenuItem menuItem_S_L_Chinese;
        private System.Windows.Forms.ToolStripMenuItem menuItem_S_L_English;
        private System.Windows.Forms.ToolStripMenuItem menuItem_S_Port;
        private System.Windows.Forms.ToolStripMenuItem menuItem_FreqBandRange;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Port;
        private System.Windows.Forms.ToolStripMenuItem menuItem_W_DTMF;
        private System.Windows.Forms.ToolStripMenuItem menuItem_W_FM;

        private System.Windows.Forms.ToolStripMenuItem menuItem_Tools;
        private System.Windows.Forms.ToolStripMenuItem menuItem_T_ImportPic;
    }
}
