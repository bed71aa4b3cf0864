/*
 * Checks the Toolbox dialogs, controls and log directly, each against a small owner form that the
 * constructor shows and Dispose closes. Dialogs are answered through Ui.Answer, which is queued
 * before the blocking ShowDialog call. Tests that switch culture with Culture are undone by
 * Dispose, which restores the culture captured at construction. The temporary folder is created
 * only by the tests that need it, so Dispose deletes it only when it exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Toolbox;
using Xunit;

public class ToolboxTests : IDisposable {

	readonly Form owner = new Form();
	readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
	readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

	public ToolboxTests() {
		owner.Show();
	}

	public void Dispose() {
		owner.Close();
		Thread.CurrentThread.CurrentCulture = culture;
		if (Directory.Exists(folder)) Directory.Delete(folder, true);
	}

	static void Culture(string name) {
		Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
	}

	[Fact]
	public void InputBoxReturnsTheEnteredValueOnEnterAndNullOnCancel() {
		string caption = null, text = null;
		Ui.Answer(form => {
			caption = form.Text;
			text = Ui.Find<Label>(form).Text;
			// The carriage return confirms the dialog like Enter does, and the surrounding blanks
			// are expected to be trimmed from the result.
			Ui.Type(Ui.Find<TextBox>(form), " Blau \r");
		});
		Assert.Equal("Blau", BInputBox.ShowDialog(owner, "Farbe", "Name der Farbe:"));
		Assert.Equal(new[] { "Farbe", "Name der Farbe:" }, new[] { caption, text });

		Ui.Answer(form => {
			Ui.Type(Ui.Find<TextBox>(form), "Rot");
			((Button)form.CancelButton).PerformClick();
		});
		// Cancel returns null even though text was typed.
		Assert.Null(BInputBox.ShowDialog(owner, "Farbe", "Name der Farbe:"));
	}

	[Fact]
	public void InputBoxEnablesOkOnlyForANewValueUnlessValueChangeDecides() {
		var enabled = new List<bool>();
		// Records whether OK is enabled before typing and after each value, then presses OK.
		void TypeThenOk(params string[] values) {
			Ui.Answer(form => {
				var ok = (Button)form.AcceptButton;
				enabled.Add(ok.Enabled);
				foreach (var typed in values) {
					Ui.Type(Ui.Find<TextBox>(form), typed);
					enabled.Add(ok.Enabled);
				}
				ok.PerformClick();
			});
		}

		var value = "Rot";
		// Blanks and " Rot " (equal to the current "Rot" once trimmed) keep OK disabled; only
		// "Grün", a new value, enables it.
		TypeThenOk("   ", " Rot ", "Grün");
		Assert.Equal(DialogResult.OK, BInputBox.ShowDialog(owner, "Farbe", "Name:", ref value));
		Assert.Equal("Grün", value);
		Assert.Equal(new[] { false, false, false, true }, enabled);

		enabled.Clear();
		using (var input = new BInputBox()) {
			// A ValueChange handler overrides the built-in rule, so "Grün" stays disabled and "#"
			// enables OK.
			input.ValueChange += (sender, e) => e.EnableOKButton = e.Text.StartsWith("#");
			TypeThenOk("Grün", "#");
			Assert.Equal(DialogResult.OK, input.ShowDialog(owner));
			Assert.Equal("#", input.Value);
			Assert.Equal(new[] { false, false, true }, enabled);
		}
	}

	[Fact]
	public void InputBoxGrowsForLongTextAndSpeaksTheCulturesLanguage() {
		var heights = new int[2];
		var cancel = new string[2];
		for (int i = 0; i < 2; i++) {
			Culture(i == 0 ? "en-US" : "de-DE");
			using (var input = new BInputBox { Text = i == 0 ? "Name:" : "Ein langer Text\nüber drei\nZeilen:" }) {
				// The answer runs inside ShowDialog before the loop advances, so the lambda's
				// captured i still points at the current slot.
				Ui.Answer(form => {
					heights[i] = form.Height;
					cancel[i] = ((Button)form.CancelButton).Text;
					((Button)form.CancelButton).PerformClick();
				});
				input.ShowDialog(owner);
			}
		}
		Assert.Equal(new[] { "Cancel", "Abbrechen" }, cancel);
		Assert.True(heights[1] > heights[0]);
	}

	[Fact]
	public void LogWritesEachEntryFlatOnOneLineNewestFirst() {
		// The logs subfolder does not exist yet; the test expects BLog to create it on the first
		// write.
		var file = Path.Combine(folder, "logs", "test.log");
		var log = new BLog(file);
		log.WriteLine("erste {0}", 1);
		log.WriteLine("zweite\r\nZeile\tmit Tab");

		var lines = File.ReadAllLines(file);
		Assert.Equal(2, lines.Length);
		// The newest entry comes first, after a timestamp and " - "; the line break became a space
		// and the tab became " - ".
		Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d - zweite Zeile - mit Tab$", lines[0]);
		Assert.EndsWith(" - erste 1", lines[1]);
	}

	[Fact]
	public void LogReloadsItsFileAndKeepsAtMostMaxLines() {
		Directory.CreateDirectory(folder);
		var file = Path.Combine(folder, "test.log");
		File.WriteAllLines(file, new[] { "neu", "mittel", "alt" });

		var log = new BLog(file) { MaxLines = 3 };
		log.WriteLine("neueste");
		var lines = File.ReadAllLines(file);
		// With MaxLines 3, the new entry goes on top and the oldest line "alt" is dropped.
		Assert.Equal(new[] { "neu", "mittel" }, lines.Skip(1));
		Assert.EndsWith(" - neueste", lines[0]);
		log.MaxLines = 1;
		log.WriteLine("letzte");
		Assert.Single(File.ReadAllLines(file));
	}

	[Fact]
	public void MsgBoxShowsErrorsAndAsksBeforeDeleting() {
		string error = null;
		Ui.Answer(form => {
			// Reads the message text from the dialog form's private field.
			error = Ui.Get<string>(form, "msgbox_text");
			Ui.Click(form, "OK");
		});
		MsgBox.Error(owner, "Datei {0} fehlt", "a.xpal");
		Assert.Equal("Datei a.xpal fehlt", error);

		var asked = new[] { "en-US", "de-DE" }.SelectMany(language => {
			Culture(language);
			string title = null, question = null;
			Ui.Answer(form => {
				form.Refresh();
				title = form.Text;
				question = Ui.Get<string>(form, "msgbox_text");
				((Button)form.ActiveControl).PerformClick();
			});
			Assert.False(MsgBox.RealyDelete(owner, "Rot"));
			Ui.Answer(form => Ui.Click(form, "Yes"));
			Assert.True(MsgBox.RealyDelete(owner, "Rot"));
			return new[] { title, question };
		}).ToArray();
		Assert.Equal(new[] { "Delete", "Do you want realy delete 'Rot'?", "Löschen", "Wollen Sie 'Rot' wirklich löschen?" }, asked);
	}

	[Fact]
	public void ButtonDrawsItsTextBesideTheImage() {
		var image = new Bitmap(16, 16);
		var button = new BButton { Image = image, Text = "OK", Size = new Size(90, 25), BackColor = Color.White, ForeColor = Color.Black };
		owner.Controls.Add(button);
		using (var bitmap = new Bitmap(90, 25)) {
			button.DrawToBitmap(bitmap, new Rectangle(0, 0, 90, 25));
			// Scans the inner area, x 3 to 86 and y 3 to 21, for dark text pixels.
			var dark = Enumerable.Range(3, 84).Where(x => Enumerable.Range(3, 19).Any(y => bitmap.GetPixel(x, y).GetBrightness() < 0.5f)).ToList();
			Assert.NotEmpty(dark);
			// The text should begin at least 4 pixels past the 16-pixel image.
			Assert.True(dark.Min() >= 16 + 4, "text starts at " + dark.Min());
		}
	}

	[Fact]
	public void RadioGroupSelectsFirstItemAndFollowsBothWays() {
		var group = new BRadioGroup { Size = new Size(120, 120) };
		owner.Controls.Add(group);
		group.Controls.Add(new Label { Text = "Format:" });
		var checkedIndices = new List<int>();
		group.ItemsChecked += (sender, e) => checkedIndices.Add(group.SelectedIndex);
		// Setting Items is expected to check the first button and stack them evenly, even with a
		// label already in the group.
		group.Items = new[] { new RadioButton { Text = "RGB" }, new RadioButton { Text = "HTML" }, new RadioButton { Text = "Win32" } };
		Application.DoEvents();

		Assert.Equal(0, group.SelectedIndex);
		Assert.True(group.Items[0].Checked);
		var tops = group.Items.Select(item => item.Top).ToList();
		Assert.Equal(tops[1] - tops[0], tops[2] - tops[1]);
		Assert.True(tops[1] > tops[0]);

		group.SelectedIndex = 2;
		Assert.Equal(new[] { false, false, true }, group.Items.Select(item => item.Checked));
		group.Items[1].PerformClick();
		Assert.Equal(1, group.SelectedIndex);
		Assert.Equal(new[] { false, true, false }, group.Items.Select(item => item.Checked));
		// ItemsChecked fires for the first selection, for the index set in code and for the click:
		// 0, 2, 1.
		Assert.Equal(new[] { 0, 2, 1 }, checkedIndices);
	}

	[Fact]
	public void TabControlHidesTabButtonsOnlyWhenAskedTo() {
		var tabs = new BTabControl();
		var changed = 0;
		tabs.TabButtonsVisibleChanged += (sender, e) => changed++;
		Func<IntPtr> adjustRect = () => {
			// The message is wrapped in an array because reflection writes the changed by-ref
			// Message back into the argument array, where its Result is then read.
			var message = new object[] { new Message { Msg = 0x1328 } };
			Ui.Invoke(tabs, "WndProc", message);
			return ((Message)message[0]).Result;
		};

		Assert.Equal(IntPtr.Zero, adjustRect());
		tabs.TabButtonsVisible = false;
		// Setting the same value twice must raise the change event only once.
		tabs.TabButtonsVisible = false;
		Assert.Equal(new IntPtr(1), adjustRect());
		Assert.Equal(1, changed);
	}

	DragEventArgs Drag(string path) {
		// A file-drop payload holding one path, with every effect allowed and none chosen yet.
		return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
	}

	[Fact]
	public void TextBoxTakesDroppedFileOrFolderOfItsKind() {
		Directory.CreateDirectory(folder);
		var file = Path.Combine(folder, "a.xpal");
		File.WriteAllText(file, "");
		var box = new BTextBox();
		Assert.False(box.AllowDrop);

		var effects = new[] { DropType.None, DropType.File, DropType.Folder }.SelectMany(type => {
			box.DropType = type;
			return new[] { file, folder, file + ".fehlt" }.Select(path => {
				var drag = Drag(path);
				Ui.Invoke(box, "OnDragEnter", drag);
				return drag.Effect;
			}).ToList();
		}).ToList();
		// Link is expected only for an existing path of the kind DropType names; the missing path
		// is always refused.
		Assert.Equal(new[] {
			DragDropEffects.None, DragDropEffects.None, DragDropEffects.None,
			DragDropEffects.Link, DragDropEffects.None, DragDropEffects.None,
			DragDropEffects.None, DragDropEffects.Link, DragDropEffects.None }, effects.ToArray());
		// AllowDrop starts false and is true once DropType has been set to Folder.
		Assert.True(box.AllowDrop);

		string dropped = null;
		// The handler sees the full path and may replace it; the box then shows the replaced name.
		box.DropFile += (sender, e) => { dropped = e.FileName; e.FileName = Path.GetFileName(e.FileName); };
		Ui.Invoke(box, "OnDragDrop", Drag(file));
		Assert.Equal(file, dropped);
		Assert.Equal("a.xpal", box.Text);
	}

	[Fact]
	public void NumericUpDownTakesTypedTextAtOnce() {
		var upDown = new BNumericUpDown { Maximum = 255 };
		owner.Controls.Add(upDown);
		// The typed text is expected to commit at once, without leaving the box.
		Ui.Type(Ui.Find<TextBox>(upDown), "42");
		Assert.Equal(42, upDown.Value);

		upDown.Minimum = -100;
		// Lowering Minimum lets the minus sign and a negative value through.
		Ui.Type(Ui.Find<TextBox>(upDown), "-5");
		Assert.Equal(-5, upDown.Value);
	}
}
