namespace DRAVERIX
{
    partial class FormPOC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPOC));
            this.gB_Poc = new System.Windows.Forms.GroupBox();
            this.label_PocIP = new System.Windows.Forms.Label();
            this.tB_PocIP = new System.Windows.Forms.TextBox();
            this.label_PocAcct = new System.Windows.Forms.Label();
            this.tB_PocAcct = new System.Windows.Forms.TextBox();
            this.label_PocPwd = new System.Windows.Forms.Label();
            this.tB_PocPwd = new System.Windows.Forms.TextBox();
            this.label_Apn = new System.Windows.Forms.Label();
            this.tB_Apn = new System.Windows.Forms.TextBox();
            this.label_Url = new System.Windows.Forms.Label();
            this.tB_Url = new System.Windows.Forms.TextBox();
            this.cB_FlagPocAcctAutoIncrease = new System.Windows.Forms.CheckBox();
            this.btn_Read = new System.Windows.Forms.Button();
            this.btn_Write = new System.Windows.Forms.Button();
            this.gB_Poc.SuspendLayout();
            this.SuspendLayout();
            // 
            // gB_Poc
            // 
            this.gB_Poc.Controls.Add(this.label_PocIP);
            this.gB_Poc.Controls.Add(this.tB_PocIP);
            this.gB_Poc.Controls.Add(this.label_PocAcct);
            this.gB_Poc.Controls.Add(this.tB_PocAcct);
            this.gB_Poc.Controls.Add(this.label_PocPwd);
            this.gB_Poc.Controls.Add(this.tB_PocPwd);
            this.gB_Poc.Controls.Add(this.label_Apn);
            this.gB_Poc.Controls.Add(this.tB_Apn);
            this.gB_Poc.Controls.Add(this.label_Url);
            this.gB_Poc.Controls.Add(this.tB_Url);
            this.gB_Poc.Controls.Add(this.cB_FlagPocAcctAutoIncrease);
            resources.ApplyResources(this.gB_Poc, "gB_Poc");
            this.gB_Poc.Name = "gB_Poc";
            this.gB_Poc.TabStop = false;
            // 
            // label_PocIP
            // 
            resources.ApplyResources(this.label_PocIP, "label_PocIP");
            this.label_PocIP.Name = "label_PocIP";
            // 
            // tB_PocIP
            // 
            resources.ApplyResources(this.tB_PocIP, "tB_PocIP");
            this.tB_PocIP.MaxLength = 15;
            this.tB_PocIP.Name = "tB_PocIP";
            // 
            // label_PocAcct
            // 
            resources.ApplyResources(this.label_PocAcct, "label_PocAcct");
            this.label_PocAcct.Name = "label_PocAcct";
            // 
            // tB_PocAcct
            // 
            resources.ApplyResources(this.tB_PocAcct, "tB_PocAcct");
            this.tB_PocAcct.MaxLength = 18;
            this.tB_PocAcct.Name = "tB_PocAcct";
            // 
            // label_PocPwd
            // 
            resources.ApplyResources(this.label_PocPwd, "label_PocPwd");
            this.label_PocPwd.Name = "label_PocPwd";
            // 
            // tB_PocPwd
            // 
            resources.ApplyResources(this.tB_PocPwd, "tB_PocPwd");
            this.tB_PocPwd.MaxLength = 18;
            this.tB_PocPwd.Name = "tB_PocPwd";
            // 
            // label_Apn
            // 
            resources.ApplyResources(this.label_Apn, "label_Apn");
            this.label_Apn.Name = "label_Apn";
            // 
            // tB_Apn
            // 
            resources.ApplyResources(this.tB_Apn, "tB_Apn");
            this.tB_Apn.MaxLength = 80;
            this.tB_Apn.Name = "tB_Apn";
            // 
            // label_Url
            // 
            resources.ApplyResources(this.label_Url, "label_Url");
            this.label_Url.Name = "label_Url";
            // 
            // tB_Url
            // 
            resources.ApplyResources(this.tB_Url, "tB_Url");
            this.tB_Url.MaxLength = 60;
            this.tB_Url.Name = "tB_Url";
            // 
            // cB_FlagPocAcctAutoIncrease
            // 
            resources.ApplyResources(this.cB_FlagPocAcctAutoIncrease, "cB_FlagPocAcctAutoIncrease");
            this.cB_FlagPocAcctAutoIncrease.Name = "cB_FlagPocAcctAutoIncrease";
            this.cB_FlagPocAcctAutoIncrease.UseVisualStyleBackColor = true;
            // 
            // btn_Read
            // 
            resources.ApplyResources(this.btn_Read, "btn_Read");
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // btn_Write
            // 
            resources.ApplyResources(this.btn_Write, "btn_Write");
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // FormPOC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.gB_Poc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormPOC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPOC_FormClosing);
            this.Load += new System.EventHandler(this.FormPOC_Load);
            this.gB_Poc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gB_Poc;
        private System.Windows.Forms.Label label_PocIP;
        private System.Windows.Forms.TextBox tB_PocIP;
        private System.Windows.Forms.Label label_PocAcct;
        private System.Windows.Forms.TextBox tB_PocAcct;
        private System.Windows.Forms.Label label_PocPwd;
        private System.Windows.Forms.TextBox tB_PocPwd;
        private System.Windows.Forms.Label label_Apn;
        private System.Windows.Forms.TextBox tB_Apn;
        private System.Windows.Forms.Label label_Url;
        private System.Windows.Forms.TextBox tB_Url;
        private System.Windows.Forms.CheckBox cB_FlagPocAcctAutoIncrease;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.Button btn_Write;
    }
}
