using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WP7LockScreen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The windows are driven as a user would: xdotool moves the X pointer on the Xvfb display.
public class LockScreenTests
{
    static void Pump()
    {
        for (int i = 0; i < 30; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    static void Xdotool(string arguments)
    {
        using (Process p = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            p.WaitForExit();
        Pump();
    }

    // Presses at the middle of the control (the window or its label), moves up and releases.
    static void DragUp(Control pressed, int pixels)
    {
        Point start = pressed.PointToScreen(new Point(pressed.Width / 2, pressed.Height / 2));
        Xdotool(string.Format("mousemove {0} {1} mousedown 1", start.X, start.Y));
        Xdotool(string.Format("mousemove {0} {1}", start.X, start.Y - pixels));
        Xdotool("mouseup 1");
    }

    [Fact]
    public void StartedLockWindowShowsTheTime()
    {
        using (LockWindow lw = new LockWindow())
        {
            string before = DateTime.Now.ToShortTimeString();
            lw.ShowME();
            Pump();
            string shown = lw.Controls.OfType<TransparentLabel>().Single().Text;
            Assert.True(shown.StartsWith(before) || shown.StartsWith(DateTime.Now.ToShortTimeString()), shown);
            Assert.Contains(DateTime.Now.ToLongDateString(), shown);
        }
    }

    [Fact]
    public void UpwardDragOfMoreThanAThirdUnlocks()
    {
        LockWindow lw = new LockWindow();
        lw.ShowME();
        Pump();
        DragUp(lw, lw.Height / 3);
        Assert.True(lw.Visible && !lw.IsDisposed, "a drag of only a third unlocked");
        DragUp(lw, lw.Height / 3 + 20);
        Assert.True(lw.IsDisposed, "with nothing listening, the unlocked window closes");
    }

    [Fact]
    public void BgformShowsTheLockWindowOverTheCopiedScreenAndUnlockingHidesBoth()
    {
        using (bgform background = new bgform())
        {
            background.ShowMe();
            Pump();
            LockWindow lw = Application.OpenForms.OfType<LockWindow>().Single();
            Bitmap copied = (Bitmap)background.Controls.OfType<PictureBox>().Single().Image;
            Assert.True(background.Visible && lw.Visible);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, copied.Size);
            Assert.Equal(255, copied.GetPixel(copied.Width - 1, copied.Height - 1).A);

            DragUp(lw.Controls.OfType<TransparentLabel>().Single(), lw.Height / 2);
            Assert.False(lw.Visible);
            Assert.False(background.Visible);
            Assert.False(lw.IsDisposed);
            lw.Dispose();
        }
    }

    // The label on the lock window, which hands it a background, and on a plain form.
    [Fact]
    public void TopRightLabelDrawsItsTextAtTheTop()
    {
        using (LockWindow lw = new LockWindow())
        using (Form plain = new Form { BackColor = Color.Black })
        {
            foreach (Form parent in new Form[] { lw, plain })
            {
                TransparentLabel label = new TransparentLabel();
                label.Size = new Size(100, 100);
                label.ForeColor = Color.White;
                label.TextAlign = ContentAlignment.TopRight;
                label.Text = "X";
                parent.Controls.Add(label);
                Bitmap drawn = new Bitmap(label.Width, label.Height);
                label.DrawToBitmap(drawn, label.ClientRectangle);

                Func<int, int, bool> textIn = (top, bottom) =>
                    Enumerable.Range(top, bottom - top).Any(y => Enumerable.Range(0, label.Width).Any(x => drawn.GetPixel(x, y).R > 128));
                Assert.True(textIn(0, label.Height / 2), "no text in the top half on " + parent.GetType().Name);
                Assert.False(textIn(label.Height / 2, label.Height), "text in the bottom half on " + parent.GetType().Name);
            }
        }
    }
}
