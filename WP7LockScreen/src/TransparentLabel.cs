/*
 * Draws label text over either the parent's background image or the parent's back color, always
 * composing in a bitmap before copying it to the screen. OnPaintBackground keeps offScreenBmp
 * sized to the control and paints the parent image slice into it. OnPaint then adds text to that
 * bitmap when HasBackground is set, or builds a separate off_screen bitmap otherwise.
 */
using System.Windows.Forms;
using System.Drawing;

public class TransparentLabel : TransparentControlBase
{
    private ContentAlignment alignment = ContentAlignment.TopLeft;
    private StringFormat format = null;
    private Bitmap off_screen = null;
    protected Bitmap offScreenBmp = null;
    protected Graphics offScreenDC = null;
    private Size _lastSize = new Size(0, 0);

    public TransparentLabel()
    {
        format = new StringFormat();
    }

    public ContentAlignment TextAlign
    {
        get
        {
            return alignment;
        }
        set
        {
            alignment = value;
            // Only the three top alignments change the format; any other value is stored but
            // leaves the previous StringFormat settings in place.
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopLeft:
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Near;
                    break;
            }
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (!HasBackground)
        {
            // off_screen is made once from the client size at first paint and is not resized
            // later.
            if (off_screen == null)
                off_screen = new Bitmap(base.ClientSize.Width, base.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(off_screen))
            {
                using (SolidBrush b = new SolidBrush(base.Parent.BackColor))
                {
                    g.Clear(BackColor);
                    // The fill covers the whole client area, so the parent's back color, not this
                    // label's, is what shows behind the text.
                    g.FillRectangle(b, base.ClientRectangle);
                }
                using (SolidBrush b = new SolidBrush(this.ForeColor))
                {
                    g.DrawString(this.Text, this.Font, b, base.ClientRectangle, format);
                }
            }
            e.Graphics.DrawImage(off_screen, 0, 0);
        }
        else // draw normally!
        {
            using (SolidBrush b = new SolidBrush(this.ForeColor))
            {
                // Relies on OnPaintBackground, which runs before OnPaint, having just redrawn the
                // background into offScreenDC, which also wipes the previous text.
                offScreenDC.DrawString(this.Text, this.Font, b, new Rectangle(0, 0, this.Width, this.Height), format);
                e.Graphics.DrawImage(offScreenBmp, 0, 0);
            }
        }
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // _lastSize starts at 0x0, so the first background paint of a nonzero label creates the
        // bitmap; after that only a size change replaces it.
        if (this.Size != _lastSize)
        {
            // recreate offscreen bitmap
            if (offScreenDC != null)
            {
                offScreenDC.Dispose();
                offScreenBmp.Dispose();
            }
            offScreenBmp = new Bitmap(this.Width, this.Height);
            offScreenDC = Graphics.FromImage(offScreenBmp);
            _lastSize = this.Size;
        }
        IControlBackground background = Parent as IControlBackground;
        if (background == null)
        {
            base.OnPaintBackground(e);
        }
        else
        {
            HasBackground = true;
            offScreenDC.DrawImage(background.BackgroundImage, 0, 0, base.Bounds, GraphicsUnit.Pixel);

        }
    }
}
