/*
 * Runs the launcher's main form on an STA Windows Forms message loop.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace Launcher {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new MainForm());
        }
    }
}
