/*
 * Exposes its value as a bindable int and writes each value change back through the IntValue
 * binding. The flag stops the binding's echo from setting Value again during that write.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace RGB_Editor {
	public class BNumericUpDown : NumericUpDown {

		private bool _bindingUpdate = false;

		[Bindable(true)]
		public int IntValue {
			get { return (int)this.Value; }
			set {
				if (!_bindingUpdate) this.Value = value;
			}
		}

		protected override void OnTextChanged(EventArgs e) {
			if (this.Value > this.Maximum) this.Value = this.Maximum;
			base.OnTextChanged (e);
			decimal typed;
			if (!decimal.TryParse(this.Text, out typed)) return; // keep a partial entry, such as an empty box, until it is a number
			// Marking a user edit makes UpdateEditText re-parse the text, so a typed number takes
			// effect at once.
			this.UserEdit = true;
			this.UpdateEditText();
		}
		protected override void OnValueChanged(EventArgs e) {
			base.OnValueChanged (e);
			_bindingUpdate = true;
			this.DataBindings["IntValue"]?.WriteValue();
			_bindingUpdate = false;
		}

	}
}
