using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace Toolbox
{
    /// <summary>
    /// Represents a BTab-Control.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(TabControl))]
    public class BTabControl : TabControl
    {
        /// <summary>
        /// The tab control sends this message to fit the page area inside the tab strip. Answering
        /// it without the base call leaves the area at the full control size.
        /// </summary>
        private const int TCM_ADJUSTRECT = 0x1328;

        #region events

        #region TabButtonsVisible
        /// <summary>
        /// Occurs when the tab buttons visibility is changed.
        /// </summary>
        [Category("Property Changed")]
        [Description("Occurs when the tab buttons visibility is changed.")]
        public event EventHandler TabButtonsVisibleChanged;
        #endregion TabButtonsVisible
        #endregion events

        #region properties

        private bool _tabButtonsVisible = true;
        /// <summary>
        /// Gets or sets a value indicating whether the tab buttons are visible.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), Category("Design")]
        [Description("Gets or sets a value indicating whether the tab buttons are visible.")]
        public bool TabButtonsVisible
        {
            get { return _tabButtonsVisible; }
            set
            {
                if (_tabButtonsVisible != value)
                {
                    _tabButtonsVisible = value;
                    // Calling base.OnResize makes the control recompute the page area with the new
                    // setting. The event is raised only when the value really changes.
                    base.OnResize(EventArgs.Empty);
                    OnTabButtonsVisibleChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raises the TabButtonsVisibleChanged event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected virtual void OnTabButtonsVisibleChanged(EventArgs e)
        {
            if (TabButtonsVisibleChanged != null)
                TabButtonsVisibleChanged(this, e);
        }
        #endregion properties

        #region overridden methods

        /// <summary>
        /// Process Windows messages.
        /// </summary>
        /// <param name="m">A Windows Message.</param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT)
            {
                // In design mode the tabs stay visible, so pages can still be picked in the
                // designer.
                if (!_tabButtonsVisible && !this.DesignMode)
                {
                    // The message is marked handled without changing the rectangle, so the pages
                    // cover the tab strip.
                    m.Result = new IntPtr(1);
                    return;
                }
            }
            base.WndProc(ref m);
        }
        #endregion overridden methods
    }
}
