using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RGB_Editor;
using RGB_Editor.Properties;
using Xunit;

public class RGBEditorTests : IDisposable {

	RGBEditorWindow window;

	public void Dispose() {
		if (window != null && !window.IsDisposed) window.Close();
		Settings.Default.Reset();
	}

	T Get<T>(string name) { return Ui.Get<T>(window, name); }

	string[] Views(string color) {
		return new[] {
			Get<TextBox>("txtHexEdit" + color).Text, Get<TextBox>("txtRgbEdit" + color).Text,
			Get<TrackBar>("trb" + color).Value.ToString(), Get<NumericUpDown>("nud" + color).Text,
			Get<BPanel>("panRGB").BackColor.ToArgb().ToString("X8")
		};
	}

	[Fact]
	public void StartShowsSavedColourInEveryViewAndFillsPalette() {
		window = Ui.Start();

		foreach (var color in new[] { "Red", "Green", "Blue" })
			Assert.Equal(new[] { "7F", "127", "127", "127", "FF7F7F7F" }, Views(color));
		Assert.Equal("0x00", Get<Label>("lblHexPre").Text);
		Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), Get<BPanel>("panSysPalette").BackColor.ToArgb());

		var palette = Get<ToolStripComboBox>("tscPalette").Items.Cast<Color>().ToList();
		var known = Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>().Select(Color.FromKnownColor).Where(c => !c.IsSystemColor && c.Name != "Transparent");
		Assert.Equal(known.Count(), palette.Count);
		Assert.Equal(palette.Select(c => (c.ToArgb() & 0xFFFFFF).ToString("X6")).OrderBy(s => s, StringComparer.Ordinal), palette.Select(c => (c.ToArgb() & 0xFFFFFF).ToString("X6")));
		Assert.Contains(Get<ToolStripMenuItem>("menHelp").DropDownItems.Cast<ToolStripItem>(), item => item.Text == "&Info");
	}
}
