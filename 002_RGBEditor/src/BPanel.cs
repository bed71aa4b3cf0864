/*
 * A panel whose back color follows three bindable channel values, and each setter recolors it at
 * once. Depending on Type, the color is either the exact color, the nearest color the display can
 * show, or the nearest entry of the shared palette.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace RGB_Editor {
	public class BPanel : Panel {

		private PanelType _type;
		[Localizable(true)]
		public PanelType Type {
			get { return _type; }
			set { _type = value; }
		}

		private int _redValue;
		[Bindable(true)]
		public int RedValue {
			get { return _redValue; }
			set { _redValue = value; this.SetValue(); }
		}

		private int _greenValue;
		[Bindable(true)]
		public int GreenValue {
			get { return _greenValue; }
			set { _greenValue = value; this.SetValue(); }
		}

		private int _blueValue;
		[Bindable(true)]
		public int BlueValue {
			get { return _blueValue; }
			set { _blueValue = value; this.SetValue(); }
		}

		private void SetValue() {
			// FromArgb throws if a channel is outside 0 to 255. Alpha is 255.
			Color color = Color.FromArgb(_redValue, _greenValue, _blueValue);

			switch (_type) {

				case PanelType.RedGreenBlue:
					this.BackColor = color;
					break;

				case PanelType.Nearest:
					using (Graphics gfx = this.CreateGraphics())
						this.BackColor = gfx.GetNearestColor(color);
					break;

				case PanelType.SysPalette:
					// An empty shared palette gives Color.Empty here.
					this.BackColor = App.Palette.GetNearest(color);
					break;

				default:
					break;
			}
		}

	}
}
