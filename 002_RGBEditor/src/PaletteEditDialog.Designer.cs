namespace RGB_Editor
{
    partial class PaletteEditDialog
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
            this.grbPaletteMain = new System.Windows.Forms.GroupBox();
            this.panColorCount = new System.Windows.Forms.Panel();
            this.panNewColor = new RGB_Editor.BPanel();
            this.lblNewColor = new System.Windows.Forms.Label();
            this.lblColorCount = new System.Windows.Forms.Label();
            this.lstPaletteList = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.grbPaletteMain.SuspendLayout();
            this.panColorCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbPaletteMain
            // 
            this.grbPaletteMain.Controls.Add(this.btnDown);
            this.grbPaletteMain.Controls.Add(this.panColorCount);
            this.grbPaletteMain.Controls.Add(this.btnUp);
            this.grbPaletteMain.Controls.Add(this.btnMinus);
            this.grbPaletteMain.Controls.Add(this.btnPlus);
            this.grbPaletteMain.Controls.Add(this.lstPaletteList);
            this.grbPaletteMain.Location = new System.Drawing.Point(12, 9);
            this.grbPaletteMain.Name = "grbPaletteMain";
            this.grbPaletteMain.Size = new System.Drawing.Size(374, 290);
            this.grbPaletteMain.TabIndex = 0;
            this.grbPaletteMain.TabStop = false;
            // 
            // panColorCount
            // 
            this.panColorCount.Controls.Add(this.panNewColor);
            this.panColorCount.Controls.Add(this.lblNewColor);
            this.panColorCount.Controls.Add(this.lblColorCount);
            this.panColorCount.Location = new System.Drawing.Point(13, 20);
            this.panColorCount.Name = "panColorCount";
            this.panColorCount.Size = new System.Drawing.Size(350, 26);
            this.panColorCount.TabIndex = 7;
            // 
            // panNewColor
            // 
            this.panNewColor.BackColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.panNewColor.BlueValue = global::RGB_Editor.Properties.Settings.Default.ColorBlue;
            this.panNewColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panNewColor.DataBindings.Add(new System.Windows.Forms.Binding("BlueValue", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panNewColor.DataBindings.Add(new System.Windows.Forms.Binding("GreenValue", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panNewColor.DataBindings.Add(new System.Windows.Forms.Binding("RedValue", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panNewColor.GreenValue = global::RGB_Editor.Properties.Settings.Default.ColorGreen;
            this.panNewColor.Location = new System.Drawing.Point(315, 3);
            this.panNewColor.Name = "panNewColor";
            this.panNewColor.RedValue = global::RGB_Editor.Properties.Settings.Default.ColorRed;
            this.panNewColor.Size = new System.Drawing.Size(32, 20);
            this.panNewColor.TabIndex = 7;
            this.panNewColor.Type = RGB_Editor.PanelType.RedGreenBlue;
            // 
            // lblNewColor
            // 
            this.lblNewColor.AutoSize = true;
            this.lblNewColor.Location = new System.Drawing.Point(219, 7);
            this.lblNewColor.Name = "lblNewColor";
            this.lblNewColor.Size = new System.Drawing.Size(63, 13);
            this.lblNewColor.TabIndex = 6;
            this.lblNewColor.Text = "Neue Farbe";
            // 
            // lblColorCount
            // 
            this.lblColorCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblColorCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColorCount.Location = new System.Drawing.Point(0, 0);
            this.lblColorCount.Name = "lblColorCount";
            this.lblColorCount.Size = new System.Drawing.Size(350, 26);
            this.lblColorCount.TabIndex = 0;
            this.lblColorCount.Text = "Anzahl der Farben {0}";
            this.lblColorCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstPaletteList
            // 
            this.lstPaletteList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstPaletteList.FormattingEnabled = true;
            this.lstPaletteList.Location = new System.Drawing.Point(13, 63);
            this.lstPaletteList.Margin = new System.Windows.Forms.Padding(10);
            this.lstPaletteList.Name = "lstPaletteList";
            this.lstPaletteList.Size = new System.Drawing.Size(309, 212);
            this.lstPaletteList.TabIndex = 1;
            this.lstPaletteList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstPaletteList_DrawItem);
            this.lstPaletteList.SelectedIndexChanged += new System.EventHandler(this.lstPaletteList_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::RGB_Editor.Properties.Resources.OK_16x16;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(200, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::RGB_Editor.Properties.Resources.Cancel_16x16;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(296, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Abbre&chen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            this.btnDown.Enabled = false;
            this.btnDown.Image = global::RGB_Editor.Properties.Resources.Down1_16x16;
            this.btnDown.Location = new System.Drawing.Point(335, 200);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(28, 28);
            this.btnDown.TabIndex = 5;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Enabled = false;
            this.btnUp.Image = global::RGB_Editor.Properties.Resources.Up1_16x16;
            this.btnUp.Location = new System.Drawing.Point(335, 166);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(28, 28);
            this.btnUp.TabIndex = 4;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Image = global::RGB_Editor.Properties.Resources.Minus_16x16;
            this.btnMinus.Location = new System.Drawing.Point(335, 97);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(28, 28);
            this.btnMinus.TabIndex = 3;
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.Image = global::RGB_Editor.Properties.Resources.Plus_16x16;
            this.btnPlus.Location = new System.Drawing.Point(335, 63);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(28, 28);
            this.btnPlus.TabIndex = 2;
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // PaletteEditDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(398, 342);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbPaletteMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaletteEditDialog";
            this.Padding = new System.Windows.Forms.Padding(9, 6, 9, 9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Palette bearbeiten";
            this.Load += new System.EventHandler(this.frmPaletteEdit_Load);
            this.grbPaletteMain.ResumeLayout(false);
            this.panColorCount.ResumeLayout(false);
            this.panColorCount.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grbPaletteMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblColorCount;
        private System.Windows.Forms.ListBox lstPaletteList;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Panel panColorCount;
        private System.Windows.Forms.Label lblNewColor;
        private BPanel panNewColor;
    }
}
