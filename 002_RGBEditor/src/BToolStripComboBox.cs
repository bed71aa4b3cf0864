/*
 * Combo box whose items are Color values, kept in step with the ColorRed, ColorGreen and ColorBlue
 * settings: setting ColorValue selects the matching item, and picking an item writes its channels
 * back to those settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RGB_Editor.Properties;

namespace RGB_Editor
{
    internal class BToolStripComboBox : ToolStripComboBox
    {
        private Color _colorValue = Color.Empty;
        /// <summary>
        /// True only while OnSelectedIndexChanged writes the settings, so a ColorValue set during
        /// those writes leaves the selection alone and only repaints.
        /// </summary>
        private bool _bindingUpdate;

        #region Settings synchronized Properties

        public Color ColorValue
        {
            get { return _colorValue; }
            set
            {
                if (!_bindingUpdate)
                {
                    _colorValue = value;

                    int index = -1;
                    // Matches on R, G and B only, so alpha is ignored; the first match wins, and
                    // no match clears the selection with -1.
                    for (int i = 0; i < Items.Count; i++)
                    {
                        Color col = (Color) Items[i];

                        if (col.R == _colorValue.R && col.G == _colorValue.G && col.B == _colorValue.B)
                        {
                            index = i;
                            break;
                        }
                    }
                    SelectedIndex = index;
                }

                Invalidate();
            }
        }
        #endregion Settings synchronized Properties

        #region Event-Handling Procedures

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            // Skipped on -1, so clearing the selection keeps the last color and leaves the
            // settings unchanged.
            if (SelectedIndex != -1)
            {
                _bindingUpdate = true;

                _colorValue = (Color) SelectedItem;

                Settings.Default.ColorRed = _colorValue.R;
                Settings.Default.ColorGreen = _colorValue.G;
                Settings.Default.ColorBlue = _colorValue.B;

                _bindingUpdate = false;
            }
        }
        #endregion Event-Handling Procedures
    }
}
