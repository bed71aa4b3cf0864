using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Toolbox
{
    /// <summary>
    /// Represents a RadioGroup Component.
    /// </summary>
    [ToolboxBitmap(typeof(GroupBox))]
    public class BRadioGroup : GroupBox
    {
        /// <summary>
        /// Represents the method that will handle the ItemsChecked event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        public delegate void ItemsCheckedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// This is set while the SelectedIndex setter checks a button, so
        /// OnRadioButtonCheckedChanged does not set SelectedIndex again.
        /// </summary>
        private bool _setChecked;
        private bool _autoResizeChilds = true;

        /// <summary>
        /// Occurs then an other item are checked.
        /// </summary>
        public event ItemsCheckedEventHandler ItemsChecked;

        #region public properties
        /// <summary>
        /// Gets or sets the selected index.
        /// </summary>
        [Category("Data"), Bindable(true), DefaultValue(-1)]
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // Any value is stored. Only an index inside Items checks a button, but
                // ItemsChecked is raised every time, even for -1 or an unchanged index.
                _selectedIndex = value;
                RadioButton[] items = this.Items;
                if (value != -1 && items != null && value < items.Length)
                {
                    // The index counts only RadioButtons, in Controls order, and skips other child
                    // controls.
                    RadioButton rb = items[value];
                    if (rb != null)
                    {
                        _setChecked = true;
                        rb.Checked = true;
                        _setChecked = false;
                    }
                }
                OnItemsChecked(new EventArgs());
            }
        }

        /// <summary>
        /// Gets or sets a value indicating auto resize Childs.
        /// </summary>
        [DefaultValue(true)]
        [Bindable(true)]
        [Category("Behavior")]
        public bool AutoResizeChilds
        {
            get { return _autoResizeChilds; }
            set { _autoResizeChilds = value; }
        }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        [Category("Data"), Bindable(true)]
        [Localizable(false)]
        [TypeConverter(typeof(StringConverter))]
        public RadioButton[] Items
        {
            get
            {
                // The getter returns null when there are no child controls. It returns an empty
                // array when there are controls but none is a RadioButton.
                if (this.Controls.Count > 0)
                {
                    List<RadioButton> list = new List<RadioButton>();
                    foreach (Control c in this.Controls)
                        if (c is RadioButton)
                            list.Add((RadioButton)c);
                    return list.ToArray();
                }
                return null;
            }
            set
            {
                //clear items
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                {
                    if (this.Controls[i] is RadioButton)
                        this.Controls.RemoveAt(i);
                }

                if (value != null && value.Length > 0)
                {
                    foreach (RadioButton item in value)
                    {
                        if (item != null)
                        {
                            item.CheckedChanged += new EventHandler(OnRadioButtonCheckedChanged);
                            item.AutoSize = true;
                            // Each Add raises OnControlAdded and so calls DoResize, and DoResize
                            // runs once more after the loop.
                            this.Controls.Add(item);
                        }
                    }
                    DoResize();

                    // The first item is selected only while nothing is selected. An earlier index
                    // is kept and is not applied to the new buttons.
                    if (_selectedIndex == -1)
                        SelectedIndex = 0;
                }
            }
        }
        #endregion public properties

        #region private methods

        private int _selectedIndex = -1;

        private void OnRadioButtonCheckedChanged(Object sender, EventArgs e)
        {
            // Unchecking the previous button also raises CheckedChanged. Only the button that
            // became checked changes SelectedIndex.
            if (!_setChecked && ((RadioButton)sender).Checked)
            {
                int i = 0;
                foreach (Control c in this.Controls)
                {
                    if (c is RadioButton)
                    {
                        if (c == sender)
                            SelectedIndex = i;
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Buttons are spaced evenly down the client area, using the first button's height plus 5
        /// as the reserve. With height 100, a button height of 17 and 4 controls, the step is 19
        /// and the rows fall at y 14, 33, 52 and 71.
        /// </summary>
        private void DoResize()
        {
            if (_autoResizeChilds)
            {
                if (this.Controls.Count > 0)
                {
                    int h = 0;
                    foreach (Control c in this.Controls)
                    {
                        RadioButton rb = c as RadioButton;
                        if (rb != null)
                        {
                            h = rb.Height + 5;
                            break;
                        }
                    }

                    int i = (this.ClientSize.Height - h);
                    // The divisor counts all child controls, not just RadioButtons. The Count
                    // check above keeps it from being zero.
                    int j = i / this.Controls.Count;
                    int n = (j / 2) + 5; 

                    foreach (Control c in this.Controls)
                    {
                        RadioButton rb = c as RadioButton;
                        if (rb != null)
                        {
                            // Each button sits 3 px inside the left padding.
                            rb.Location = new Point(this.Padding.Left + 3, n);
                            n += j;
                        }
                    }
                }
            }
        }
        #endregion private methods
        #region protected methods
        #region OnItemsChecked
        /// <summary>
        /// Raises the ItemsChecked event.
        /// </summary>
        /// <param name="e">A EventArgs that contains the event data.</param>
        [Browsable(true)]
        protected virtual void OnItemsChecked(EventArgs e)
        {
            if (ItemsChecked != null)
                ItemsChecked(this, e);
        }
        #endregion OnItemsChecked

        #region OnResize
        /// <summary>
        /// Raises the Resize event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The buttons are re-spaced whenever size, padding or the set of child controls
            // changes.
            DoResize();
        }
        #endregion OnResize

        #region OnPaddingChanged
        /// <summary>
        /// Raises the PaddingChanged event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            DoResize();
        }
        #endregion OnPaddingChanged

        #region OnControlAdded
        /// <summary>
        /// Raises the OnControlAdded event.
        /// </summary>
        /// <param name="e">An ControlEventArgs that contains the event data.</param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            DoResize();
        }
        #endregion OnControlAdded

        #region OnControlRemoved
        /// <summary>
        /// Raises the OnControlRemoved event.
        /// </summary>
        /// <param name="e">An ControlEventArgs that contains the event data.</param>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            DoResize();
        }
        #endregion OnControlRemoved
        #endregion protected methods
    }
}
