/*
 * Starts the main form unless another process with the same name is already running; in that case
 * it brings that process's window forward and exits.
 */
namespace SingleInstance
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevExpress.UserSkins;

    internal static class WindowActivator
    {
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        [STAThread]
        private static void Main()
        {
            var running = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            if (running.Length > 1)
            {
                var current = System.Diagnostics.Process.GetCurrentProcess();
                // GetProcessesByName includes this process, so two instances listed as [this,
                // other] give index 1, and [other, this] gives 0; with three or more, one of the
                // first two is chosen.
                var other = running[0].Id == current.Id ? 1 : 0;
                var ptr = running[other].MainWindowHandle;
                // Restores a minimized window before SetForegroundWindow activates it.
                if (IsIconic(ptr))
                    ShowWindowAsync(ptr, SW_RESTORE);
                SetForegroundWindow(ptr);
                return;
            }
            // Registers the bonus skins and sets the rendering defaults before the message loop
            // starts with the main form.
            DevExpress.UserSkins.BonusSkins.Register();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CalviVex.MainForm());
        }
    }
}
