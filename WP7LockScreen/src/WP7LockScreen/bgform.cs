/*
 * A full-screen, borderless, topmost form that shows a snapshot of the screen behind the
 * LockWindow it owns. ShowMe shows this form and then the lock window; when the lock window raises
 * Hidden, HideMe hides both.
 */
namespace WP7LockScreen {
    using System.Drawing;
    using System.Windows.Forms;
    using OpenNETCF.Drawing;

    public partial  class bgform : Form
    {
        private Bitmap bgbuff;
        private LockWindow lw = new LockWindow();
        public bgform() : base()
        {
            InitializeComponent();
            lw.Hidden += lw_Hidden;
            // capture backgrounds.
            bgbuff  = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            using (Graphics g = Graphics.FromImage(bgbuff))
            {
                GraphicsEx _g;
                _g = GraphicsEx.FromGraphics(g);
                _g.CopyFromScreen(0, 0, 0, 0, new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height), OpenNETCF.Drawing.CopyPixelOperation.SourceCopy);

                _g.Dispose();
            }
            // assign to picture boxes.
            bg.Image = bgbuff;
        }

        public void ShowMe()
        {
            this.Location = new Point(0, 0);
            this.Size = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            this.Show();
            lw.ShowME();
        }
        private void lw_Hidden(object sender)
        {
            this.HideMe();
        }
        public void HideMe()
        {
            lw.HideME();
            this.Hide();
        }
    }
}
