namespace WP7LockScreen {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class LockWindow : Form, IControlBackground
    {
        private int dragStartY;

        /// <summary>
        /// Raised when an upward drag unlocks the window, not when HideME is called.
        /// </summary>
        public event Action<object> Hidden;

        public LockWindow() : base()
        {
            InitializeComponent();
            // The plain background that TransparentLabel copies under its text.
            Bitmap background = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(background))
            {
                g.Clear(this.BackColor);
            }
            this.BackgroundImage = background;
        }

        public void ShowME()
        {
            this.Show();
        }

        public void HideME()
        {
            this.Hide();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ShowTime();
            clockTimer.Enabled = this.Visible;
        }

        private void clockTimer_Tick(object sender, EventArgs e)
        {
            ShowTime();
        }

        private void ShowTime()
        {
            DateTime now = DateTime.Now;
            clock.Text = now.ToShortTimeString() + "\n" + now.ToLongDateString();
        }

        // Screen positions, so the same handlers serve the form and the label.
        private void Drag_MouseDown(object sender, MouseEventArgs e)
        {
            dragStartY = Control.MousePosition.Y;
        }

        private void Drag_MouseUp(object sender, MouseEventArgs e)
        {
            if (dragStartY - Control.MousePosition.Y <= this.Height / 3)
                return;
            HideME();
            // When nothing listens, as for the window that Program.Main runs, closing it exits.
            if (Hidden != null)
                Hidden(this);
            else
                this.Close();
        }
    }
}
