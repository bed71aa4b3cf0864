/*
 * Options dialog that loads the hex prefix text, the copy format and two startup flags from
 * Settings.Default into its controls. OK is enabled only while some control differs from the
 * stored value, and clicking it writes back just the values that changed.
 */
using RGB_Editor.Properties;

using System;
using System.Windows.Forms;

namespace RGB_Editor
{
    /// <summary>
    /// A window for editing the application settings
    /// </summary>
    internal partial class OptionsDialog : Form
    {
        public OptionsDialog()
        {
            InitializeComponent();
        }

        #region Private Methods

        private int GetRedactionType()
        {
            if (rbnRGB.Checked) return ((int) RedactionType.RGB);
            if (rbnHTML.Checked) return ((int) RedactionType.HTML);
            if (rbnWin32.Checked) return ((int) RedactionType.Win32);

            // No radio button is checked here when Load met a RedactionFlag that is none of the
            // three enum values.
            return -1;
        }
        #endregion Private Methods

        #region Private Events

        private void frmOptions_Load(object sender, EventArgs e)
        {
            txtHexText.Text = Settings.Default.HexString;

            // Each control set during load raises ChangedEvent, so OK may be enabled part way
            // through but ends disabled once every control matches its setting.
            switch ((RedactionType) Settings.Default.RedactionFlag)
            {
                case RedactionType.RGB: rbnRGB.Checked = true;
                    break;
                case RedactionType.HTML: rbnHTML.Checked = true;
                    break;
                case RedactionType.Win32: rbnWin32.Checked = true;
                    break;
            }

            ckbWinRect.Checked = Settings.Default.SavePos;
            ckbLastPalette.Checked = Settings.Default.LastPalette;
        }

        private void ChangedEvent(object sender, EventArgs e)
        {
            // The non-short-circuit | runs every comparison; one differing control enables OK, and
            // reverting it disables OK again.
            btnOK.Enabled = txtHexText.Text != Settings.Default.HexString |
                            GetRedactionType() != Settings.Default.RedactionFlag |
                            ckbWinRect.Checked != Settings.Default.SavePos |
                            ckbLastPalette.Checked != Settings.Default.LastPalette;
        }

        /// <summary>
        /// Only changed values are assigned; because btnOK's DialogResult is OK, the caller sees OK
        /// after Close.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtHexText.Text != Settings.Default.HexString)
                Settings.Default.HexString = txtHexText.Text;

            if (GetRedactionType() != Settings.Default.RedactionFlag)
                Settings.Default.RedactionFlag = GetRedactionType();

            if (ckbWinRect.Checked != Settings.Default.SavePos)
                Settings.Default.SavePos = ckbWinRect.Checked;

            if (ckbLastPalette.Checked != Settings.Default.LastPalette)
                Settings.Default.LastPalette = ckbLastPalette.Checked;


            Close();
        }

        #endregion Private Events
    }
}
