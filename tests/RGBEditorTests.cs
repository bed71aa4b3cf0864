/*
 * Checks the RGB editor's main window end to end by reading its private fields, typing into its
 * boxes, clicking its items and answering the modal dialogs it opens. Every test starts a fresh
 * window with Ui.Start, which resets Settings.Default and clears the shared App.Palette, so tests
 * don't see each other's colours or options. A dialog answer must be queued with Ui.Answer or
 * ChooseFile before the click that opens the dialog, because that click blocks until the dialog
 * closes. xUnit builds a new instance per test, so each test gets its own temporary folder for
 * palette files, and Dispose removes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RGB_Editor;
using RGB_Editor.Properties;
using Xunit;

public class RGBEditorTests : IDisposable {

	/// <summary>
	/// Stays null until a test calls Ui.Start, so Dispose closes it only when set; the exit test
	/// has already closed it itself, hence the IsDisposed check.
	/// </summary>
	RGBEditorWindow window;
	readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

	public RGBEditorTests() {
		Directory.CreateDirectory(folder);
	}

	public void Dispose() {
		if (window != null && !window.IsDisposed) window.Close();
		// Resets the options a test changed, such as HexString or PaletteFileName, so the next
		// test starts from the defaults.
		Settings.Default.Reset();
		Directory.Delete(folder, true);
	}

	T Get<T>(string name) { return Ui.Get<T>(window, name); }

	ToolStripComboBox Combo { get { return Get<ToolStripComboBox>("tscPalette"); } }

	void Click(string item) { Get<ToolStripItem>(item).PerformClick(); }

	/// <summary>
	/// Pumps pending messages first so the views finish updating, then expects hex, decimal, track
	/// bar and up-down of each channel to agree, e.g. 200 gives "C8", "200", "200", "200". The
	/// preview panel is compared by ToArgb because Color equality also compares names.
	/// </summary>
	void AssertColour(int red, int green, int blue) {
		Application.DoEvents();
		var values = new[] { red, green, blue };
		var names = new[] { "Red", "Green", "Blue" };
		for (int i = 0; i < 3; i++)
			Assert.Equal(new[] { values[i].ToString("X2"), values[i].ToString(), values[i].ToString(), values[i].ToString() }, new[] {
				Get<TextBox>("txtHexEdit" + names[i]).Text, Get<TextBox>("txtRgbEdit" + names[i]).Text,
				Get<TrackBar>("trb" + names[i]).Value.ToString(), Get<NumericUpDown>("nud" + names[i]).Text });
		Assert.Equal(Color.FromArgb(red, green, blue).ToArgb(), Get<BPanel>("panRGB").BackColor.ToArgb());
	}

	/// <summary>
	/// Sets only the track bars and relies on the window to pass each change to the other views.
	/// </summary>
	void SetColour(int red, int green, int blue) {
		Get<TrackBar>("trbRed").Value = red;
		Get<TrackBar>("trbGreen").Value = green;
		Get<TrackBar>("trbBlue").Value = blue;
	}

	[Fact]
	public void StartShowsSavedColourInEveryViewAndFillsPalette() {
		window = Ui.Start();

		AssertColour(127, 127, 127);
		Assert.Equal("0x00", Get<Label>("lblHexPre").Text);
		// Gray (128,128,128) is expected as the nearest palette colour to the default 127 grey.
		Assert.Equal(Color.Gray.ToArgb(), Get<BPanel>("panSysPalette").BackColor.ToArgb());
		// Masking with 0xFFFFFF drops alpha, and X6 pads to six digits so that ordinal string
		// order matches numeric order.
		var hex = Combo.Items.Cast<Color>().Select(c => (c.ToArgb() & 0xFFFFFF).ToString("X6")).ToList();
		var known = Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>().Select(Color.FromKnownColor);
		// The palette should hold one entry for each known colour that is neither a system colour
		// nor Transparent.
		Assert.Equal(known.Count(c => !c.IsSystemColor && c != Color.Transparent), hex.Count);
		Assert.Equal(hex.OrderBy(s => s, StringComparer.Ordinal), hex);
	}

	[Fact]
	public void InfoItemIsAddedToHelpMenu() {
		window = Ui.Start();

		Assert.Contains(Get<ToolStripMenuItem>("menHelp").DropDownItems.Cast<ToolStripItem>(), item => item.Text == "&Info");
	}

	[Fact]
	public void HelpFileWithItsTopicStandsBesideTheProgram() {
		// CodeBase is a file URI, so LocalPath turns it into the assembly's path; the help file is
		// expected to share its base name with a .chm extension.
		var help = File.ReadAllBytes(Path.ChangeExtension(new Uri(typeof(App).Assembly.CodeBase).LocalPath, ".chm"));

		Assert.Contains("/RGB_Editor.htm", System.Text.Encoding.ASCII.GetString(help));
	}

	[Fact]
	public void EditingAnyViewMovesAllOthers() {
		window = Ui.Start();

		Get<TrackBar>("trbRed").Value = 200;
		AssertColour(200, 127, 127);
		var green = Get<NumericUpDown>("nudGreen");
		var greenValues = new List<decimal>();
		// Records each committed value so the test can see when the up-down takes typed text.
		green.ValueChanged += (sender, e) => greenValues.Add(green.Value);
		// The backspace clears the selected text, then "3" and "30" each commit at once, giving
		// the values 3 and 30.
		Ui.Type(Ui.Find<TextBox>(green), "\b30");
		AssertColour(200, 30, 127);
		Assert.Equal(new[] { 3m, 30m }, greenValues);
		// Hex "4A" is 74.
		Ui.Type(Get<TextBox>("txtHexEditBlue"), "4A");
		AssertColour(200, 30, 74);
		Ui.Type(Get<TextBox>("txtRgbEditRed"), "9");
		AssertColour(9, 30, 74);
		// (9,30,74) matches no palette entry, so the combo box shows no selection.
		Assert.Equal(-1, Combo.SelectedIndex);
		Combo.SelectedIndex = Combo.Items.IndexOf(Color.Teal);
		AssertColour(0, 128, 128);
		// Blue 0 turns Teal into (0,128,0), which equals Green, so the combo box is expected to
		// follow and select Green.
		Get<TrackBar>("trbBlue").Value = 0;
		Assert.Equal(Color.Green, Combo.SelectedItem);
	}

	[Fact]
	public void FieldsRefuseOtherKeysAndStopAt255() {
		window = Ui.Start();

		// The "A" is refused in a decimal box, leaving "25".
		Ui.Type(Get<TextBox>("txtRgbEditRed"), "2A5");
		AssertColour(25, 127, 127);
		// A value past 255 is expected to be clamped to 255.
		Ui.Type(Get<TextBox>("txtRgbEditRed"), "300");
		AssertColour(255, 127, 127);
		// The "G" is refused and the lowercase "f" is accepted; the expected green is 0x1F, or 31.
		Ui.Type(Get<TextBox>("txtHexEditGreen"), "fG1F");
		AssertColour(255, 31, 127);
		Ui.Type(Ui.Find<TextBox>(Get<NumericUpDown>("nudBlue")), "999");
		AssertColour(255, 31, 255);
	}

	[Fact]
	public void PalettePanelShowsNearestPaletteColourAndClickTakesIt() {
		window = Ui.Start();

		// (250,5,3) lies nearest to Red (255,0,0); clicking the panel is expected to take that
		// colour exactly.
		SetColour(250, 5, 3);
		Assert.Equal(Color.Red.ToArgb(), Get<BPanel>("panSysPalette").BackColor.ToArgb());
		Ui.Invoke(Get<BPanel>("panSysPalette"), "OnClick", EventArgs.Empty);
		AssertColour(255, 0, 0);
		Assert.Equal(Color.Red, Combo.SelectedItem);
	}

	/// <summary>
	/// Points both file dialogs at the test folder and queues an answer that writes the path into
	/// the dialog's editable file-name box and presses its default button.
	/// </summary>
	void ChooseFile(string path) {
		Get<FileDialog>("ofdPalette").InitialDirectory = Get<FileDialog>("sfdPalette").InitialDirectory = folder;
		Ui.Answer(form => {
			Ui.Find<ComboBox>(form, box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			((Button)form.AcceptButton).PerformClick();
		});
	}

	/// <summary>Writes a small .xpal file and opens it through Palette > Öffnen.</summary>
	string OpenPalette(string name, params string[] colors) {
		var file = Path.Combine(folder, name);
		// One Color element per entry inside a namespaced Palette root, the same layout the save
		// test reads back.
		File.WriteAllText(file, "<Palette xmlns=\"www.ralvalin.de\">" + string.Concat(colors.Select(c => "<Color>" + c + "</Color>")) + "</Palette>");
		ChooseFile(file);
		Click("menOpen");
		return file;
	}

	[Fact]
	public void PaletteIsOpenedFromAndSavedToXpalFiles() {
		window = Ui.Start();

		var file = OpenPalette("small.xpal", "#123456", "#FF0000");
		Assert.Equal(new[] { Color.FromArgb(0x12, 0x34, 0x56), Color.Red }, Combo.Items.Cast<Color>());
		// The setting is expected to follow the last opened file and, further down, the last saved
		// one.
		Assert.Equal(file, Settings.Default.PaletteFileName);

		var saved = Path.Combine(folder, "saved.xpal");
		ChooseFile(saved);
		Click("tsbSave");
		var root = XDocument.Load(saved).Root;
		Assert.Equal(XName.Get("Palette", "www.ralvalin.de"), root.Name);
		// Colours are expected to be saved as # followed by six uppercase hex digits.
		Assert.Equal(new[] { "#123456", "#FF0000" }, root.Elements().Select(e => e.Value));
		Assert.Equal(saved, Settings.Default.PaletteFileName);
	}

	[Fact]
	public void CopyPutsColourOnClipboardInChosenFormat() {
		window = Ui.Start();
		SetColour(200, 100, 50);

		Click("menCopy");
		// With the default options, copying gives the decimal RGB form.
		Assert.Equal("RGB(200,100,50)", Clipboard.GetText());
		Settings.Default.HexString = "#";
		Settings.Default.RedactionFlag = (int)RedactionType.HTML;
		Click("tsbCopy");
		// HTML takes the prefix followed by red, green and blue in hex: 200, 100 and 50 give C8,
		// 64 and 32.
		Assert.Equal("#C86432", Clipboard.GetText());
		Settings.Default.RedactionFlag = (int)RedactionType.Win32;
		// Ctrl+C is fed through ProcessCmdKey as a key press would be; Win32 reverses the order to
		// blue, green, red, giving #3264C8.
		Ui.Invoke(window, "ProcessCmdKey", new Message { HWnd = window.Handle }, Keys.Control | Keys.C);
		Assert.Equal("#3264C8", Clipboard.GetText());
	}

	[Fact]
	public void ColourDialogOpensAtCurrentColourAndOkTakesTheChosenOne() {
		window = Ui.Start();
		SetColour(200, 100, 50);
		string[] shown = null;

		Ui.Answer(form => {
			// Picks the colour dialog's boxes to the right of x 360 and orders them top to bottom
			// as red, green and blue.
			var boxes = Ui.Find<TextBox>(form).Parent.Controls.OfType<TextBox>().Where(box => box.Left > 360).OrderBy(box => box.Top).ToList();
			shown = boxes.Select(box => box.Text).ToArray();
			Ui.Type(boxes[0], "10");
			Ui.Type(boxes[1], "20");
			Ui.Type(boxes[2], "30");
			Ui.Click(form, "OK");
		});
		Click("tsbEditColors");
		Assert.Equal(new[] { "200", "100", "50" }, shown);
		AssertColour(10, 20, 30);
	}

	[Fact]
	public void PaletteDialogEditsThePalette() {
		window = Ui.Start();
		var before = App.Palette.Entries;

		Ui.Answer(form => {
			// OK is expected to stay disabled until the list changes.
			Assert.Equal("Anzahl der Farben " + before.Length, Ui.Get<Label>(form, "lblColorCount").Text);
			Assert.False(Ui.Get<Button>(form, "btnOK").Enabled);
			// Plus adds the current grey (127,127,127), which is not in the palette; it then
			// disables, since that grey is now listed.
			Ui.Get<Button>(form, "btnPlus").PerformClick();
			Assert.False(Ui.Get<Button>(form, "btnPlus").Enabled);
			Assert.True(Ui.Get<Button>(form, "btnOK").Enabled);
			// Up moves the new last entry above the former last one; index 0 is then moved down
			// and removed. From [a, b, …, y, z] this leaves [b, …, y, grey, z], which is the
			// expected list built below.
			Ui.Get<Button>(form, "btnUp").PerformClick();
			Ui.Get<ListBox>(form, "lstPaletteList").SelectedIndex = 0;
			Ui.Get<Button>(form, "btnDown").PerformClick();
			Ui.Get<Button>(form, "btnMinus").PerformClick();
			Ui.Get<Button>(form, "btnOK").PerformClick();
		});
		Click("tsbEditPalette");
		var expected = before.Skip(1).ToList();
		expected.Insert(expected.Count - 1, Color.FromArgb(127, 127, 127));
		Assert.Equal(expected, App.Palette.Entries);
		Assert.Equal(expected, Combo.Items.Cast<Color>());
	}

	[Fact]
	public void PaletteDialogOffersOnlyUnlistedColourAndCancelKeepsPalette() {
		window = Ui.Start();
		// 128,128,128 equals Gray, which is already in the palette, so Plus is expected to start
		// disabled.
		SetColour(128, 128, 128);
		var before = App.Palette.Entries;

		Ui.Answer(form => {
			Assert.False(Ui.Get<Button>(form, "btnPlus").Enabled);
			var list = Ui.Get<ListBox>(form, "lstPaletteList");
			list.SelectedItem = Color.Gray;
			Ui.Get<Button>(form, "btnMinus").PerformClick();
			Assert.True(Ui.Get<Button>(form, "btnPlus").Enabled);
			Assert.True(Ui.Get<Button>(form, "btnOK").Enabled);
			// Cancel discards the removal even though the list had changed.
			Ui.Click(form, "Abbrechen");
		});
		Click("menEditPalette");
		Assert.Equal(before, App.Palette.Entries);
		Assert.Equal(before, Combo.Items.Cast<Color>());
	}

	[Fact]
	public void OptionsDialogStoresChangedOptions() {
		window = Ui.Start();

		Ui.Answer(form => {
			var ok = Ui.Get<Button>(form, "btnOK");
			var prefix = Ui.Get<TextBox>(form, "txtHexText");
			// OK is enabled only while the options differ from the stored ones: "#" enables it and
			// returning to "0x00" disables it again.
			Assert.False(ok.Enabled);
			Ui.Type(prefix, "#");
			Assert.True(ok.Enabled);
			Ui.Type(prefix, "0x00");
			Assert.False(ok.Enabled);
			Ui.Get<RadioButton>(form, "rbnHTML").PerformClick();
			Ui.Get<CheckBox>(form, "ckbWinRect").Checked = true;
			Ui.Get<CheckBox>(form, "ckbLastPalette").Checked = true;
			Ui.Type(prefix, "$");
			ok.PerformClick();
		});
		Click("menOptions");
		Assert.Equal("$", Get<Label>("lblHexPre").Text);
		Assert.Equal(new object[] { "$", (int)RedactionType.HTML, true, true },
			new object[] { Settings.Default.HexString, Settings.Default.RedactionFlag, Settings.Default.SavePos, Settings.Default.LastPalette });
	}

	[Fact]
	public void PinTogglesTopMostWithMenuAndButtonInStep() {
		window = Ui.Start();

		Click("tsbAllwaysOnTop");
		// The window, the menu item and the toolbar button must stay in step whichever one is
		// clicked.
		Assert.Equal(new[] { true, true, true }, new[] { window.TopMost, Get<ToolStripMenuItem>("menAllwaysOnTop").Checked, Get<ToolStripButton>("tsbAllwaysOnTop").Checked });
		Click("menAllwaysOnTop");
		Assert.Equal(new[] { false, false, false }, new[] { window.TopMost, Get<ToolStripMenuItem>("menAllwaysOnTop").Checked, Get<ToolStripButton>("tsbAllwaysOnTop").Checked });
	}

	[Fact]
	public void ClosingSavesSettingsAndNextStartRestoresThem() {
		window = Ui.Start();
		OpenPalette("last.xpal", "#0000FF", "#010203");
		SetColour(1, 2, 3);
		Settings.Default.HexString = "$";
		Settings.Default.RedactionFlag = (int)RedactionType.Win32;
		Settings.Default.SavePos = true;
		Settings.Default.LastPalette = true;
		window.Location = new Point(40, 50);
		// Exiting closes the window, which is expected to store the colour, the palette file and
		// the position.
		Click("menExit");

		// Reload reads back the stored values, and the empty palette forces the next start to load
		// the last palette file rather than reuse the old entries.
		Settings.Default.Reload();
		App.Palette = new BColorPalette();
		window = Ui.Start(false);
		Assert.Equal(new[] { Color.Blue, Color.FromArgb(1, 2, 3) }, Combo.Items.Cast<Color>());
		AssertColour(1, 2, 3);
		Assert.Equal("$", Get<Label>("lblHexPre").Text);
		Assert.Equal(new Point(40, 50), window.Location);
		Click("menCopy");
		// The "$" prefix with Win32 order gives blue, green, red for (1,2,3).
		Assert.Equal("$030201", Clipboard.GetText());
	}
}
