/*
 * Runs every test body on a single background STA thread that lives for the whole test run, so
 * every window and WinForms timer belongs to one thread. Run queues the body, blocks the test's
 * thread until it finishes, then closes all open forms and collects garbage before the next body.
 * Dialog watchers are WinForms timers that fire only while this thread pumps messages, through
 * WaitFor, Pump or a modal dialog's own loop. Test parallelization is off for the assembly, since
 * all tests share this thread and the static Define state.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using OBNOREN;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UI_ANMG08D.Tests
{
    /// <summary>Runs each test body on one UI thread, and reaches the program's windows as a user would.</summary>
    static class Ui
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("JIG_PORT");
        /// <summary>
        /// Path of the file SetValues writes; null when JIG_VALUES is unset, as Port is when
        /// JIG_PORT is unset.
        /// </summary>
        public static readonly string Values = Environment.GetEnvironmentVariable("JIG_VALUES");
        private static readonly BlockingCollection<Action> s_queue = new BlockingCollection<Action>();

        static Ui()
        {
            // Takes queued bodies one at a time for as long as the process lives; each runs to
            // completion before the next starts.
            Thread t = new Thread(() => { foreach (Action a in s_queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // The body's exception is caught on the UI thread so that thread survives to run later
            // tests.
            s_queue.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally { Cleanup(); done.Set(); }
            });
            done.Wait();
            // Rethrows on the test's thread with the original stack trace kept.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static void Cleanup()
        {
            // Copied to a list first because closing a form removes it from OpenForms while it is
            // being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Application.DoEvents();
            // libgdiplus is not thread-safe: let the finalizers free the windows' GDI objects while this thread waits
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Pumps messages between checks so timers and event handlers on this thread keep running;
        /// throws TimeoutException after ms, 8000 by default.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what, int ms = 8000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>When a window of type T opens (a modal one too), runs act on it, then closes it.</summary>
        public static void OnOpen<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopped before act runs, since act may pump messages and a second tick would run
                // act again.
                timer.Stop();
                act(form);
                if (!form.IsDisposed && form.Visible) form.Close();
            };
            timer.Start();
        }

        /// <summary>Runs act on the next message box and closes it; returns what it showed.</summary>
        public static Func<string> OnMessageBox()
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                timer.Stop();
                text = box.Text + "|" + Get<string>(box, "msgbox_text");
                box.Close();
            };
            timer.Start();
            return () => text;
        }

        public static T Get<T>(object o, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(string item)
        {
            ToolStripItem tsi = Get<ToolStripItem>(Define.FrmMain, item);
            WaitFor(() => tsi.Enabled && tsi.Available, item + " enabled");
            // Clearing the status first means a wait on Status sees only what this click produces,
            // even if the same text was shown before.
            ClearStatus();
            tsi.PerformClick();
        }

        public static void ClickButton(Form form, string name)
        {
            Button button = Get<Button>(form, name);
            button.Focus();
            ClearStatus();
            button.PerformClick();
        }

        private static void ClearStatus()
        {
            if (Define.FrmMain != null && !Define.FrmMain.IsDisposed) Get<ToolStripStatusLabel>(Define.FrmMain, "StatusLabel").Text = "";
        }

        public static string Status => Get<ToolStripStatusLabel>(Define.FrmMain, "StatusLabel").Text;

        public static void SetValues(string text) => File.WriteAllText(Values, text);
    }
}
