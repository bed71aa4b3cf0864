using System;
using System.Drawing;
using System.Windows.Forms;

using BInfo;

namespace RGB_Editor {

  partial class RGBEditorWindow {
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      var resources               = new System.ComponentModel.ComponentResourceManager(typeof(RGBEditorWindow));

      this.mnsMain                = new MenuStrip();
      menPalette                  = new ToolStripMenuItem();
      menOpen                     = new ToolStripMenuItem();
      menSave                     = new ToolStripMenuItem();
      toolStripMenuItem1          = new ToolStripSeparator();
      menExit                     = new ToolStripMenuItem();
      menEdit                     = new ToolStripMenuItem();
      menCopy                     = new ToolStripMenuItem();
      toolStripSeparator1         = new ToolStripSeparator();
      menEditColor                = new ToolStripMenuItem();
      toolStripSeparator2         = new ToolStripSeparator();
      menEditPalette              = new ToolStripMenuItem();
      menExtras                   = new ToolStripMenuItem();
      menOptions                  = new ToolStripMenuItem();
      toolStripMenuItem2          = new ToolStripSeparator();
      menAllwaysOnTop             = new ToolStripMenuItem();
      menHelp                     = new ToolStripMenuItem();
      menHelpIndex                = new ToolStripMenuItem();

      this.tlsMain                = new ToolStrip();
      tscPalette                  = new BToolStripComboBox();
      tssSeperator1               = new ToolStripSeparator();
      tsbOpen                     = new ToolStripButton();
      tsbSave                     = new ToolStripButton();
      tssSeperator2               = new ToolStripSeparator();
      tsbEditPalette              = new ToolStripButton();
      tssSeperator3               = new ToolStripSeparator();
      tsbCopy                     = new ToolStripButton();
      tsbAllwaysOnTop             = new ToolStripButton();
      tssSeperator4               = new ToolStripSeparator();
      tsbEditColors               = new ToolStripButton();
      this.stsMain                = new StatusStrip();
      this.panColors              = new Panel();
      panSysPalette               = new BPanel();
      lblPalette                  = new Label();
      panNearest                  = new BPanel();
      lblNearest                  = new Label();
      panRGB                      = new BPanel();
      lblRGB                      = new Label();
      this.panHexEdit             = new Panel();
      txtHexEditRed               = new BTextBox();
      txtHexEditGreen             = new BTextBox();
      txtHexEditBlue              = new BTextBox();
      lblHexPre                   = new Label();
      this.panRgbEdit             = new Panel();
      txtRgbEditBlue              = new BTextBox();
      txtRgbEditGreen             = new BTextBox();
      txtRgbEditRed               = new BTextBox();
      label1                      = new Label();
      this.cldColor               = new ColorDialog();
      this.trbBlue                = new TrackBar();
      this.trbGreen               = new TrackBar();
      this.trbRed                 = new TrackBar();
      this.ofdPalette             = new OpenFileDialog();
      this.sfdPalette             = new SaveFileDialog();
      this.nudBlue                = new BNumericUpDown();
      this.nudGreen               = new BNumericUpDown();
      this.nudRed                 = new BNumericUpDown();
      this.mnsMain.SuspendLayout();
      this.tlsMain.SuspendLayout();
      this.panColors.SuspendLayout();
      this.panHexEdit.SuspendLayout();
      this.panRgbEdit.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trbBlue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trbGreen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trbRed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudBlue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGreen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRed)).BeginInit();
      this.SuspendLayout();
      // 
      // mnsMain
      // 
      this.mnsMain.Items.AddRange(new ToolStripItem[] {
            menPalette,
            menEdit,
            menExtras,
            menHelp});
      this.mnsMain.Location = new Point(0, 0);
      this.mnsMain.Name = "mnsMain";
      this.mnsMain.Size = new Size(447, 24);
      this.mnsMain.TabIndex = 0;
      // 
      // menPalette
      // 
      menPalette.DropDownItems.AddRange(new ToolStripItem[] {
            menOpen,
            menSave,
            toolStripMenuItem1,
            menExit});
      menPalette.Name = "menPalette";
      menPalette.Size = new Size(55, 20);
      menPalette.Text = "&Palette";
      // 
      // menOpen
      // 
      menOpen.Image = global::RGB_Editor.Properties.Resources.Open_16x16;
      menOpen.Name = "menOpen";
      menOpen.Size = new Size(126, 22);
      menOpen.Text = "Ö&ffnen";
      menOpen.Click += new EventHandler(this.menOpen_Click);
      // 
      // menSave
      // 
      menSave.Image = global::RGB_Editor.Properties.Resources.Save_16x16;
      menSave.Name = "menSave";
      menSave.Size = new Size(126, 22);
      menSave.Text = "&Speichern";
      menSave.Click += new EventHandler(this.menSave_Click);
      // 
      // toolStripMenuItem1
      // 
      toolStripMenuItem1.Name = "toolStripMenuItem1";
      toolStripMenuItem1.Size = new Size(123, 6);
      // 
      // menExit
      // 
      menExit.Image = global::RGB_Editor.Properties.Resources.Close_16x16;
      menExit.Name = "menExit";
      menExit.Size = new Size(126, 22);
      menExit.Text = "Be&enden";
      menExit.Click += new EventHandler(menExit_Click);
      // 
      // menEdit
      // 
      menEdit.DropDownItems.AddRange(new ToolStripItem[] {
            menCopy,
            toolStripSeparator1,
            menEditColor,
            toolStripSeparator2,
            menEditPalette});
      menEdit.Name = "menEdit";
      menEdit.Size = new Size(75, 20);
      menEdit.Text = "&Bearbeiten";
      // 
      // menCopy
      // 
      menCopy.Image = global::RGB_Editor.Properties.Resources.Copy_16x16;
      menCopy.Name = "menCopy";
      menCopy.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
      menCopy.Size = new Size(169, 22);
      menCopy.Text = "&Kopieren";
      menCopy.Click += new EventHandler(menCopy_Click);
      // 
      // toolStripSeparator1
      // 
      toolStripSeparator1.Name = "toolStripSeparator1";
      toolStripSeparator1.Size = new Size(166, 6);
      // 
      // menEditColor
      // 
      menEditColor.Image = global::RGB_Editor.Properties.Resources.Color_16x16;
      menEditColor.Name = "menEditColor";
      menEditColor.Size = new Size(169, 22);
      menEditColor.Text = "&Farbe bearbeiten";
      menEditColor.Click += new EventHandler(menEditColor_Click);
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      toolStripSeparator2.Size = new Size(166, 6);
      // 
      // menEditPalette
      // 
      menEditPalette.Image = global::RGB_Editor.Properties.Resources.Settings_16x16;
      menEditPalette.Name = "menEditPalette";
      menEditPalette.Size = new Size(169, 22);
      menEditPalette.Text = "&Palette bearbeiten";
      menEditPalette.Click += new EventHandler(this.menEditPalette_Click);
      // 
      // menExtras
      // 
      menExtras.DropDownItems.AddRange(new ToolStripItem[] {
            menOptions,
            toolStripMenuItem2,
            menAllwaysOnTop});
      menExtras.Name = "menExtras";
      menExtras.Size = new Size(49, 20);
      menExtras.Text = "&Extras";
      // 
      // menOptions
      // 
      menOptions.Image = global::RGB_Editor.Properties.Resources.Options_16x16;
      menOptions.Name = "menOptions";
      menOptions.Size = new Size(196, 22);
      menOptions.Text = "&Optionen";
      menOptions.Click += new EventHandler(menOptions_Click);
      // 
      // toolStripMenuItem2
      // 
      toolStripMenuItem2.Name = "toolStripMenuItem2";
      toolStripMenuItem2.Size = new Size(193, 6);
      // 
      // menAllwaysOnTop
      // 
      menAllwaysOnTop.CheckOnClick = true;
      menAllwaysOnTop.Image = global::RGB_Editor.Properties.Resources.PushpinHS;
      menAllwaysOnTop.Name = "menAllwaysOnTop";
      menAllwaysOnTop.Size = new Size(196, 22);
      menAllwaysOnTop.Text = "Immer im &Vordergrund";
      menAllwaysOnTop.Click += new EventHandler(menAllwaysOnTop_Click);
      // 
      // menHelp
      // 
      menHelp.DropDownItems.AddRange(new ToolStripItem[] {
            menHelpIndex});
      menHelp.Name = "menHelp";
      menHelp.Size = new Size(24, 20);
      menHelp.Text = "&?";
      // 
      // menHelpIndex
      // 
      menHelpIndex.Image = global::RGB_Editor.Properties.Resources.Help_16x16;
      menHelpIndex.Name = "menHelpIndex";
      menHelpIndex.ShortcutKeys = Keys.F1;
      menHelpIndex.Size = new Size(159, 22);
      menHelpIndex.Text = "&Hilfethemen";
      menHelpIndex.Click += new EventHandler(menHelpIndex_Click);
      // 
      // tlsMain
      // 
      this.tlsMain.GripStyle = ToolStripGripStyle.Hidden;
      this.tlsMain.Items.AddRange(new ToolStripItem[] {
            tscPalette,
            tssSeperator1,
            tsbOpen,
            tsbSave,
            tssSeperator2,
            tsbEditPalette,
            tssSeperator3,
            tsbCopy,
            tsbAllwaysOnTop,
            tssSeperator4,
            tsbEditColors});
      this.tlsMain.Location = new Point(0, 24);
      this.tlsMain.Name = "tlsMain";
      this.tlsMain.Size = new Size(447, 25);
      this.tlsMain.TabIndex = 1;
      // 
      // tscPalette
      // 
      tscPalette.ColorValue = Color.Empty;
      tscPalette.DropDownStyle = ComboBoxStyle.DropDownList;
      tscPalette.MaxDropDownItems = 24;
      tscPalette.Name = "tscPalette";
      tscPalette.Size = new Size(260, 25);
      // 
      // tssSeperator1
      // 
      tssSeperator1.Name = "tssSeperator1";
      tssSeperator1.Size = new Size(6, 25);
      // 
      // tssSeperator2
      // 
      tssSeperator2.Name = "tssSeperator2";
      tssSeperator2.Size = new Size(6, 25);
      // 
      // tssSeperator3
      // 
      tssSeperator3.Name = "tssSeperator3";
      tssSeperator3.Size = new Size(6, 25);
      // 
      // tssSeperator4
      // 
      tssSeperator4.Name = "tssSeperator4";
      tssSeperator4.Size = new Size(6, 25);
      // 
      // stsMain
      // 
      stsMain.Location = new Point(0, 166);
      stsMain.Name = "stsMain";
      stsMain.Size = new Size(447, 22);
      stsMain.TabIndex = 1;
      // 
      // panColors
      // 
      this.panColors.BackColor = Color.White;
      this.panColors.BorderStyle = BorderStyle.Fixed3D;
      this.panColors.Controls.Add(panSysPalette);
      this.panColors.Controls.Add(lblPalette);
      this.panColors.Controls.Add(panNearest);
      this.panColors.Controls.Add(lblNearest);
      this.panColors.Controls.Add(panRGB);
      this.panColors.Controls.Add(lblRGB);
      this.panColors.Location = new Point(12, 63);
      this.panColors.Name = "panColors";
      this.panColors.Size = new Size(203, 91);
      this.panColors.TabIndex = 2;
      // 
      // panSysPalette
      // 
      panSysPalette.BlueValue = Properties.Settings.Default.ColorBlue;
      panSysPalette.BorderStyle = BorderStyle.FixedSingle;
      panSysPalette.DataBindings.Add(new Binding("BlueValue", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, DataSourceUpdateMode.OnPropertyChanged));
      panSysPalette.DataBindings.Add(new Binding("GreenValue", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, DataSourceUpdateMode.OnPropertyChanged));
      panSysPalette.DataBindings.Add(new Binding("RedValue", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, DataSourceUpdateMode.OnPropertyChanged));
      panSysPalette.GreenValue = Properties.Settings.Default.ColorGreen;
      panSysPalette.Location = new Point(135, 21);
      panSysPalette.Name = "panSysPalette";
      panSysPalette.RedValue = Properties.Settings.Default.ColorRed;
      panSysPalette.Size = new Size(60, 63);
      panSysPalette.TabIndex = 5;
      panSysPalette.Type = PanelType.SysPalette;
      panSysPalette.Click += new EventHandler(panSysPalette_Click);
      // 
      // lblPalette
      // 
      lblPalette.AutoSize = true;
      lblPalette.Location = new Point(135, 5);
      lblPalette.Name = "lblPalette";
      lblPalette.Size = new Size(40, 13);
      lblPalette.TabIndex = 4;
      lblPalette.Text = "Palette";
      // 
      // panNearest
      // 
      panNearest.BackColor = Color.FromArgb(((Int32)(((Byte)(127)))), ((Int32)(((Byte)(127)))), ((Int32)(((Byte)(127)))));
      panNearest.BlueValue = Properties.Settings.Default.ColorBlue;
      panNearest.BorderStyle = BorderStyle.FixedSingle;
      panNearest.DataBindings.Add(new Binding("BlueValue", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, DataSourceUpdateMode.OnPropertyChanged));
      panNearest.DataBindings.Add(new Binding("GreenValue", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, DataSourceUpdateMode.OnPropertyChanged));
      panNearest.DataBindings.Add(new Binding("RedValue", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, DataSourceUpdateMode.OnPropertyChanged));
      panNearest.GreenValue = Properties.Settings.Default.ColorGreen;
      panNearest.Location = new Point(69, 21);
      panNearest.Name = "panNearest";
      panNearest.RedValue = Properties.Settings.Default.ColorRed;
      panNearest.Size = new Size(60, 63);
      panNearest.TabIndex = 3;
      panNearest.Type = PanelType.Nearest;
      panNearest.Click += new EventHandler(panNearest_Click);
      // 
      // lblNearest
      // 
      lblNearest.AutoSize = true;
      lblNearest.Location = new Point(69, 5);
      lblNearest.Name = "lblNearest";
      lblNearest.Size = new Size(44, 13);
      lblNearest.TabIndex = 2;
      lblNearest.Text = "Nearest";
      // 
      // panRGB
      // 
      panRGB.BackColor = Color.FromArgb(((Int32)(((Byte)(127)))), ((Int32)(((Byte)(127)))), ((Int32)(((Byte)(127)))));
      panRGB.BlueValue = Properties.Settings.Default.ColorBlue;
      panRGB.BorderStyle = BorderStyle.FixedSingle;
      panRGB.DataBindings.Add(new Binding("RedValue", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, DataSourceUpdateMode.OnPropertyChanged));
      panRGB.DataBindings.Add(new Binding("GreenValue", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, DataSourceUpdateMode.OnPropertyChanged));
      panRGB.DataBindings.Add(new Binding("BlueValue", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, DataSourceUpdateMode.OnPropertyChanged));
      panRGB.GreenValue = Properties.Settings.Default.ColorGreen;
      panRGB.Location = new Point(3, 21);
      panRGB.Name = "panRGB";
      panRGB.RedValue = Properties.Settings.Default.ColorRed;
      panRGB.Size = new Size(60, 63);
      panRGB.TabIndex = 1;
      panRGB.Type = PanelType.RedGreenBlue;
      panRGB.BackColorChanged += new EventHandler(this.panRGB_BackColorChanged);
      // 
      // lblRGB
      // 
      lblRGB.AutoSize = true;
      lblRGB.Location = new Point(3, 5);
      lblRGB.Name = "lblRGB";
      lblRGB.Size = new Size(30, 13);
      lblRGB.TabIndex = 0;
      lblRGB.Text = "RGB";
      // 
      // panHexEdit
      // 
      this.panHexEdit.BackColor = Color.White;
      this.panHexEdit.BorderStyle = BorderStyle.Fixed3D;
      this.panHexEdit.Controls.Add(txtHexEditRed);
      this.panHexEdit.Controls.Add(txtHexEditGreen);
      this.panHexEdit.Controls.Add(txtHexEditBlue);
      this.panHexEdit.Controls.Add(lblHexPre);
      this.panHexEdit.Location = new Point(221, 63);
      this.panHexEdit.Name = "panHexEdit";
      this.panHexEdit.Size = new Size(88, 25);
      this.panHexEdit.TabIndex = 3;
      // 
      // txtHexEditRed
      // 
      this.txtHexEditRed.BackColor = Color.White;
      this.txtHexEditRed.BorderStyle = BorderStyle.None;
      this.txtHexEditRed.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, DataSourceUpdateMode.OnPropertyChanged));
      txtHexEditRed.ForeColor = Color.Red;
      txtHexEditRed.Location = new Point(66, 5);
      txtHexEditRed.MaxLength = 2;
      txtHexEditRed.Name = "txtHexEditRed";
      txtHexEditRed.Size = new Size(16, 13);
      txtHexEditRed.TabIndex = 3;
      txtHexEditRed.Text = "7F";
      txtHexEditRed.Type = NumericType.Hex;
      txtHexEditRed.Value = Properties.Settings.Default.ColorRed;
      // 
      // txtHexEditGreen
      // 
      this.txtHexEditGreen.BackColor = Color.White;
      this.txtHexEditGreen.BorderStyle = BorderStyle.None;
      this.txtHexEditGreen.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, DataSourceUpdateMode.OnPropertyChanged));
      txtHexEditGreen.ForeColor = Color.Green;
      txtHexEditGreen.Location = new Point(50, 5);
      txtHexEditGreen.MaxLength = 2;
      txtHexEditGreen.Name = "txtHexEditGreen";
      txtHexEditGreen.Size = new Size(16, 13);
      txtHexEditGreen.TabIndex = 2;
      txtHexEditGreen.Text = "7F";
      txtHexEditGreen.Type = NumericType.Hex;
      txtHexEditGreen.Value = Properties.Settings.Default.ColorGreen;
      // 
      // txtHexEditBlue
      // 
      this.txtHexEditBlue.BackColor = Color.White;
      this.txtHexEditBlue.BorderStyle = BorderStyle.None;
      this.txtHexEditBlue.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, DataSourceUpdateMode.OnPropertyChanged));
      txtHexEditBlue.ForeColor = Color.Blue;
      txtHexEditBlue.Location = new Point(33, 5);
      txtHexEditBlue.MaxLength = 2;
      txtHexEditBlue.Name = "txtHexEditBlue";
      txtHexEditBlue.Size = new Size(17, 13);
      txtHexEditBlue.TabIndex = 1;
      txtHexEditBlue.Text = "7F";
      txtHexEditBlue.Type = NumericType.Hex;
      txtHexEditBlue.Value = Properties.Settings.Default.ColorBlue;
      // 
      // lblHexPre
      // 
      lblHexPre.AutoSize = true;
      lblHexPre.Location = new Point(3, 5);
      lblHexPre.Name = "lblHexPre";
      lblHexPre.Size = new Size(30, 13);
      lblHexPre.TabIndex = 0;
      lblHexPre.Text = "0x00";
      // 
      // panRgbEdit
      // 
      this.panRgbEdit.BackColor = Color.White;
      this.panRgbEdit.BorderStyle = BorderStyle.Fixed3D;
      this.panRgbEdit.Controls.Add(txtRgbEditBlue);
      this.panRgbEdit.Controls.Add(txtRgbEditGreen);
      this.panRgbEdit.Controls.Add(txtRgbEditRed);
      this.panRgbEdit.Controls.Add(label1);
      this.panRgbEdit.Location = new Point(315, 63);
      this.panRgbEdit.Name = "panRgbEdit";
      this.panRgbEdit.Size = new Size(123, 25);
      this.panRgbEdit.TabIndex = 4;
      // 
      // txtRgbEditBlue
      // 
      this.txtRgbEditBlue.BackColor = Color.White;
      this.txtRgbEditBlue.BorderStyle = BorderStyle.None;
      this.txtRgbEditBlue.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, DataSourceUpdateMode.OnPropertyChanged));
      txtRgbEditBlue.ForeColor = Color.Blue;
      txtRgbEditBlue.Location = new Point(87, 5);
      txtRgbEditBlue.MaxLength = 3;
      txtRgbEditBlue.Name = "txtRgbEditBlue";
      txtRgbEditBlue.Size = new Size(21, 13);
      txtRgbEditBlue.TabIndex = 3;
      txtRgbEditBlue.Text = "127";
      txtRgbEditBlue.TextAlign = HorizontalAlignment.Right;
      txtRgbEditBlue.Type = NumericType.Int;
      txtRgbEditBlue.Value = Properties.Settings.Default.ColorBlue;
      // 
      // txtRgbEditGreen
      // 
      this.txtRgbEditGreen.BackColor = Color.White;
      this.txtRgbEditGreen.BorderStyle = BorderStyle.None;
      this.txtRgbEditGreen.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, DataSourceUpdateMode.OnPropertyChanged));
      txtRgbEditGreen.ForeColor = Color.Green;
      txtRgbEditGreen.Location = new Point(60, 5);
      txtRgbEditGreen.MaxLength = 3;
      txtRgbEditGreen.Name = "txtRgbEditGreen";
      txtRgbEditGreen.Size = new Size(21, 13);
      txtRgbEditGreen.TabIndex = 2;
      txtRgbEditGreen.Text = "127";
      txtRgbEditGreen.TextAlign = HorizontalAlignment.Right;
      txtRgbEditGreen.Type = NumericType.Int;
      txtRgbEditGreen.Value = Properties.Settings.Default.ColorGreen;
      // 
      // txtRgbEditRed
      // 
      this.txtRgbEditRed.BackColor = Color.White;
      this.txtRgbEditRed.BorderStyle = BorderStyle.None;
      this.txtRgbEditRed.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, DataSourceUpdateMode.OnPropertyChanged));
      txtRgbEditRed.ForeColor = Color.Red;
      txtRgbEditRed.Location = new Point(33, 5);
      txtRgbEditRed.MaxLength = 3;
      txtRgbEditRed.Name = "txtRgbEditRed";
      txtRgbEditRed.Size = new Size(21, 13);
      txtRgbEditRed.TabIndex = 1;
      txtRgbEditRed.Text = "127";
      txtRgbEditRed.TextAlign = HorizontalAlignment.Right;
      txtRgbEditRed.Type = NumericType.Int;
      txtRgbEditRed.Value = Properties.Settings.Default.ColorRed;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new Point(3, 5);
      label1.Name = "label1";
      label1.Size = new Size(114, 13);
      label1.TabIndex = 0;
      label1.Text = "RGB(        ,        ,        )";
      // 
      // cldColor
      // 
      this.cldColor.AnyColor = true;
      this.cldColor.FullOpen = true;
      // 
      // trbBlue
      // 
      this.trbBlue.AutoSize = false;
      this.trbBlue.BackColor = Color.Blue;
      this.trbBlue.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, DataSourceUpdateMode.OnPropertyChanged));
      this.trbBlue.Location = new Point(219, 135);
      this.trbBlue.Maximum = 255;
      this.trbBlue.Name = "trbBlue";
      this.trbBlue.Size = new Size(177, 19);
      this.trbBlue.TabIndex = 24;
      this.trbBlue.TickStyle = TickStyle.None;
      this.trbBlue.Value = Properties.Settings.Default.ColorBlue;
      // 
      // trbGreen
      // 
      this.trbGreen.AutoSize = false;
      this.trbGreen.BackColor = Color.Green;
      this.trbGreen.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, DataSourceUpdateMode.OnPropertyChanged));
      this.trbGreen.Location = new Point(219, 114);
      this.trbGreen.Maximum = 255;
      this.trbGreen.Name = "trbGreen";
      this.trbGreen.Size = new Size(177, 19);
      this.trbGreen.TabIndex = 22;
      this.trbGreen.TickStyle = TickStyle.None;
      this.trbGreen.Value = Properties.Settings.Default.ColorGreen;
      // 
      // trbRed
      // 
      this.trbRed.AutoSize = false;
      this.trbRed.BackColor = Color.Red;
      this.trbRed.DataBindings.Add(new Binding("Value", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, DataSourceUpdateMode.OnPropertyChanged));
      this.trbRed.Location = new Point(219, 93);
      this.trbRed.Maximum = 255;
      this.trbRed.Name = "trbRed";
      this.trbRed.Size = new Size(177, 19);
      this.trbRed.TabIndex = 20;
      this.trbRed.TickStyle = TickStyle.None;
      this.trbRed.Value = Properties.Settings.Default.ColorRed;
      // 
      // ofdPalette
      // 
      this.ofdPalette.DefaultExt = "xpal";
      this.ofdPalette.FileName = global::RGB_Editor.Properties.Settings.Default.PaletteFileName;
      this.ofdPalette.Filter = "Palette Datein (*.xpal)|*.xpal|Alle Dateien (*.*)|*.*";
      // 
      // sfdPalette
      // 
      this.sfdPalette.DefaultExt = "xpal";
      this.sfdPalette.FileName = global::RGB_Editor.Properties.Settings.Default.PaletteFileName;
      this.sfdPalette.Filter = "Palette Datein (*.xpal)|*.xpal|Alle Dateien (*.*)|*.*";
      // 
      // tsbOpen
      // 
      this.tsbOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbOpen.Image = global::RGB_Editor.Properties.Resources.Open_16x16;
      this.tsbOpen.ImageTransparentColor = Color.Magenta;
      this.tsbOpen.Name = "tsbOpen";
      this.tsbOpen.Size = new Size(23, 22);
      this.tsbOpen.Text = "Öffnen";
      this.tsbOpen.Click += new EventHandler(menOpen_Click);
      // 
      // tsbSave
      // 
      this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbSave.Image = global::RGB_Editor.Properties.Resources.Save_16x16;
      this.tsbSave.ImageTransparentColor = Color.Magenta;
      this.tsbSave.Name = "tsbSave";
      this.tsbSave.Size = new Size(23, 22);
      this.tsbSave.Text = "Speichern";
      this.tsbSave.Click += new EventHandler(menSave_Click);
      // 
      // tsbEditPalette
      // 
      this.tsbEditPalette.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbEditPalette.Image = global::RGB_Editor.Properties.Resources.Settings_16x16;
      this.tsbEditPalette.ImageTransparentColor = Color.Magenta;
      this.tsbEditPalette.Name = "tsbEditPalette";
      this.tsbEditPalette.Size = new Size(23, 22);
      this.tsbEditPalette.Text = "Palette bearbeiten";
      this.tsbEditPalette.Click += new EventHandler(menEditPalette_Click);
      // 
      // tsbCopy
      // 
      this.tsbCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbCopy.Image = global::RGB_Editor.Properties.Resources.Copy_16x16;
      this.tsbCopy.ImageTransparentColor = Color.Magenta;
      this.tsbCopy.Name = "tsbCopy";
      this.tsbCopy.Size = new Size(23, 22);
      this.tsbCopy.Text = "Kopieren";
      this.tsbCopy.Click += new EventHandler(menCopy_Click);
      // 
      // tsbAllwaysOnTop
      // 
      this.tsbAllwaysOnTop.CheckOnClick = true;
      this.tsbAllwaysOnTop.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbAllwaysOnTop.Image = global::RGB_Editor.Properties.Resources.PushpinHS;
      this.tsbAllwaysOnTop.ImageTransparentColor = Color.Magenta;
      this.tsbAllwaysOnTop.Name = "tsbAllwaysOnTop";
      this.tsbAllwaysOnTop.Size = new Size(23, 22);
      this.tsbAllwaysOnTop.Text = "Immer im Vordergrund";
      this.tsbAllwaysOnTop.Click += new EventHandler(menAllwaysOnTop_Click);
      // 
      // tsbEditColors
      // 
      this.tsbEditColors.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbEditColors.Image = global::RGB_Editor.Properties.Resources.Color_16x16;
      this.tsbEditColors.ImageTransparentColor = Color.Magenta;
      this.tsbEditColors.Name = "tsbEditColors";
      this.tsbEditColors.Size = new Size(23, 22);
      this.tsbEditColors.Text = "Farben bearbeiten";
      this.tsbEditColors.Click += new EventHandler(menEditColor_Click);
      // 
      // nudBlue
      // 
      this.nudBlue.DataBindings.Add(new Binding("IntValue", global::RGB_Editor.Properties.Settings.Default, "ColorBlue", true, DataSourceUpdateMode.OnPropertyChanged));
      this.nudBlue.IntValue = Properties.Settings.Default.ColorBlue;
      this.nudBlue.Location = new Point(395, 134);
      this.nudBlue.Maximum = new Decimal(new Int32[] { 255, 0, 0, 0 });
      this.nudBlue.Name = "nudBlue";
      this.nudBlue.Size = new Size(43, 20);
      this.nudBlue.TabIndex = 25;
      this.nudBlue.TextAlign = HorizontalAlignment.Right;
      this.nudBlue.Value = new Decimal(new Int32[] { 127, 0, 0, 0 });
      // 
      // nudGreen
      // 
      this.nudGreen.DataBindings.Add(new Binding("IntValue", global::RGB_Editor.Properties.Settings.Default, "ColorGreen", true, DataSourceUpdateMode.OnPropertyChanged));
      this.nudGreen.IntValue = Properties.Settings.Default.ColorGreen;
      this.nudGreen.Location = new Point(395, 113);
      this.nudGreen.Maximum = new Decimal(new Int32[] { 255, 0, 0, 0 });
      this.nudGreen.Name = "nudGreen";
      this.nudGreen.Size = new Size(43, 20);
      this.nudGreen.TabIndex = 23;
      this.nudGreen.TextAlign = HorizontalAlignment.Right;
      this.nudGreen.Value = new Decimal(new Int32[] { 127, 0, 0, 0 });
      // 
      // nudRed
      // 
      this.nudRed.DataBindings.Add(new Binding("IntValue", global::RGB_Editor.Properties.Settings.Default, "ColorRed", true, DataSourceUpdateMode.OnPropertyChanged));
      this.nudRed.IntValue = Properties.Settings.Default.ColorRed;
      this.nudRed.Location = new Point(395, 92);
      this.nudRed.Maximum = new Decimal(new Int32[] { 255, 0, 0, 0 });
      this.nudRed.Name = "nudRed";
      this.nudRed.Size = new Size(43, 20);
      this.nudRed.TabIndex = 21;
      this.nudRed.TextAlign = HorizontalAlignment.Right;
      this.nudRed.Value = new Decimal(new Int32[] { 127, 0, 0, 0 });
      // 
      // RGBEditorWindow
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(447, 188);
      this.Controls.Add(this.nudBlue);
      this.Controls.Add(this.trbBlue);
      this.Controls.Add(this.nudGreen);
      this.Controls.Add(this.trbGreen);
      this.Controls.Add(this.nudRed);
      this.Controls.Add(this.trbRed);
      this.Controls.Add(this.panHexEdit);
      this.Controls.Add(this.panRgbEdit);
      this.Controls.Add(this.panColors);
      this.Controls.Add(this.stsMain);
      this.Controls.Add(this.tlsMain);
      this.Controls.Add(this.mnsMain);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Location = new Point(-1, -1);
      this.MainMenuStrip = this.mnsMain;
      this.Name = "RGBEditorWindow";
      this.Text = "RGB Editor";
      this.Load += new EventHandler(this.frmRGBEditor_Load);
      this.FormClosing += new FormClosingEventHandler(this.frmRGBEditor_FormClosing);
      this.mnsMain.ResumeLayout(false);
      this.mnsMain.PerformLayout();
      this.tlsMain.ResumeLayout(false);
      this.tlsMain.PerformLayout();
      this.panColors.ResumeLayout(false);
      this.panColors.PerformLayout();
      this.panHexEdit.ResumeLayout(false);
      this.panHexEdit.PerformLayout();
      this.panRgbEdit.ResumeLayout(false);
      this.panRgbEdit.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trbBlue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trbGreen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trbRed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudBlue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudGreen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRed)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    private MenuStrip                 mnsMain;
    private ToolStrip                 tlsMain;
    private StatusStrip stsMain;
    private ToolStripMenuItem menPalette;
    private ToolStripMenuItem menEdit;
    private BToolStripComboBox tscPalette;
    private ToolStripSeparator tssSeperator1;
    private ToolStripButton tsbOpen;
    private ToolStripButton tsbSave;
    private ToolStripSeparator tssSeperator2;
    private ToolStripButton tsbEditPalette;
    private ToolStripSeparator tssSeperator3;
    private ToolStripButton tsbCopy;
    private ToolStripButton tsbAllwaysOnTop;
    private ToolStripSeparator tssSeperator4;
    private ToolStripButton tsbEditColors;
    private ToolStripMenuItem menOpen;
    private ToolStripMenuItem menSave;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem menExit;
    private ToolStripMenuItem menCopy;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem menEditColor;
    private ToolStripMenuItem menEditPalette;
    private ToolStripMenuItem menHelp;
    private ToolStripMenuItem menHelpIndex;
    private Panel panColors;
    private Label lblRGB;
    private BPanel panSysPalette;
    private Label lblPalette;
    private BPanel panNearest;
    private Label lblNearest;
    private BPanel panRGB;
    private Panel panHexEdit;
    private BTextBox txtHexEditBlue;
    private Label lblHexPre;
    private BTextBox txtHexEditRed;
    private BTextBox txtHexEditGreen;
    private Panel panRgbEdit;
    private BTextBox txtRgbEditBlue;
    private BTextBox txtRgbEditGreen;
    private BTextBox txtRgbEditRed;
    private Label label1;
    private TrackBar trbRed;
    private BNumericUpDown nudRed;
    private BNumericUpDown nudGreen;
    private TrackBar trbGreen;
    private BNumericUpDown nudBlue;
    private TrackBar trbBlue;
    private ToolStripMenuItem menExtras;
    private ToolStripMenuItem menOptions;
    private ToolStripSeparator toolStripMenuItem2;
    private ToolStripMenuItem menAllwaysOnTop;
    private ColorDialog cldColor;
    private OpenFileDialog ofdPalette;
    private SaveFileDialog sfdPalette;
  }
}
