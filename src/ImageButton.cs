/*
 * A button skinned with images: it draws ImageUp, or ImageOver, ImageDown, ImageDisabled or
 * ImageSelected as its state changes, with the matching fore colour, then an optional icon and the
 * text placed by TextAlign (or at TextLocation). A null image draws nothing, so the button can be
 * an invisible hot spot over a background that still takes clicks. With Dragable set, dragging it
 * moves its form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JallaTro
{
    /// <summary>
    /// Implements IButtonControl, so a form can take it as its accept or cancel button, and its
    /// DialogResult is handed to the form on click.
    /// </summary>
    public class ImageButton : Control, IButtonControl
    {
        public enum TextDrawOptions
        {
            ByAlignment,
            ByLocation
        }

        private bool _over;
        private bool _down;
        /// <summary>
        /// Pointer position, in the button's own coordinates, where the left button went down;
        /// dragging measures against it.
        /// </summary>
        private Point _dragStart;

        public ImageButton()
        {
            // UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw
            // everything without flicker; SupportsTransparentBackColor permits the transparent
            // BackColor set next, and Selectable lets the button take focus and keys.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.Transparent;
            TextAlign = ContentAlignment.MiddleCenter;
            // The state colours copy ForeColor as it is at construction; setting ForeColor later
            // does not change them.
            ForeColorDown = ForeColorOver = SelectedForeColor = ForeColor;
        }

        public ImageButton(IContainer container) : this()
        {
            container.Add(this);
        }

        public bool Dragable { get; set; }
        public Color ForeColorDown { get; set; }
        public Color ForeColorOver { get; set; }
        public Color SelectedForeColor { get; set; }
        public Image IconImage { get; set; }
        public Image ImageUp { get; set; }
        public Image ImageOver { get; set; }
        public Image ImageDown { get; set; }
        public Image ImageDisabled { get; set; }
        public Image ImageSelected { get; set; }
        public bool IsDefault { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public Point TextLocation { get; set; }
        public int TextMarginHeight { get; set; }
        public int TextMarginWidth { get; set; }
        public TextDrawOptions TextLocationOverride { get; set; }
        public DialogResult DialogResult { get; set; }

        private bool _selected;

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; Invalidate(); }
        }

        public void NotifyDefault(bool value)
        {
            IsDefault = value;
        }

        public void PerformClick()
        {
            // CanSelect is false while the button is hidden or disabled, so no click is raised
            // then.
            if (CanSelect) OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            // The form's DialogResult is set before the Click handlers run; on a modal form any
            // value other than None closes it once they return.
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None)
                form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                PerformClick();
            base.OnKeyDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _over = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving clears the pressed state too, so a press that ends outside does not keep the
            // down image.
            _over = _down = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _down = true;
                _dragStart = e.Location;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Form form = FindForm();
            // Moves the form by how far the pointer has moved from the press point. The button
            // travels with the form, so the pointer comes back near _dragStart: pressed at (10,5)
            // and moved to (14,5), the form shifts 4 pixels right and the next move is measured
            // afresh.
            if (Dragable && _down && form != null)
                form.Location = new Point(form.Left + e.X - _dragStart.X, form.Top + e.Y - _dragStart.Y);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _down = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image;
            Color color;
            // The image and colour come from the first state that holds, in this order: disabled,
            // pressed, hovered, selected, normal; a pressed button that is also selected shows
            // ImageDown.
            if (!Enabled)
            {
                image = ImageDisabled;
                color = SystemColors.GrayText;
            }
            else if (_down)
            {
                image = ImageDown;
                color = ForeColorDown;
            }
            else if (_over)
            {
                image = ImageOver;
                color = ForeColorOver;
            }
            else if (Selected)
            {
                image = ImageSelected;
                color = SelectedForeColor;
            }
            else
            {
                image = ImageUp;
                color = ForeColor;
            }

            // With no image for the state nothing is drawn behind the text, and the transparent
            // background shows through.
            if (image != null)
                e.Graphics.DrawImage(image, ClientRectangle);

            // Negative inflation trims each side by the margins: a 100×30 button with margins 4
            // and 2 leaves text room of 92×26 starting at (4,2).
            Rectangle textArea = Rectangle.Inflate(ClientRectangle, -TextMarginWidth, -TextMarginHeight);
            if (IconImage != null)
            {
                // The icon is centred on the full height, not the trimmed area, then the text room
                // starts after it; a 16-pixel icon with margin 4 leaves text from x=20.
                int top = (Height - IconImage.Height) / 2;
                e.Graphics.DrawImage(IconImage, textArea.Left, top, IconImage.Width, IconImage.Height);
                textArea.X += IconImage.Width;
                textArea.Width -= IconImage.Width;
            }

            if (string.IsNullOrEmpty(Text)) return;
            // TextLocation is used as given, in client coordinates: margins, icon, TextAlign and
            // word wrap are all ignored.
            if (TextLocationOverride == TextDrawOptions.ByLocation)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, TextLocation, color);
                return;
            }
            // ContentAlignment has one bit per cell of a 3×3 grid (top 0x001–0x004, middle
            // 0x010–0x040, bottom 0x100–0x400), so the masks pick a column or row. MiddleCenter,
            // 0x020, misses 0x111 and 0x007 but hits 0x222 and 0x070, giving HorizontalCenter and
            // VerticalCenter.
            int align = (int)TextAlign;
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            flags |= (align & 0x111) != 0 ? TextFormatFlags.Left
                : (align & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right;
            flags |= (align & 0x007) != 0 ? TextFormatFlags.Top
                : (align & 0x070) != 0 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom;
            TextRenderer.DrawText(e.Graphics, Text, Font, textArea, color, flags);
        }
    }
}
