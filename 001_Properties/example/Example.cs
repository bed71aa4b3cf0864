/*
 * Builds one window with a format radio group, a number spinner, a file text box and a button;
 * clicking the button asks for a value and either reports a cancel or logs the value with the
 * current state of the other controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Toolbox;

namespace Example
{
    /// <summary>
    /// Shows how a program uses the Toolbox controls and dialogs.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Visual styles are enabled before any control is created so the controls pick them
            // up.
            Application.EnableVisualStyles();

            BLog log = new BLog(Path.Combine(Application.StartupPath, "log", "Example.log"));
            Form form = new Form { Text = "Toolbox", ClientSize = new Size(300, 220) };
            BRadioGroup format = new BRadioGroup { Text = "Format", Location = new Point(10, 10), Size = new Size(130, 100), AutoResizeChilds = true };
            format.Items = new[] { new RadioButton { Text = "RGB" }, new RadioButton { Text = "HTML" }, new RadioButton { Text = "Win32" } };
            BNumericUpDown number = new BNumericUpDown { Location = new Point(160, 20), Maximum = 255 };
            BTextBox file = new BTextBox { DropType = DropType.File, Location = new Point(10, 120), Width = 280 };
            BButton ask = new BButton { Text = "Wert eingeben", Location = new Point(10, 160), Size = new Size(130, 25) };

            // The handler captures the controls, so it reads their values at click time, not at
            // setup.
            ask.Click += delegate
            {
                string value = BInputBox.ShowDialog(form, "Eingabe", "Wert:");
                // A null result is treated as a cancelled input box and is not logged.
                if (value == null)
                    MsgBox.Error(form, "Die Eingabe wurde abgebrochen.");
                else
                    log.WriteLine("{0} ({1}, {2}, {3})", value, format.Items[format.SelectedIndex].Text, number.Value, file.Text);
            };

            form.Controls.AddRange(new Control[] { format, number, file, ask });
            Application.Run(form);
        }
    }
}
