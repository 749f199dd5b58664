/*
 * A WinForms dialog for editing a DTMFInfos object: one current-ID box, send and stop duration
 * lists, and fifteen code-group boxes. LoadData stores the object and binds each control to one of
 * its properties with OnPropertyChanged updates, so edits are written back as they happen. On
 * first Load, sixteen text boxes share three handlers. Enter saves the old text, KeyPress lets
 * only DTMF characters through, and Leave trims the text or restores it. When the user closes the
 * window it is only hidden, so the instance and its bindings live on for reopening.
 */
namespace DRAVERIX
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class FormDTMF : Form
    {
        private GroupBox gB_DtmfCodeGroup;
        private TextBox tB_DtmfCode5;
        private TextBox tB_DtmfCode4;
        private TextBox tB_DtmfCode3;
        private TextBox tB_DtmfCode2;
        private TextBox tB_DtmfCode1;
        private TextBox tB_DtmfCode10;
        private TextBox tB_DtmfCode9;
        private TextBox tB_DtmfCode8;
        private TextBox tB_DtmfCode7;
        private TextBox tB_DtmfCode6;
        private TextBox tB_DtmfCode15;
        private TextBox tB_DtmfCode14;
        private TextBox tB_DtmfCode13;
        private TextBox tB_DtmfCode12;
        private TextBox tB_DtmfCode11;
        private Label label_DtmfCode14;
        private Label label_DtmfCode15;
        private Label label_DtmfCode11;
        private Label label_DtmfCode13;
        private Label label_DtmfCode12;
        private Label label_DtmfCode9;
        private Label label_DtmfCode10;
        private Label label_DtmfCode6;
        private Label label_DtmfCode8;
        private Label label_DtmfCode7;
        private Label label_DtmfCode4;
        private Label label_DtmfCode5;
        private Label label_DtmfCode1;
        private Label label_DtmfCode3;
        private Label label_DtmfCode2;
        private GroupBox gB_DtmfInfo;
        private Label label_DtmfCurID;
        private TextBox tB_DtmfCurID;
        private ComboBox cbB_SendLastTime;
        private ComboBox cbB_StopLastTime;
        private Label label_SendLastTime;
        private Label label_StopLastTime;
        /// <summary>
        /// Target of every binding. It stays null until LoadData supplies it.
        /// </summary>
        private DTMFInfos Dtmfs = null;
        /// <summary>
        /// One shared slot is enough, since only the focused box writes it on Enter. Leave reads it
        /// to restore the current ID.
        /// </summary>
        private string tB_DtmfCode_StrOld = "";
        private IContainer components = null;

        public FormDTMF()
        {
            this.InitializeComponent();
        }

        private void BindingControlEvents()
        {
            this.tB_DtmfCurID.Enter += new EventHandler(this.tB_DtmfCode_Enter);
            this.tB_DtmfCurID.KeyPress += new KeyPressEventHandler(this.tB_DtmfCode_KeyPress);
            this.tB_DtmfCurID.Leave += new EventHandler(this.tB_DtmfCode_Leave);
            // Find searches nested controls because the boxes sit inside group boxes. Each name
            // from tB_DtmfCode1 to tB_DtmfCode15 must exist, or indexing [0] throws.
            for (int i = 0; i < 15; i++)
            {
                Control[] controlArray = this.Controls.Find("tB_DtmfCode" + Convert.ToString(i + 1), true);
                controlArray[0].Enter += new EventHandler(this.tB_DtmfCode_Enter);
                controlArray[0].KeyPress += new KeyPressEventHandler(this.tB_DtmfCode_KeyPress);
                controlArray[0].Leave += new EventHandler(this.tB_DtmfCode_Leave);
            }
        }

        private void BindingControls()
        {
            // The default only matters when the first bind attempt throws, as handled in
            // TryToBingdingControl.
            this.TryToBingdingControl(this.tB_DtmfCurID, "Text", this.Dtmfs, "DtmfCurID", "12345");
            this.TryToBingdingControl(this.cbB_SendLastTime, "SelectedIndex", this.Dtmfs, "SendLastTime", 0);
            this.TryToBingdingControl(this.cbB_StopLastTime, "SelectedIndex", this.Dtmfs, "StopLastTime", 0);
            for (int i = 0; i < 15; i++)
            {
                Control[] controlArray = this.Controls.Find("tB_DtmfCode" + Convert.ToString(i + 1), true);
                // Box number n binds to property DtmfCodeGroupn, so box 3 edits DtmfCodeGroup3.
                this.TryToBingdingControl(controlArray[0], "Text", this.Dtmfs, "DtmfCodeGroup" + Convert.ToString(i + 1), "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormDTMF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit, shutdown and the main window's closing are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling after Hide keeps the form from being disposed.
                base.Hide();
                e.Cancel = true;
            }
        }

        private void FormDTMF_Load(object sender, EventArgs e)
        {
            this.BindingControlEvents();
            base.Focus();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DRAVERIX.FormDTMF));
            this.gB_DtmfCodeGroup = new GroupBox();
            this.tB_DtmfCode5 = new TextBox();
            this.tB_DtmfCode4 = new TextBox();
            this.tB_DtmfCode3 = new TextBox();
            this.tB_DtmfCode2 = new TextBox();
            this.tB_DtmfCode1 = new TextBox();
            this.tB_DtmfCode10 = new TextBox();
            this.tB_DtmfCode9 = new TextBox();
            this.tB_DtmfCode8 = new TextBox();
            this.tB_DtmfCode7 = new TextBox();
            this.tB_DtmfCode6 = new TextBox();
            this.tB_DtmfCode15 = new TextBox();
            this.tB_DtmfCode14 = new TextBox();
            this.tB_DtmfCode13 = new TextBox();
            this.tB_DtmfCode12 = new TextBox();
            this.tB_DtmfCode11 = new TextBox();
            this.label_DtmfCode14 = new Label();
            this.label_DtmfCode15 = new Label();
            this.label_DtmfCode11 = new Label();
            this.label_DtmfCode13 = new Label();
            this.label_DtmfCode12 = new Label();
            this.label_DtmfCode9 = new Label();
            this.label_DtmfCode10 = new Label();
            this.label_DtmfCode6 = new Label();
            this.label_DtmfCode8 = new Label();
            this.label_DtmfCode7 = new Label();
            this.label_DtmfCode4 = new Label();
            this.label_DtmfCode5 = new Label();
            this.label_DtmfCode1 = new Label();
            this.label_DtmfCode3 = new Label();
            this.label_DtmfCode2 = new Label();
            this.gB_DtmfInfo = new GroupBox();
            this.label_DtmfCurID = new Label();
            this.tB_DtmfCurID = new TextBox();
            this.cbB_SendLastTime = new ComboBox();
            this.cbB_StopLastTime = new ComboBox();
            this.label_SendLastTime = new Label();
            this.label_StopLastTime = new Label();
            this.gB_DtmfCodeGroup.SuspendLayout();
            this.gB_DtmfInfo.SuspendLayout();
            base.SuspendLayout();
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode5);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode4);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode3);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode2);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode1);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode10);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode9);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode8);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode7);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode6);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode15);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode14);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode13);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode12);
            this.gB_DtmfCodeGroup.Controls.Add(this.tB_DtmfCode11);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode14);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode15);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode11);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode13);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode12);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode9);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode10);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode6);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode8);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode7);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode4);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode5);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode1);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode3);
            this.gB_DtmfCodeGroup.Controls.Add(this.label_DtmfCode2);
            resources.ApplyResources(this.gB_DtmfCodeGroup, "gB_DtmfCodeGroup");
            this.gB_DtmfCodeGroup.Name = "gB_DtmfCodeGroup";
            this.gB_DtmfCodeGroup.TabStop = false;
            resources.ApplyResources(this.tB_DtmfCode5, "tB_DtmfCode5");
            this.tB_DtmfCode5.Name = "tB_DtmfCode5";
            resources.ApplyResources(this.tB_DtmfCode4, "tB_DtmfCode4");
            this.tB_DtmfCode4.Name = "tB_DtmfCode4";
            resources.ApplyResources(this.tB_DtmfCode3, "tB_DtmfCode3");
            this.tB_DtmfCode3.Name = "tB_DtmfCode3";
            resources.ApplyResources(this.tB_DtmfCode2, "tB_DtmfCode2");
            this.tB_DtmfCode2.Name = "tB_DtmfCode2";
            resources.ApplyResources(this.tB_DtmfCode1, "tB_DtmfCode1");
            this.tB_DtmfCode1.Name = "tB_DtmfCode1";
            resources.ApplyResources(this.tB_DtmfCode10, "tB_DtmfCode10");
            this.tB_DtmfCode10.Name = "tB_DtmfCode10";
            resources.ApplyResources(this.tB_DtmfCode9, "tB_DtmfCode9");
            this.tB_DtmfCode9.Name = "tB_DtmfCode9";
            resources.ApplyResources(this.tB_DtmfCode8, "tB_DtmfCode8");
            this.tB_DtmfCode8.Name = "tB_DtmfCode8";
            resources.ApplyResources(this.tB_DtmfCode7, "tB_DtmfCode7");
            this.tB_DtmfCode7.Name = "tB_DtmfCode7";
            resources.ApplyResources(this.tB_DtmfCode6, "tB_DtmfCode6");
            this.tB_DtmfCode6.Name = "tB_DtmfCode6";
            resources.ApplyResources(this.tB_DtmfCode15, "tB_DtmfCode15");
            this.tB_DtmfCode15.Name = "tB_DtmfCode15";
            resources.ApplyResources(this.tB_DtmfCode14, "tB_DtmfCode14");
            this.tB_DtmfCode14.Name = "tB_DtmfCode14";
            resources.ApplyResources(this.tB_DtmfCode13, "tB_DtmfCode13");
            this.tB_DtmfCode13.Name = "tB_DtmfCode13";
            resources.ApplyResources(this.tB_DtmfCode12, "tB_DtmfCode12");
            this.tB_DtmfCode12.Name = "tB_DtmfCode12";
            resources.ApplyResources(this.tB_DtmfCode11, "tB_DtmfCode11");
            this.tB_DtmfCode11.Name = "tB_DtmfCode11";
            resources.ApplyResources(this.label_DtmfCode14, "label_DtmfCode14");
            this.label_DtmfCode14.Name = "label_DtmfCode14";
            resources.ApplyResources(this.label_DtmfCode15, "label_DtmfCode15");
            this.label_DtmfCode15.Name = "label_DtmfCode15";
            resources.ApplyResources(this.label_DtmfCode11, "label_DtmfCode11");
            this.label_DtmfCode11.Name = "label_DtmfCode11";
            resources.ApplyResources(this.label_DtmfCode13, "label_DtmfCode13");
            this.label_DtmfCode13.Name = "label_DtmfCode13";
            resources.ApplyResources(this.label_DtmfCode12, "label_DtmfCode12");
            this.label_DtmfCode12.Name = "label_DtmfCode12";
            resources.ApplyResources(this.label_DtmfCode9, "label_DtmfCode9");
            this.label_DtmfCode9.Name = "label_DtmfCode9";
            resources.ApplyResources(this.label_DtmfCode10, "label_DtmfCode10");
            this.label_DtmfCode10.Name = "label_DtmfCode10";
            resources.ApplyResources(this.label_DtmfCode6, "label_DtmfCode6");
            this.label_DtmfCode6.Name = "label_DtmfCode6";
            resources.ApplyResources(this.label_DtmfCode8, "label_DtmfCode8");
            this.label_DtmfCode8.Name = "label_DtmfCode8";
            resources.ApplyResources(this.label_DtmfCode7, "label_DtmfCode7");
            this.label_DtmfCode7.Name = "label_DtmfCode7";
            resources.ApplyResources(this.label_DtmfCode4, "label_DtmfCode4");
            this.label_DtmfCode4.Name = "label_DtmfCode4";
            resources.ApplyResources(this.label_DtmfCode5, "label_DtmfCode5");
            this.label_DtmfCode5.Name = "label_DtmfCode5";
            resources.ApplyResources(this.label_DtmfCode1, "label_DtmfCode1");
            this.label_DtmfCode1.Name = "label_DtmfCode1";
            resources.ApplyResources(this.label_DtmfCode3, "label_DtmfCode3");
            this.label_DtmfCode3.Name = "label_DtmfCode3";
            resources.ApplyResources(this.label_DtmfCode2, "label_DtmfCode2");
            this.label_DtmfCode2.Name = "label_DtmfCode2";
            this.gB_DtmfInfo.Controls.Add(this.label_DtmfCurID);
            this.gB_DtmfInfo.Controls.Add(this.tB_DtmfCurID);
            this.gB_DtmfInfo.Controls.Add(this.cbB_SendLastTime);
            this.gB_DtmfInfo.Controls.Add(this.cbB_StopLastTime);
            this.gB_DtmfInfo.Controls.Add(this.label_SendLastTime);
            this.gB_DtmfInfo.Controls.Add(this.label_StopLastTime);
            resources.ApplyResources(this.gB_DtmfInfo, "gB_DtmfInfo");
            this.gB_DtmfInfo.Name = "gB_DtmfInfo";
            this.gB_DtmfInfo.TabStop = false;
            resources.ApplyResources(this.label_DtmfCurID, "label_DtmfCurID");
            this.label_DtmfCurID.Name = "label_DtmfCurID";
            resources.ApplyResources(this.tB_DtmfCurID, "tB_DtmfCurID");
            this.tB_DtmfCurID.Name = "tB_DtmfCurID";
            this.tB_DtmfCurID.Tag = "";
            this.cbB_SendLastTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbB_SendLastTime.FormattingEnabled = true;
            this.cbB_SendLastTime.Items.AddRange(new object[] { resources.GetString("cbB_SendLastTime.Items"), resources.GetString("cbB_SendLastTime.Items1"), resources.GetString("cbB_SendLastTime.Items2"), resources.GetString("cbB_SendLastTime.Items3"), resources.GetString("cbB_SendLastTime.Items4") });
            resources.ApplyResources(this.cbB_SendLastTime, "cbB_SendLastTime");
            this.cbB_SendLastTime.Name = "cbB_SendLastTime";
            this.cbB_StopLastTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbB_StopLastTime.FormattingEnabled = true;
            this.cbB_StopLastTime.Items.AddRange(new object[] { resources.GetString("cbB_StopLastTime.Items"), resources.GetString("cbB_StopLastTime.Items1"), resources.GetString("cbB_StopLastTime.Items2"), resources.GetString("cbB_StopLastTime.Items3"), resources.GetString("cbB_StopLastTime.Items4") });
            resources.ApplyResources(this.cbB_StopLastTime, "cbB_StopLastTime");
            this.cbB_StopLastTime.Name = "cbB_StopLastTime";
            resources.ApplyResources(this.label_SendLastTime, "label_SendLastTime");
            this.label_SendLastTime.Name = "label_SendLastTime";
            resources.ApplyResources(this.label_StopLastTime, "label_StopLastTime");
            this.label_StopLastTime.Name = "label_StopLastTime";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gB_DtmfCodeGroup);
            base.Controls.Add(this.gB_DtmfInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            base.Name = "FormDTMF";
            base.FormClosing += new FormClosingEventHandler(this.FormDTMF_FormClosing);
            base.Load += new EventHandler(this.FormDTMF_Load);
            this.gB_DtmfCodeGroup.ResumeLayout(false);
            this.gB_DtmfCodeGroup.PerformLayout();
            this.gB_DtmfInfo.ResumeLayout(false);
            this.gB_DtmfInfo.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Bindings are cleared before they are re-added, so a second call moves the controls to
        /// the new object instead of stacking bindings.
        /// </summary>
        public void LoadData(DTMFInfos Dtmfs)
        {
            this.Dtmfs = Dtmfs;
            this.BindingControls();
        }

        private void tB_DtmfCode_Enter(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            this.tB_DtmfCode_StrOld = box.Text;
        }

        private void tB_DtmfCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Converting to upper case first lets lower-case input through. For example, 'b'
            // becomes 'B' and is accepted, while 'e' becomes 'E' and is rejected.
            e.KeyChar = char.ToUpper(e.KeyChar);
            bool flagDtmfKey = (((('0' <= e.KeyChar) && (e.KeyChar <= '9')) || (('A' <= e.KeyChar) && (e.KeyChar <= 'D'))) || (e.KeyChar == '*')) || (e.KeyChar == '#');
            if ((flagDtmfKey || (e.KeyChar == '\b')) || (e.KeyChar == '\r'))
            {
                if (e.KeyChar == '\r')
                {
                    // Enter moves focus to the next control, which triggers Leave on this box.
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
            {
                // Marking the key handled drops the character from the box.
                e.Handled = true;
            }
        }

        private void tB_DtmfCode_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (!string.IsNullOrEmpty(box.Text))
            {
                // Non-empty text is only trimmed. For example, " 12# " becomes "12#".
                box.Text = box.Text.Trim();
            }
            else
            {
                // Only the current ID can't stay empty. If "12345" is deleted entirely, leaving
                // the box puts "12345" back, while code boxes may stay blank.
                box.Text = (box.Name == "tB_DtmfCurID") ? this.tB_DtmfCode_StrOld : "";
            }
        }

        private void TryToBingdingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            c.DataBindings.Clear();
            try
            {
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception)
            {
                // When binding fails, the property is set by reflection to the given default and
                // the bind is tried again. If that retry throws, the exception reaches the caller.
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }
    }
}
