/*
 * Fakes transparency for controls: if the parent implements IControlBackground, the background is
 * painted from the parent's image, and HasBackground tells subclasses so.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public class TransparentControlBase : Control
{
    protected bool HasBackground = false;

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        IControlBackground background = Parent as IControlBackground;
        if (background == null)
        {
            base.OnPaintBackground(e);
        }
        else
        {
            HasBackground = true;
            // Bounds is in parent coordinates, so a control at (10,20) sized 100x30 copies the
            // parent's (10,20,100,30) region to its own origin.
            e.Graphics.DrawImage(background.BackgroundImage, 0, 0, base.Bounds, GraphicsUnit.Pixel);
        }
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        base.Invalidate();
    }

    protected override void OnParentChanged(EventArgs e)
    {
        base.OnParentChanged(e);
        base.Invalidate();
    }
}
