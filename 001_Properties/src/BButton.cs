/*
 * Draws the button's caption itself. While the base button paints background, border and image,
 * the Text getter returns an empty string so the base draws no caption. OnPaint then draws
 * base.Text into the client area, aligned by TextAlign, moved right past the image, and gray when
 * disabled. The _doPaint flag is the state shared between OnPaint and the Text getter. The
 * constructor sets ImageAlign and TextImageRelation to the values named in their DefaultValue
 * attributes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;

namespace Toolbox
{
    /// <summary>
    /// Represents a Button control with an image.
    /// </summary>
    [ToolboxBitmap(typeof(Button))]
    public class BButton : Button
    {
        #region public properties

        #region ImageAlign
        /// <summary>
        /// Gets or sets a value indicating who the alignment of the image on the button.
        /// </summary>
        /// <value>A ContentAlignment value; the default is MiddleLeft</value>
        [Category("Appearance")]
        [Localizable(true)]
        [DefaultValue(ContentAlignment.MiddleLeft)]
        [Description("Ruft die Ausrichtung des Bilds auf dem Schaltflächen-Steuerelement ab oder legt diese fest.")]
        public new ContentAlignment ImageAlign
        {
            get { return base.ImageAlign; }
            set { base.ImageAlign = value; }
        }
        #endregion ImageAlign

        #region TextImageRelation
        /// <summary>
        /// Gets or sets a value indicating the position of the text and image relative to each other.
        /// </summary>
        /// <value>
        /// A TextImageRelation value: Overlay, ImageAboveText, TextAboveImage, ImageBeforeText, or TextBeforeImage; 
        /// the default is ImageBeforeText.
        /// </value>
        [Category("Appearance")]
        [Localizable(true)]
        [DefaultValue(TextImageRelation.ImageBeforeText)]
        [Description("Ruft die Position von Text und Bild im Verhältnis zueinander ab oder legt diese fest.")]
        public new TextImageRelation TextImageRelation
        {
            get { return base.TextImageRelation; }
            set { base.TextImageRelation = value; }
        }
        #endregion TextImageRelation

        #region Text

        /// <summary>
        /// Set to true only while base.OnPaint runs; at all other times Text reads normally.
        /// </summary>
        private bool _doPaint;

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        [Category("Appearance"), Browsable(true), Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                // An empty caption here stops the base paint from drawing the text a second time;
                // base.Text still holds the real value.
                if (_doPaint)
                    return "";
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
        #endregion Text

        #endregion public properties

        #region public methods

        /// <summary>
        /// Initializes a new instance of the Button class.
        /// </summary>
        public BButton()
            : base()
        {
            // These values match the DefaultValue attributes on the redeclared properties.
            base.ImageAlign = ContentAlignment.MiddleLeft;
            base.TextAlign = ContentAlignment.MiddleCenter;
            base.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.UseVisualStyleBackColor = true;
        }
        #endregion public methods

        #region protected methods
        /// <summary>
        /// Overrides OnPaint event.
        /// </summary>
        /// <param name="e">PaintEventArgs.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The flag has to be set before base.OnPaint and cleared after it, so the empty
            // caption is seen only during the base paint.
            _doPaint = true;
            base.OnPaint(e);
            _doPaint = false;

            StringFormat stringFormat = new StringFormat();

            // Maps the vertical part of TextAlign to LineAlignment, for example BottomRight gives
            // Far.
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    stringFormat.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    stringFormat.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    stringFormat.LineAlignment = StringAlignment.Far;
                    break;
            }

            // Maps the horizontal part of TextAlign to Alignment, so MiddleCenter centers the text
            // both ways.
            switch (TextAlign)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    stringFormat.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    stringFormat.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    stringFormat.Alignment = StringAlignment.Far;
                    break;
            }

            Rectangle rc = this.ClientRectangle;

            // The shift is applied whatever ImageAlign and TextImageRelation are. For example, a
            // 16-pixel image on a 95-pixel-wide client area gives addx 20, so rc.X becomes 20 and
            // rc.Width becomes 75.
            if (this.Image != null)
            {
                int addx = this.Image.Width + 4;
                rc.X += addx;
                rc.Width -= addx;
            }

            // A disabled button draws its text in GrayText instead of ForeColor.
            using (SolidBrush brush = new SolidBrush(this.Enabled ? this.ForeColor : SystemColors.GrayText))
                e.Graphics.DrawString(base.Text, this.Font, brush, rc, stringFormat);

            // The StringFormat is disposed here after the text is drawn, since it is not in a
            // using block.
            stringFormat.Dispose();
        }
        #endregion protected methods
    }
}
