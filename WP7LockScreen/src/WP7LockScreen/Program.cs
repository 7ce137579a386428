/*
 * Entry point: runs a LockWindow as the application's main form.
 */
namespace WP7LockScreen {
    using System;
    using System.Windows.Forms;

    static class Program {
        [MTAThread]
        static void Main() {
            Application.Run(new LockWindow());
        }
    }
}
