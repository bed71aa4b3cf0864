/*
 * Starts the editor window, holds one palette shared by the whole program, and draws a color entry
 * for owner-drawn controls. The entry is a framed swatch, then the red, green and blue values,
 * then either the color's name if it is a known color or a hex code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace RGB_Editor {
	static class App {

		public static BColorPalette Palette = new BColorPalette();
		public static RGBEditorWindow RGBEditor = null;

		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			App.RGBEditor = new RGBEditorWindow();
			Application.Run(App.RGBEditor);
		}

		public static void OwnerDrawItem(Control control, Color color, Rectangle rect, Graphics graphics) {
			// The swatch is 20 pixels wide and inset by 2 on the left, top and bottom, so the text
			// starts at 24, just past it.
			Rectangle box = new Rectangle(rect.Left + 2, rect.Top + 2, 20, rect.Height - 4);
			using (SolidBrush brush = new SolidBrush(color))
				graphics.FillRectangle(brush, box);
			graphics.DrawRectangle(Pens.Black, box);
			List<string> strings = new List<string> { "R: ", string.Format("{0:000}", color.R), " G: ", string.Format("{0:000}", color.G), " B: ", string.Format("{0:000}", color.B) };
			if (color.IsKnownColor)
				strings.Add(" - " + color.Name);
			else
				strings.AddRange(new string[] { " - 00", color.R.ToString("X2"), color.G.ToString("X2"), color.B.ToString("X2") });
			// Brushes pair with the strings by index. Labels use the control's fore color and each
			// number uses its own channel color. The last three brushes are used only by the hex
			// digits.
			Color[] fcolors = { control.ForeColor, Color.Red, control.ForeColor, Color.Green, control.ForeColor, Color.Blue, control.ForeColor, Color.Red, Color.Green, Color.Blue };
			int left = rect.Left + 24;
			for (int index = 0; index < strings.Count; index++) {
				using (SolidBrush brush = new SolidBrush(fcolors[index]))
					graphics.DrawString(strings[index], control.Font, brush, left, rect.Top + (rect.Height - control.Font.Height) / 2);
				// Each piece starts one pixel before the measured end of the previous one.
				left += graphics.MeasureString(strings[index], control.Font).ToSize().Width - 1;
			}
		}

	}
}
