using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;

namespace Toolbox
{
    /// <summary>
    /// Represents a NumericUpDown with saving value.
    /// </summary>
    [ToolboxBitmap(typeof(NumericUpDown))]
    public class BNumericUpDown : NumericUpDown
    {
        #region protected methods
        #region OnTextChanged
        /// <summary>
        /// Raises the TextChanged event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnTextChanged(EventArgs e)
        {
            // Only text that parses as a decimal, or any text in hexadecimal mode, is committed at
            // once through UserEdit and UpdateEditText. A partial entry is left as typed.
            base.OnTextChanged(e);
            decimal typed;
            if (!this.Hexadecimal && !decimal.TryParse(this.Text, out typed))
                return; // keep a partial entry, such as a lone minus sign, until it is a number
            this.UserEdit = true;
            this.UpdateEditText();
        }
        #endregion OnTextChanged
        #endregion protected methods
    }
}
