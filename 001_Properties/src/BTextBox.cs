using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace Toolbox
{
    /// <summary>
    /// Represents drop type.
    /// </summary>
    public enum DropType
    {
        /// <summary>
        /// Nothing
        /// </summary>
        None,
        /// <summary>
        /// A File.
        /// </summary>
        File,
        /// <summary>
        /// A folder.
        /// </summary>
        Folder
    }

    /// <summary>
    /// Represents a TextBox control.
    /// </summary>
    public class BTextBox : TextBox
    {
        #region events

        #region FileDropChanged
        /// <summary>
        /// Occurs when file drop activity changed.
        /// </summary>
        [Category("Property Changed")]
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Occurs when file drop activity changed.")]
        public event EventHandler FileDropChanged;
        #endregion FileDropChanged

        #region DropFile
        /// <summary>
        /// Represents the method that will handle the DropFile event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DropFileEventArgs that contains the event data.</param>
        public delegate void DropFileEventHandler(object sender, DropFileEventArgs e);

        /// <summary>
        /// Occurs when drop a file.
        /// </summary>
        [Category("DragDrop")]
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Occurs when drop a file.")]
        public event DropFileEventHandler DropFile;
        #endregion DropFile

        #endregion events

        private DropType _dropType;

        /// <summary>
        /// Gets or sets the value indicating whether file drop is active.
        /// </summary>
        [DefaultValue(typeof(DropType), "None")]
        [Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Gets or sets a value indicating whether file drop is active.")]
        public DropType DropType
        {
            get { return _dropType; }
            set
            {
                if (_dropType != value)
                {
                    _dropType = value;
                    base.AllowDrop = _dropType != DropType.None;
                    OnFileDropChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this TextBox allows drop.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        public override bool AllowDrop
        {
            get
            {
                return base.AllowDrop;
            }
        }

        /// <summary>
        /// Initialize a new instance of BTextBox class.
        /// </summary>
        public BTextBox()
        {
            base.AllowDrop = false;
        }

        /// <summary>
        /// Raises the FileDropChanged event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected virtual void OnFileDropChanged(EventArgs e)
        {
            if (FileDropChanged != null)
                FileDropChanged(this, e);
        }

        /// <summary>
        /// Raises the DropFile event.
        /// </summary>
        /// <param name="e">An DropFileEventArgs that contains the event data.</param>
        protected virtual void OnDropFile(DropFileEventArgs e)
        {
            if (DropFile != null)
                DropFile(this, e);
        }

        /// <summary>
        /// Overrides System.Windows.Forms.Control.OnDragDrop.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strs = (string[])e.Data.GetData(DataFormats.FileDrop);

                if (strs != null && strs.Length > 0)
                {
                    DropFileEventArgs dropFileEventArgs = new DropFileEventArgs(strs[0]);
                    OnDropFile(dropFileEventArgs);
                    this.Text = dropFileEventArgs.FileName;
                }
            }
        }

        /// <summary>
        /// Overrides System.Windows.Forms.Control.OnDragEnter.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);

            e.Effect = DragDropEffects.None;
            if (_dropType == DropType.None) return;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strs = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (strs != null && strs.Length > 0)
                {
                    switch (_dropType)
                    {
                        case DropType.File:
                            if (File.Exists(strs[0]))
                                e.Effect = DragDropEffects.Link;
                            break;
                        case DropType.Folder:
                            if (Directory.Exists(strs[0]))
                                e.Effect = DragDropEffects.Link;
                            break;
                    }
                }
            }
        }
    }
}
