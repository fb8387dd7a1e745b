/*
 * Gives each test its own temporary folder as the current directory and removes it afterwards, so
 * program files named with C:\ paths become plain relative names inside it. Start shows MainForm
 * and pumps until it reports loaded. Pump and Wait run the WinForms message loop on the test's
 * thread by polling. Field, SetField and Call reach private members by reflection, and TabOnTop
 * asks the X server which visible tab is stacked highest. Tab and TabOnTop read Main, so they need
 * Start first. Tests run one at a time because the current directory and the feed file are shared
 * by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CalviVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PenguinAlerts.Tests
{
    // A working folder of the test's own, where the files that the program names C:\... land (as Mono writes them
    // without MONO_IOMAP), and the program's main window, its messages pumped on the test's thread.
    sealed class Desk : IDisposable
    {
        /// <summary>
        /// Restored in Dispose before the folder is deleted.
        /// </summary>
        private readonly string previous = Environment.CurrentDirectory;
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so every Desk gets a folder of its
        /// own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "penguin-" + Guid.NewGuid().ToString("N"));

        public MainForm Main;

        public Desk()
        {
            // The second part is not rooted on Linux, so it is appended to the folder. It becomes
            // a single directory whose name contains the backslashes; CreateDirectory makes the
            // temp folder too.
            Directory.CreateDirectory(Path.Combine(folder, @"C:\LanteVanAlerts\Settings"));
            Environment.CurrentDirectory = folder;
        }

        // Appends signal lines (time, then the fields) to the feed that the QuantKey stand-in serves; "" just makes the feed.
        public static void Feed(params string[] roots)
        {
            // Each line is a timestamp, two tabs, "Q", a tab and the root. Feed("") still appends
            // one line whose last field is empty; only Feed() with no arguments appends nothing.
            string lines = "";
            foreach (string root in roots)
                lines += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t\tQ\t" + root + "\n";
            // A relative name, so the feed lands in the Desk folder; AppendAllText creates the
            // file on the first call.
            File.AppendAllText("qkfeed.txt", lines);
        }

        public MainForm Start()
        {
            Main = new MainForm();
            Main.Show();
            // The IsLoaded method group is polled as the condition, for up to the default eight
            // seconds.
            Assert.True(Pump(Main.IsLoaded));
            return Main;
        }

        /// <summary>
        /// The index is the position in MainForm's mClients list.
        /// </summary>
        public AlertsForm Tab(int Index) => Field<List<AlertsForm>>(Main, "mClients")[Index];

        // The visible tab that the screen shows on top: the highest in the X stacking order of the MDI client's
        // windows (under Mono a control's Handle is its client window, inside the whole window that is stacked).
        public AlertsForm TabOnTop()
        {
            // A null name makes Xlib use the DISPLAY environment variable.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            try
            {
                // Keys are the parents of each visible tab's Handle, the windows X actually
                // stacks. ToDictionary throws if two tabs share a parent, and First throws if no
                // tab is visible.
                var tabs = Field<List<AlertsForm>>(Main, "mClients").Where(t => t.Visible).ToDictionary(t => Parent(display, t.Handle));
                // The parent of any stacked tab window is the MDI client's window, and its
                // children are the windows being compared.
                IntPtr client = Parent(display, tabs.Keys.First());
                // XQueryTree lists the children from bottom to top; they are copied into a managed
                // array before the Xlib list is freed.
                XQueryTree(display, client, out _, out _, out IntPtr children, out int count);
                var stack = new IntPtr[count];
                Marshal.Copy(children, stack, 0, count);
                XFree(children);
                // Reversed so the topmost comes first. Windows that belong to no visible tab are
                // skipped.
                return Enumerable.Reverse(stack).Where(tabs.ContainsKey).Select(w => tabs[w]).First();
            }
            finally
            {
                XCloseDisplay(display);
            }
        }

        private static IntPtr Parent(IntPtr Display, IntPtr Window)
        {
            // Only the parent is wanted, but the children list Xlib allocates is still freed.
            XQueryTree(Display, Window, out _, out IntPtr parent, out IntPtr children, out _);
            XFree(children);
            return parent;
        }

        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr Name);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr Display);
        [DllImport("libX11")] private static extern int XQueryTree(IntPtr Display, IntPtr Window, out IntPtr Root, out IntPtr Parent, out IntPtr Children, out int Count);
        [DllImport("libX11")] private static extern int XFree(IntPtr Data);

        /// <summary>
        /// Alternates DoEvents with 10 ms sleeps until Done holds or the deadline passes. Done is
        /// checked once more at the end, so a condition met right at the deadline still counts.
        /// </summary>
        public static bool Pump(Func<bool> Done, int Milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(Milliseconds);
            while (!Done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Done();
        }

        /// <summary>
        /// The condition never holds, so this always runs the full time while still handling
        /// messages.
        /// </summary>
        public static void Wait(int Milliseconds) => Pump(() => false, Milliseconds);

        public static T Field<T>(object Owner, string Name) => (T)FieldOf(Owner, Name).GetValue(Owner);

        public static void SetField(object Owner, string Name, object Value) => FieldOf(Owner, Name).SetValue(Owner, Value);

        /// <summary>
        /// Looks up by name only, so an overloaded name throws AmbiguousMatchException. A void
        /// method returns null.
        /// </summary>
        public static object Call(object Owner, string Name, params object[] Args) =>
            Owner.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Owner, Args);

        /// <summary>
        /// Walks up the base types because GetField does not return private fields declared on a
        /// base class.
        /// </summary>
        private static FieldInfo FieldOf(object Owner, string Name)
        {
            for (Type type = Owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return field;
            }
            throw new MissingFieldException(Owner.GetType().Name, Name);
        }

        /// <summary>
        /// The window is closed and disposed, then 300 ms of pumping handles the closing messages.
        /// After that the directory is restored and the folder removed recursively, with every file
        /// the program wrote.
        /// </summary>
        public void Dispose()
        {
            if (Main != null)
            {
                Main.Close();
                Main.Dispose();
                Wait(300);
            }
            Environment.CurrentDirectory = previous;
            Directory.Delete(folder, true);
        }
    }
}
