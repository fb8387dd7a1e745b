using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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
        private readonly string previous = Environment.CurrentDirectory;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "penguin-" + Guid.NewGuid().ToString("N"));

        public MainForm Main;

        public Desk()
        {
            Directory.CreateDirectory(Path.Combine(folder, @"C:\LanteVanAlerts\Settings"));
            Environment.CurrentDirectory = folder;
        }

        // Appends signal lines (time, then the fields) to the feed that the QuantKey stand-in serves; "" just makes the feed.
        public static void Feed(params string[] roots)
        {
            string lines = "";
            foreach (string root in roots)
                lines += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t\tQ\t" + root + "\n";
            File.AppendAllText("qkfeed.txt", lines);
        }

        public MainForm Start()
        {
            Main = new MainForm();
            Main.Show();
            Assert.True(Pump(Main.IsLoaded));
            return Main;
        }

        public AlertsForm Tab(int Index) => Field<List<AlertsForm>>(Main, "mClients")[Index];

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

        public static void Wait(int Milliseconds) => Pump(() => false, Milliseconds);

        public static T Field<T>(object Owner, string Name) => (T)FieldOf(Owner, Name).GetValue(Owner);

        public static void SetField(object Owner, string Name, object Value) => FieldOf(Owner, Name).SetValue(Owner, Value);

        public static object Call(object Owner, string Name, params object[] Args) =>
            Owner.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Owner, Args);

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
