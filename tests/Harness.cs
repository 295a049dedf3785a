using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MRconfig1.Tests
{
    /// <summary>
    /// Reaches the form's controls as the designer names them, clicks them and pumps the UI
    /// thread until what the user would see has come.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Owner);
        }

        public static void WaitFor(Func<bool> Done, int Ms = 5000)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Ms);
            while (!Done())
            {
                Assert.True(DateTime.Now < End, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static MainForm Start()
        {
            var F = new MainForm();
            F.Show();
            // Shown puts the saved address into the Addr box.
            WaitFor(() => Get<ToolStripTextBox>(F, "Tst_Addr").Text != "");
            return F;
        }

        /// <summary>
        /// Clicks Item, which opens a modal dialog of type T, and hands that dialog to Answer
        /// while it is open.
        /// </summary>
        public static void Dialog<T>(ToolStripItem Item, Action<T> Answer) where T : Form
        {
            var Tmr = new System.Windows.Forms.Timer { Interval = 100 };
            Tmr.Tick += (s, e) =>
            {
                T D = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (D == null) return;
                Tmr.Stop();
                Answer(D);
            };
            Tmr.Start();
            Item.PerformClick();
            Tmr.Dispose();
        }
    }

    /// <summary>
    /// A socat pseudo-terminal pair: the program opens AppPort; on SensorPort sits the MR
    /// sensor's stand-in, started with the given values, or the test itself.
    /// </summary>
    sealed class SensorLine : IDisposable
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        public readonly string AppPort;
        public readonly string SensorPort;
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "mrline-" + Guid.NewGuid().ToString("N"));
        private readonly Process Socat;
        private readonly Process Sensor;

        public SensorLine(params string[] SensorArgs)
        {
            Directory.CreateDirectory(Dir);
            AppPort = Path.Combine(Dir, "app");
            SensorPort = Path.Combine(Dir, "sensor");
            Socat = Process.Start("socat", string.Format("pty,rawer,link={0} pty,rawer,link={1}", AppPort, SensorPort));
            Ui.WaitFor(() => File.Exists(AppPort) && File.Exists(SensorPort));
            if (SensorArgs.Length == 0) return;
            Sensor = Process.Start(Path.Combine(Root, "stubs/bin/mrsensor"), SensorPort + " " + string.Join(" ", SensorArgs));
            Thread.Sleep(300);
        }

        private static string FindRoot(string Dir)
        {
            while (!Directory.Exists(Path.Combine(Dir, "stubs"))) Dir = Path.GetDirectoryName(Dir.TrimEnd('/'));
            return Dir;
        }

        public void Dispose()
        {
            foreach (var P in new[] { Sensor, Socat })
                if (P != null && !P.HasExited) P.Kill();
            Directory.Delete(Dir, true);
        }
    }
}
