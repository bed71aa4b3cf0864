using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Toolbox.Properties;
using System.Threading;
using System.Drawing.Design;

namespace Toolbox
{
    /// <summary>
    /// Represents the method that will handle the ValueChanged event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A ValueChangedEventArgs that contains the event data.</param>
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);

    /// <summary>
    /// Provides data for the ValueChanged event.
    /// </summary>
    public class ValueChangedEventArgs
    {
        /// <summary>
        /// EnableOKButton starts as the computed suggestion. A ValueChange handler may overwrite
        /// it, and the result is then applied to the OK button.
        /// </summary>
        private string _text;
        private bool _enableOKButton;

        /// <summary>
        /// Gets the text.
        /// </summary>
        public string Text
        {
            get { return _text; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ok button is enable or disable.
        /// </summary>
        public bool EnableOKButton
        {
            get { return _enableOKButton; }
            set { _enableOKButton = value; }
        }

        /// <summary>
        /// Initializes a new instance of the ValueChangedEventArgs class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="enableOKButton">The value that enables (or disables) the ok button.</param>
        public ValueChangedEventArgs(string text, bool enableOKButton)
        {
            _text = text;
            _enableOKButton = enableOKButton;
        }
    }

    /// <summary>
    /// Displays a input box with a user-defined caption and a user-defined text containing a value.
    /// </summary>
    public class BInputBox : Component
    {
        #region events
        #region ValueChange

        /// <summary>
        /// Occurs when the value changed.
        /// </summary>
        [Category("Appearance"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Occurs when the value changed.")]
        public event ValueChangedEventHandler ValueChange;
        #endregion ValueChange
        #endregion events

        #region properties

        private Form _form;
        private TextBox _textBox;
        private Label _label;
        private BButton _btnOK;
        private BButton _btnCancel;

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [DefaultValue("")]
        [Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Gets or sets the value.")]
        public string Value
        {
            // The getter trims but the setter stores the text unchanged, so " a " reads back as
            // "a".
            get { return _textBox.Text.Trim(); }
            set
            {
                _textBox.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        [DefaultValue("")]
        [Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Gets or sets the caption.")]
        public string Caption
        {
            get { return _form.Text; }
            set { _form.Text = value; }
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        [DefaultValue("")]
        [Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Localizable(true), Description("Gets or sets the text.")]
        public string Text
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }
        #endregion properties
        #region public methods

        /// <summary>
        /// Initialize a new instance of BInputBox class.
        /// </summary>
        /// <param name="container">Container.</param>
        public BInputBox(IContainer container)
            : this()
        {
            // Adding to the container lets it dispose this component, and with it the dialog form.
            container.Add(this);
        }

        /// <summary>
        /// This holds the trimmed Value at the moment ShowDialog opens. OK is enabled only once the
        /// entry differs from it.
        /// </summary>
        private string _value = "";
        /// <summary>
        /// Display size.
        /// </summary>
        public readonly Size ClientSize = Size.Empty;

        /// <summary>
        /// Initialize a new instance of BInputBox class.
        /// </summary>
        public BInputBox()
            : base()
        {
            // This is the base client size. ShowDialog resets the form to it before growing it for
            // a long label.
            ClientSize = new Size(396, 107);

            _form = new Form();
            _label = new Label();
            _textBox = new TextBox();
            _btnOK = new BButton();
            _btnCancel = new BButton();

            // _label
            //
            _label.AutoSize = true;
            _label.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            _label.Location = new Point(9, 20);
            _label.Size = new Size(372, 13);
            _label.TabIndex = 0;

            // _textBox
            // 
            _textBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            // Enter in the text box presses OK through PerformClick.
            _textBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            _textBox.Location = new Point(12, 36);
            _textBox.Size = new Size(372, 20);
            _textBox.TabIndex = 1;
            _textBox.TextChanged += new EventHandler(TextBox_TextChanged);

            // _btnOK
            //
            _btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btnOK.DialogResult = DialogResult.OK;
            _btnOK.Image = Resources.OK;
            _btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            _btnOK.Location = new Point(188, 70);
            _btnOK.Size = new Size(95, 25);
            _btnOK.TabIndex = 2;
            _btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            _btnOK.UseVisualStyleBackColor = true;

            // _btnCancel
            //
            _btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnCancel.Location = new Point(289, 70);
            _btnCancel.Image = Resources.Cancel;
            _btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            _btnCancel.Size = new Size(95, 25);
            _btnCancel.TabIndex = 2;
            _btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            _btnCancel.UseVisualStyleBackColor = true;

            // Only English gets "Cancel". Every other language gets "Abbrechen".
            if (String.Compare(Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName, "en", true) == 0)
            {
                _btnOK.Text = "OK";
                _btnCancel.Text = "Cancel";
            }
            else
            {
                _btnOK.Text = "OK";
                _btnCancel.Text = "Abbrechen";
            }

            // Layout is suspended while the dialog settings and child controls are applied, and
            // runs once at the end.
            _form.SuspendLayout();

            // With these set, Enter and Esc close the form with the DialogResult of the matching
            // button.
            _form.AcceptButton = _btnOK;
            _form.CancelButton = _btnCancel;
            _form.ClientSize = ClientSize;
            _form.Controls.AddRange(new Control[] { _textBox, _label, _btnOK, _btnCancel });
            _form.FormBorderStyle = FormBorderStyle.FixedDialog;
            _form.MaximizeBox = false;
            _form.MinimizeBox = false;
            _form.ShowIcon = false;
            _form.ShowInTaskbar = false;
            _form.StartPosition = FormStartPosition.CenterParent;

            _form.ResumeLayout(false);
            _form.PerformLayout();
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                _btnOK.PerformClick();
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The entry must be non-empty after trimming and differ from the opening value. If
            // opened with "abc", typing "abc " leaves OK disabled.
            ValueChangedEventArgs eval = new ValueChangedEventArgs(_textBox.Text.Trim(), (Value != "" && _value != Value));
            OnValueChange(eval);
            // The result is read after the handlers have run, so a handler's change to
            // EnableOKButton takes effect.
            _btnOK.Enabled = eval.EnableOKButton;
        }

        #region ShowDialog
        /// <summary>
        /// Shows the form as a modal dialog box.
        /// </summary>
        /// <param name="owner">Any object that implements IWin32Window that represents the top-level window that will own this form.</param>
        /// <returns>One of the System.Windows.Forms.DialogResult values.</returns>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            // The size is reset on every call, so repeated calls do not add up the height growth
            // below.
            _form.ClientSize = ClientSize;

            SizeF size = SizeF.Empty;
            using (Graphics g = _label.CreateGraphics())
            {
                // The label text is measured wrapped at the label's width. 13 is the designed
                // single-line label height.
                size = g.MeasureString(_label.Text, _label.Font, _label.Width);
            }
            // The form only ever grows. A measured height of 39 adds 26 px, and anything at or
            // below 13 adds nothing.
            if (size.Height > 13)
                _form.Height += (int)Math.Round(size.Height) - 13;

            // The snapshot is taken after the caller set Value. OK is disabled here because
            // setting Value already fired TextChanged.
            _value = Value;
            _btnOK.Enabled = false;
            return _form.ShowDialog(owner);
        }

        /// <summary>
        /// Shows the form as a modal dialog box.
        /// </summary>
        /// <param name="owner">Any object that implements IWin32Window that represents the top-level window that will own this form.</param>
        /// <param name="caption">The caption formatted string.</param>
        /// <param name="text">The text.</param>
        /// <returns>The entered value, or null if the dialog was not confirmed.</returns>
        public static string ShowDialog(IWin32Window owner, string caption, string text)
        {
            string value = "";
            // null stands for any result other than OK. An empty string is still returned when OK
            // was chosen with empty text.
            if (ShowDialog(owner, caption, text, ref value) == DialogResult.OK)
                return value;
            return null;
        }

        /// <summary>
        /// Shows the form as a modal dialog box.
        /// </summary>
        /// <param name="owner">Any object that implements IWin32Window that represents the top-level window that will own this form.</param>
        /// <param name="caption">The caption formatted string.</param>
        /// <param name="text">The text.</param>
        /// <param name="value">Value.</param>
        /// <returns>One of the System.Windows.Forms.DialogResult values.</returns>
        public static DialogResult ShowDialog(IWin32Window owner, string caption, string text, ref string value)
        {
            // Disposing the component also disposes its form.
            using (BInputBox inputForm = new BInputBox())
            {
                inputForm.Caption = caption;
                inputForm.Text = text;
                inputForm.Value = value;

                DialogResult dr = inputForm.ShowDialog(owner);

                // The trimmed text is copied back whatever button closed the dialog.
                value = inputForm.Value;

                return dr;
            }
        }
        #endregion ShowDialog

        #endregion public methods

        #region protected methods

        /// <summary>
        /// Releases the dialog form with the component.
        /// </summary>
        /// <param name="disposing">true to release managed resources too.</param>
        protected override void Dispose(bool disposing)
        {
            // The form belongs to this component and is released only on an explicit dispose.
            if (disposing)
                _form.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raises the ValueChange event.
        /// </summary>
        /// <param name="e">A ValueChangedEventArgs that contains the event data.</param>
        protected virtual void OnValueChange(ValueChangedEventArgs e)
        {
            if (ValueChange != null)
                ValueChange(this, e);
        }
        #endregion protected methods
    }
}
