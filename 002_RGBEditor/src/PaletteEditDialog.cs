/*
 * Palette editor that copies App.Palette into an owner-drawn list and lets the user add the
 * current new color, remove entries and move them up or down. The list is copied back into
 * App.Palette only on OK. To detect changes, a hex string built from the list is compared with one
 * built at load, so OK is enabled only while the order or contents differ. Cancel leaves
 * App.Palette untouched.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using RGB_Editor.Properties;

namespace RGB_Editor
{
    /// <summary>
    /// A window for editing the color-palette
    /// </summary>
    internal partial class PaletteEditDialog : Form
    {
        public PaletteEditDialog()
        {
            InitializeComponent();
        }

        #region Private Fields
        /// <summary>
        /// The palette at load as concatenated #RRGGBB values; for example, red then blue gives
        /// "#FF0000#0000FF". Because the order is part of the string, reordering counts as a
        /// change.
        /// </summary>
        private string _palette;
        /// <summary>
        /// The label text from the designer, kept as the template whose {0} receives the color
        /// count.
        /// </summary>
        private string _colorCountFormat;
        #endregion Private Fields

        #region Private Methods
        /// <summary>
        /// Runs after each edit, rebuilding the same string from the list and refreshing the count
        /// label.
        /// </summary>
        private void CheckOK()
        {
            StringBuilder pf = new StringBuilder();

            foreach (Color col in lstPaletteList.Items)
                pf.AppendFormat("#{0:X2}{1:X2}{2:X2}", col.R, col.G, col.B);

            btnOK.Enabled = _palette != pf.ToString();
            lblColorCount.Text = string.Format(_colorCountFormat, lstPaletteList.Items.Count);
        }
        #endregion Private Methods

        #region Private Event-Handling Methods
        private void frmPaletteEdit_Load(object sender, EventArgs e)
        {

            StringBuilder pf = new StringBuilder();

            _colorCountFormat = lblColorCount.Text;
            lblColorCount.Text = string.Format(lblColorCount.Text, App.Palette.Count);

            foreach (Color col in App.Palette)
            {
                lstPaletteList.Items.Add(col);

                // Plus starts disabled when the new color's RGB already occurs in the palette.
                if (col.R == panNewColor.BackColor.R &
                    col.G == panNewColor.BackColor.G &
                    col.B == panNewColor.BackColor.B) btnPlus.Enabled = false;

                pf.AppendFormat("#{0:X2}{1:X2}{2:X2}", col.R, col.G, col.B);
            }

            _palette = pf.ToString();
        }

        private void lstPaletteList_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Index is -1 when the list is empty, so only the background is drawn.
            if (e.Index != -1) App.OwnerDrawItem((Control) sender, (Color) lstPaletteList.Items[e.Index], e.Bounds, e.Graphics);
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            // Selecting the added item raises SelectedIndexChanged, which updates the Minus, Up
            // and Down buttons.
            lstPaletteList.SelectedIndex = lstPaletteList.Items.Add(panNewColor.BackColor);
            btnPlus.Enabled = false;

            CheckOK();
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (lstPaletteList.SelectedIndex != -1)
            {
                Color col = (Color)lstPaletteList.SelectedItem;

                // Compares full ARGB; removing the entry equal to the new color enables Plus
                // again.
                if (col.ToArgb() == panNewColor.BackColor.ToArgb()) btnPlus.Enabled = true;

                lstPaletteList.Items.RemoveAt(lstPaletteList.SelectedIndex);
                // Minus stays disabled until another item is selected.
                btnMinus.Enabled = false;

                CheckOK();
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            int ind = lstPaletteList.SelectedIndex;

            if (ind > 0)
            {
                Color col = (Color) lstPaletteList.SelectedItem;
                // Moves the item by removing it and reinserting it one slot earlier, so index 3
                // goes to 2; reselecting it refreshes the buttons through SelectedIndexChanged.
                lstPaletteList.Items.RemoveAt(ind);
                lstPaletteList.Items.Insert(ind - 1, col);
                lstPaletteList.SelectedIndex = ind - 1;

                CheckOK();
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            int ind = lstPaletteList.SelectedIndex;

            if (ind != -1 && ind != lstPaletteList.Items.Count - 1)
            {
                Color col = (Color)lstPaletteList.SelectedItem;
                lstPaletteList.Items.RemoveAt(ind);
                lstPaletteList.Items.Insert(ind + 1, col);
                lstPaletteList.SelectedIndex = ind + 1;

                CheckOK();
            }
        }

        private void lstPaletteList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ind = lstPaletteList.SelectedIndex;

            btnMinus.Enabled = ind != -1;
            btnUp.Enabled = ind > 0;
            btnDown.Enabled = ind != -1 && ind != lstPaletteList.Items.Count - 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Replaces the palette contents in list order; the button's DialogResult then closes
            // the dialog.
            App.Palette.Clear();

            foreach (Color col in lstPaletteList.Items) App.Palette.Add(col);
        }
        #endregion Private Event-Handling Methods
    }
}
