namespace RGB_Editor
{
    partial class OptionsDialog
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
            this.hlpOptions = new System.Windows.Forms.HelpProvider();
            this.ckbLastPalette = new System.Windows.Forms.CheckBox();
            this.tbcOptions = new System.Windows.Forms.TabControl();
            this.tabStandard = new System.Windows.Forms.TabPage();
            this.ckbWinRect = new System.Windows.Forms.CheckBox();
            this.grbCopyFormat = new System.Windows.Forms.GroupBox();
            this.rbnWin32 = new System.Windows.Forms.RadioButton();
            this.rbnHTML = new System.Windows.Forms.RadioButton();
            this.rbnRGB = new System.Windows.Forms.RadioButton();
            this.grbHexText = new System.Windows.Forms.GroupBox();
            this.txtHexText = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbcOptions.SuspendLayout();
            this.tabStandard.SuspendLayout();
            this.grbCopyFormat.SuspendLayout();
            this.grbHexText.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckbLastPalette
            // 
            this.ckbLastPalette.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbLastPalette, "Wählen Sie diesen Schalter um beim nächsten Programmstart mit der Farbpalette zu starten, die Sie zuletzt bearbeitet haben.");
            this.ckbLastPalette.Location = new System.Drawing.Point(17, 161);
            this.ckbLastPalette.Name = "ckbLastPalette";
            this.hlpOptions.SetShowHelp(this.ckbLastPalette, true);
            this.ckbLastPalette.Size = new System.Drawing.Size(244, 17);
            this.ckbLastPalette.TabIndex = 3;
            this.ckbLastPalette.Text = "Mit der zuletzt bearbeiteten &Farbpalette starten";
            this.ckbLastPalette.UseVisualStyleBackColor = true;
            this.ckbLastPalette.CheckedChanged += new System.EventHandler(this.ChangedEvent);
            // 
            // tbcOptions
            // 
            this.tbcOptions.Controls.Add(this.tabStandard);
            this.tbcOptions.Location = new System.Drawing.Point(12, 12);
            this.tbcOptions.Name = "tbcOptions";
            this.tbcOptions.SelectedIndex = 0;
            this.tbcOptions.Size = new System.Drawing.Size(283, 219);
            this.tbcOptions.TabIndex = 9;
            // 
            // tabStandard
            // 
            this.tabStandard.Controls.Add(this.ckbLastPalette);
            this.tabStandard.Controls.Add(this.ckbWinRect);
            this.tabStandard.Controls.Add(this.grbCopyFormat);
            this.tabStandard.Controls.Add(this.grbHexText);
            this.tabStandard.Location = new System.Drawing.Point(4, 22);
            this.tabStandard.Name = "tabStandard";
            this.tabStandard.Padding = new System.Windows.Forms.Padding(3);
            this.tabStandard.Size = new System.Drawing.Size(275, 193);
            this.tabStandard.TabIndex = 0;
            this.tabStandard.Text = "Standard";
            this.tabStandard.UseVisualStyleBackColor = true;
            // 
            // ckbWinRect
            // 
            this.ckbWinRect.AutoSize = true;
            this.ckbWinRect.Location = new System.Drawing.Point(17, 138);
            this.ckbWinRect.Name = "ckbWinRect";
            this.ckbWinRect.Size = new System.Drawing.Size(208, 17);
            this.ckbWinRect.TabIndex = 2;
            this.ckbWinRect.Text = "Fenster&position bei beenden speichern";
            this.ckbWinRect.UseVisualStyleBackColor = true;
            this.ckbWinRect.CheckedChanged += new System.EventHandler(this.ChangedEvent);
            // 
            // grbCopyFormat
            // 
            this.grbCopyFormat.Controls.Add(this.rbnWin32);
            this.grbCopyFormat.Controls.Add(this.rbnHTML);
            this.grbCopyFormat.Controls.Add(this.rbnRGB);
            this.grbCopyFormat.Location = new System.Drawing.Point(146, 18);
            this.grbCopyFormat.Name = "grbCopyFormat";
            this.grbCopyFormat.Size = new System.Drawing.Size(116, 105);
            this.grbCopyFormat.TabIndex = 1;
            this.grbCopyFormat.TabStop = false;
            this.grbCopyFormat.Text = "Kopierformat";
            // 
            // rbnWin32
            // 
            this.rbnWin32.AutoSize = true;
            this.rbnWin32.Location = new System.Drawing.Point(14, 72);
            this.rbnWin32.Name = "rbnWin32";
            this.rbnWin32.Size = new System.Drawing.Size(56, 17);
            this.rbnWin32.TabIndex = 2;
            this.rbnWin32.TabStop = true;
            this.rbnWin32.Text = "&Win32";
            this.rbnWin32.UseVisualStyleBackColor = true;
            this.rbnWin32.CheckedChanged += new System.EventHandler(this.ChangedEvent);
            // 
            // rbnHTML
            // 
            this.rbnHTML.AutoSize = true;
            this.rbnHTML.Location = new System.Drawing.Point(14, 49);
            this.rbnHTML.Name = "rbnHTML";
            this.rbnHTML.Size = new System.Drawing.Size(55, 17);
            this.rbnHTML.TabIndex = 1;
            this.rbnHTML.TabStop = true;
            this.rbnHTML.Text = "&HTML";
            this.rbnHTML.UseVisualStyleBackColor = true;
            this.rbnHTML.CheckedChanged += new System.EventHandler(this.ChangedEvent);
            // 
            // rbnRGB
            // 
            this.rbnRGB.AutoSize = true;
            this.rbnRGB.Location = new System.Drawing.Point(15, 26);
            this.rbnRGB.Name = "rbnRGB";
            this.rbnRGB.Size = new System.Drawing.Size(48, 17);
            this.rbnRGB.TabIndex = 0;
            this.rbnRGB.TabStop = true;
            this.rbnRGB.Text = "&RGB";
            this.rbnRGB.UseVisualStyleBackColor = true;
            this.rbnRGB.CheckedChanged += new System.EventHandler(this.ChangedEvent);
            // 
            // grbHexText
            // 
            this.grbHexText.Controls.Add(this.txtHexText);
            this.grbHexText.Location = new System.Drawing.Point(12, 18);
            this.grbHexText.Name = "grbHexText";
            this.grbHexText.Size = new System.Drawing.Size(116, 105);
            this.grbHexText.TabIndex = 0;
            this.grbHexText.TabStop = false;
            this.grbHexText.Text = "Vortext";
            // 
            // txtHexText
            // 
            this.txtHexText.Location = new System.Drawing.Point(15, 71);
            this.txtHexText.Name = "txtHexText";
            this.txtHexText.Size = new System.Drawing.Size(87, 20);
            this.txtHexText.TabIndex = 0;
            this.txtHexText.TextChanged += new System.EventHandler(this.ChangedEvent);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::RGB_Editor.Properties.Resources.OK_16x16;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(109, 237);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::RGB_Editor.Properties.Resources.Cancel_16x16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(205, 237);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbre&chen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(307, 272);
            this.Controls.Add(this.tbcOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tbcOptions.ResumeLayout(false);
            this.tabStandard.ResumeLayout(false);
            this.tabStandard.PerformLayout();
            this.grbCopyFormat.ResumeLayout(false);
            this.grbCopyFormat.PerformLayout();
            this.grbHexText.ResumeLayout(false);
            this.grbHexText.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.HelpProvider hlpOptions;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TabControl tbcOptions;
        private System.Windows.Forms.TabPage tabStandard;
        private System.Windows.Forms.GroupBox grbCopyFormat;
        private System.Windows.Forms.GroupBox grbHexText;
        private System.Windows.Forms.RadioButton rbnWin32;
        private System.Windows.Forms.RadioButton rbnHTML;
        private System.Windows.Forms.RadioButton rbnRGB;
        private System.Windows.Forms.TextBox txtHexText;
        private System.Windows.Forms.CheckBox ckbWinRect;
        private System.Windows.Forms.CheckBox ckbLastPalette;
    }
}
