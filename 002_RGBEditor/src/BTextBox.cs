/*
 * Restricts a TextBox to a byte typed in decimal or hex, clamping it to 255 and writing it to any
 * "Value" binding on each change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace RGB_Editor {
	public class BTextBox : TextBox {

		private NumericType _numericType;
		public NumericType Type {
			get { return _numericType; }
			set { _numericType = value; }
		}

		[Localizable(true)]
		public int Value {
			get {
				if (this.TextLength != 0) {
					int val = 0;
					// Hex text has no prefix, so "FF" gives 255; empty or unparsable text gives 0.
					if (int.TryParse(this.Text, _numericType == NumericType.Int ? System.Globalization.NumberStyles.Integer : System.Globalization.NumberStyles.AllowHexSpecifier, null, out val)) 
						return val;
				}
				return 0;
			}
			// Ignored while OnTextChanged writes the binding, so typed text isn't replaced.
			set { if (!_bindingUpdate) this.Text = _numericType == NumericType.Int ? value.ToString() : value.ToString("X2"); }
		}

		private bool _bindingUpdate = false;

		protected override void OnKeyPress(KeyPressEventArgs e) {
			// Allows digits, backspace, and uppercase A-F only in Hex mode.
			e.Handled = !(((e.KeyChar > 47) && (e.KeyChar < 58))
				|| (_numericType == NumericType.Hex && ((e.KeyChar > 64) && (e.KeyChar < 71)))
				|| (e.KeyChar == 8));
		}

		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			// Typing "300" resets Text to "255", re-entering this handler.
			if (this.Value > 255) this.Value = 255;
			_bindingUpdate = true;
			this.DataBindings["Value"]?.WriteValue();
			_bindingUpdate = false;
		}
	
	}
}
