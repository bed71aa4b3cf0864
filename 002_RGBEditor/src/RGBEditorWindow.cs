/*
 * Main window logic for the color editor. The current color is held in Properties.Settings.Default
 * (ColorRed, ColorGreen, ColorBlue), which the designer binds to the sliders, spin boxes, text
 * boxes and preview panels, so the handlers here change the color only by writing those settings.
 * On load it seeds App.Palette if it is empty, fills the palette combo box and restores the saved
 * position; on closing it stores the position and saves all settings. Menu and toolbar items share
 * handlers to open, save and edit the palette, copy the color as text and show the color, options
 * and help dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RGB_Editor {
  /// <summary>
  /// Hauptfenster des RGB Editors.
  /// </summary>
  public partial class RGBEditorWindow : Form {

    #region Types

    private struct ColorComboBoxItem {

      public String    Name;

      public Color Color;

      public ColorComboBoxItem(String name, Color color) {
        Name  = name;
        Color = color;
      }
    }

    #endregion

    #region Static Methods

    /// <summary>
    /// Orders colors by comparing their "RRGGBB" hex strings, so sorting runs by red, then green,
    /// then blue, and alpha is ignored; for example blue "0000FF" sorts before red "FF0000".
    /// </summary>
    private static Int32 ColorCompare(Color c1, Color c2) {
      return String.Compare(
        String.Format("{0:X2}{1:X2}{2:X2}", c1.R, c1.G, c1.B),
        String.Format("{0:X2}{1:X2}{2:X2}", c2.R, c2.G, c2.B)
      );
    }

    /// <summary>
    /// Adapter with the signature List.ForEach needs, so each sorted color is added to App.Palette
    /// in order.
    /// </summary>
    private static void PaletteAdd(Color color) {
      App.Palette.Add(color);
    }

    #endregion

    #region Konstruktor

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="RGBEditorWindow"/>-Klasse.
    /// </summary>
    public RGBEditorWindow() {
      InitializeComponent();

      // Owner-draw setup applies only when the hosted control is a ComboBox; the drop-down is 300
      // pixels wide, wider than the 260-pixel toolbar item set in the designer.
      var combobox = tscPalette.Control as ComboBox;
      if (combobox != null) {
        combobox.DrawItem     += tscPalette_DrawItem;
        combobox.DrawMode     = DrawMode.OwnerDrawFixed;
        combobox.DropDownWidth = 300;
      }
    }

    #endregion

    #region Ereignishandler

    private void frmRGBEditor_Load(object sender, EventArgs e) {
      BInfo.Info.AddUBSItems(MainMenuStrip);

      tscPalette.ComboBox.DrawMode   = DrawMode.OwnerDrawFixed;
      tscPalette.ComboBox.DrawItem  += tscPalette_DrawItem;

      lblHexPre.Text = Properties.Settings.Default.HexString;

      // An empty palette is seeded with every KnownColor except Transparent and the system colors
      // (such as Control or WindowText), sorted by RGB hex; a palette that already has entries is
      // kept as it is.
      if (App.Palette.Count == 0) {
        var palette = new List<Color>();
        foreach (KnownColor c in Enum.GetValues(typeof(KnownColor))) {
          if (c != KnownColor.Transparent) {
            var color = Color.FromKnownColor(c);
            if (!color.IsSystemColor) palette.Add(color);
          }
        }
        palette.Sort(ColorCompare);
        palette.ForEach(PaletteAdd);
      }
      tscPalette.Items.AddRange(App.Palette.Items);

      // The location is restored only when SavePos is on and a position was stored; negative
      // coordinates are clamped to 0, so (-8, 40) becomes (0, 40).
      if (Properties.Settings.Default.SavePos) {
        if (!Properties.Settings.Default.Position.IsEmpty) {
          var lx = Properties.Settings.Default.Position.X;
          var ty = Properties.Settings.Default.Position.Y;

          if (lx < 0) lx = 0;
          if (ty < 0) ty = 0;

          Location = new Point(lx, ty);
        }
      }

      panSysPalette.RedValue = Properties.Settings.Default.ColorRed;
    }

    /// <summary>
    /// The position is stored only when SavePos is on, but Save() runs on every close and so also
    /// persists the current color.
    /// </summary>
    private void frmRGBEditor_FormClosing(object sender, FormClosingEventArgs e) {
      if (Properties.Settings.Default.SavePos) Properties.Settings.Default.Position = Location;

      Properties.Settings.Default.Save();
    }

    private void menOpen_Click(object sender, EventArgs e) {
      if (ofdPalette.ShowDialog(this) == DialogResult.OK) {
        App.Palette.Load(ofdPalette.FileName);

        // The combo box is emptied before refilling, so it always mirrors the palette just loaded,
        // and an empty palette leaves it empty.
        tscPalette.Items.Clear();
        if (App.Palette.Count != 0)
          foreach (var color in App.Palette)
            tscPalette.Items.Add(color);
      }
    }

    private void menSave_Click(object sender, EventArgs e) {
      if (sfdPalette.ShowDialog(this) == DialogResult.OK)
        App.Palette.Save(sfdPalette.FileName);
    }

    private void menOptions_Click(object sender, EventArgs e) {
      var form = new OptionsDialog();

      // The prefix label is updated only when the dialog ends with OK and HexString changed; the
      // form is disposed afterwards because a modal dialog is not disposed on close.
      if (form.ShowDialog(this) == DialogResult.OK &&
          lblHexPre.Text != Properties.Settings.Default.HexString) 
        lblHexPre.Text = Properties.Settings.Default.HexString;
      form.Dispose();
    }

    private void menAllwaysOnTop_Click(object sender, EventArgs e) {
      // Menu item and toolbar button share this handler, so both check marks are set from the new
      // TopMost value to keep them in step whichever one was clicked.
      this.TopMost = menAllwaysOnTop.Checked = tsbAllwaysOnTop.Checked = !this.TopMost;
    }

    private void menExit_Click(object sender, EventArgs e) {
      Close();
    }

    private void menCopy_Click(object sender, EventArgs e) {
      // The text format follows RedactionFlag; with R=255, G=128, B=0 and a HexString of "#", RGB
      // gives "RGB(255,128,0)", HTML gives "#FF8000" and Win32 reverses the byte order to
      // "#0080FF". Any other flag value copies nothing.
      switch ((RedactionType)Properties.Settings.Default.RedactionFlag) {
        case RedactionType.RGB:
          Clipboard.SetText(string.Format("RGB({0},{1},{2})",
            Properties.Settings.Default.ColorRed,
            Properties.Settings.Default.ColorGreen,
            Properties.Settings.Default.ColorBlue
          ));
          return;

        case RedactionType.HTML:
          Clipboard.SetText(string.Format("{0}{1:X2}{2:X2}{3:X2}",
            Properties.Settings.Default.HexString,
            Properties.Settings.Default.ColorRed,
            Properties.Settings.Default.ColorGreen,
            Properties.Settings.Default.ColorBlue
          ));
          return;

        case RedactionType.Win32:
          Clipboard.SetText(string.Format("{0}{3:X2}{2:X2}{1:X2}",
            Properties.Settings.Default.HexString,
            Properties.Settings.Default.ColorRed,
            Properties.Settings.Default.ColorGreen,
            Properties.Settings.Default.ColorBlue
          ));
          return;
      }
    }

    private void menEditColor_Click(object sender, EventArgs e) {
      var cColor = new[] {
                    Color.Black,
                    Color.Maroon,
                    Color.Green,
                    Color.Olive,
                    Color.Navy,
                    Color.Purple,
                    Color.Teal,
                    Color.Gray,
                    Color.Silver,
                    Color.Red,
                    Color.Lime,
                    Color.Yellow,
                    Color.Blue,
                    Color.Fuchsia,
                    Color.Aqua,
                    Color.White
                  };

      var iColors = new int[cColor.Length];
      // Masking drops the alpha byte from ToArgb, so Red 0xFFFF0000 becomes 0x00FF0000.
      for (Int32 i = 0; i < cColor.Length; i++) iColors[i] = 0xFFFFFF & cColor[i].ToArgb();

      cldColor.CustomColors = iColors;
      // The dialog opens on the current color; on OK only the three channels are written back, and
      // the bindings pass them on to every control.
      cldColor.Color = Color.FromArgb(
        Properties.Settings.Default.ColorRed,
        Properties.Settings.Default.ColorGreen,
        Properties.Settings.Default.ColorBlue
      );

      if (cldColor.ShowDialog(this) == DialogResult.OK) {
        var cResult = cldColor.Color;

        Properties.Settings.Default.ColorRed   = cResult.R;
        Properties.Settings.Default.ColorGreen = cResult.G;
        Properties.Settings.Default.ColorBlue  = cResult.B;
      }
    }

    private void menEditPalette_Click(object sender, EventArgs e) {
      var form = new PaletteEditDialog();

      if (form.ShowDialog(this) == DialogResult.OK) {
        tscPalette.Items.Clear();
        foreach (Color color in App.Palette)
          tscPalette.Items.Add(color);
      }
      form.Dispose();
    }

    private void menHelpIndex_Click(object sender, EventArgs e) {
      // The help file is looked for next to the executable, with the same name and a .chm
      // extension.
      Help.ShowHelpIndex(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
    }

    private void tscPalette_DrawItem(object sender, DrawItemEventArgs e) {
      e.DrawBackground();
      Color color;
      // Index -1 means no list item is being drawn, so the current settings color is painted
      // instead of a palette entry.
      if (e.Index == -1)
        color = Color.FromArgb(Properties.Settings.Default.ColorRed,
                               Properties.Settings.Default.ColorGreen,
                               Properties.Settings.Default.ColorBlue
        );
      else
        color = (Color)tscPalette.Items[e.Index];
      App.OwnerDrawItem((Control)sender, color, e.Bounds, e.Graphics);
    }

    private void panRGB_BackColorChanged(object sender, EventArgs e) {
      // Keeps the combo box's ColorValue in step with panRGB's background whenever that background
      // changes.
      tscPalette.ColorValue = panRGB.BackColor;
    }

    private void panNearest_Click(object sender, EventArgs e) {
      // Clicking a preview panel adopts the color it shows by writing its three channels into the
      // settings, which updates all bound controls.
      Properties.Settings.Default.ColorRed   = panNearest.BackColor.R;
      Properties.Settings.Default.ColorGreen = panNearest.BackColor.G;
      Properties.Settings.Default.ColorBlue  = panNearest.BackColor.B;
    }

    private void panSysPalette_Click(object sender, EventArgs e) {
      Properties.Settings.Default.ColorRed   = panSysPalette.BackColor.R;
      Properties.Settings.Default.ColorGreen = panSysPalette.BackColor.G;
      Properties.Settings.Default.ColorBlue  = panSysPalette.BackColor.B;
    }

    #endregion

  }
}
