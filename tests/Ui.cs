using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RGB_Editor;
using RGB_Editor.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the program's windows as a user would: opens them, reaches their controls and answers their dialogs.</summary>
static class Ui {

	/// <summary>Opens the main window as App.Main does, from the default settings unless told otherwise; windows of
	/// earlier starts no longer follow the settings, as in a new process.</summary>
	public static RGBEditorWindow Start(bool reset = true) {
		// Clearing the palette makes the window rebuild the built-in one.
		if (reset) {
			Settings.Default.Reset();
			App.Palette.Clear();
		}
		// Settings.Default outlives every window. Clearing these private event fields detaches
		// handlers of earlier windows.
		foreach (var color in new[] { "Red", "Green", "Blue" })
			typeof(Settings).GetField("Color" + color + "Changed", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Settings.Default, null);
		App.RGBEditor = new RGBEditorWindow();
		App.RGBEditor.Show();
		Application.DoEvents();
		return App.RGBEditor;
	}

	public static T Get<T>(object owner, string name) {
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	static EventHandler pending;

	/// <summary>Runs the answer on the next modal form as soon as it is shown.</summary>
	public static void Answer(Action<Form> answer) {
		// Only one answer is pending at a time; an unused earlier one is dropped.
		Application.Idle -= pending;
		EventHandler idle = null;
		idle = (sender, e) => {
			// Idle fires inside the ShowDialog loop. The last visible modal form is the newest
			// dialog.
			var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
			if (form == null) return;
			// Detached before answering, so the answer runs once even if it opens another dialog.
			Application.Idle -= idle;
			answer(form);
		};
		Application.Idle += pending = idle;
	}

	public static T Find<T>(Control parent, Func<T, bool> match = null) where T : Control {
		foreach (Control child in parent.Controls) {
			var found = child as T;
			if (found != null && (match == null || match(found))) return found;
			found = Find(child, match);
			if (found != null) return found;
		}
		return null;
	}

	public static void Click(Form form, string text) {
		// Mnemonic ampersands are stripped, so "&OK" matches "OK".
		Find<Button>(form, b => b.Text.Replace("&", "") == text).PerformClick();
	}

	/// <summary>Types the keys over the box's whole text, a backspace deleting the selection; the box's own key handling may refuse some.</summary>
	public static void Type(TextBox box, string keys) {
		box.Focus();
		box.SelectAll();
		foreach (var key in keys) {
			var press = new KeyPressEventArgs(key);
			Invoke(box, "OnKeyPress", press);
			// A key is inserted only when OnKeyPress left it unhandled. Control keys other than
			// backspace, such as '\r', only reach OnKeyPress.
			if (!press.Handled && (key >= ' ' || key == '\b')) box.SelectedText = key == '\b' ? "" : key.ToString();
		}
		Application.DoEvents();
	}

	/// <summary>Calls a protected method, as a mouse click or key press does through the On... and Process... methods.</summary>
	public static void Invoke(object target, string method, params object[] args) {
		target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
		Application.DoEvents();
	}
}
