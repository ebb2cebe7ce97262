using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace quanoLor.Tests
{
    /// <summary>
    /// Runs every test on one UI thread behind the program's own start (one trial run per test
    /// process, in a fresh home and fresh databases). Message boxes are recorded and answered,
    /// other modal dialogs go to the handlers queued by the test.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static readonly Queue<Action<Form>> Dialogs = new Queue<Action<Form>>();
        public static readonly List<Exception> Errors = new List<Exception>();
        static readonly Thread thread;
        static readonly AutoResetEvent ready = new AutoResetEvent(false);
        static Action work;
        static Exception failure;
        static Form main;
        static readonly HashSet<Form> seen = new HashSet<Form>();

        static Ui()
        {
            string home = Path.Combine(Path.GetTempPath(), "quanoLor-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            foreach (string dir in new[] { "smFile", "dll" })
            {
                // Joined as the program joins it (the test host's base directory may lack the slash).
                string path = AppDomain.CurrentDomain.BaseDirectory + dir;
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
            }
            thread = new Thread(Loop) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static void Loop()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => HandleModal();
            timer.Start();
            while (true)
            {
                ready.WaitOne();
                try { work(); failure = null; }
                catch (Exception ex) { failure = ex; }
                done.Set();
            }
        }

        static readonly AutoResetEvent done = new AutoResetEvent(false);

        /// <summary>Runs the action on the UI thread; fails on its exception or an unhandled UI error.</summary>
        public static void Run(Action action)
        {
            lock (ready)
            {
                Messages.Clear(); Answers.Clear(); Dialogs.Clear(); Errors.Clear();
                work = () =>
                {
                    try { action(); }
                    finally { CloseAll(); }
                };
                ready.Set();
                done.WaitOne();
                if (failure != null)
                    throw new Exception("UI test failed", failure);
                if (Errors.Count > 0)
                    throw new Exception("unhandled UI error", Errors[0]);
            }
        }

        /// <summary>The main window, opened once through Program.Start (the licence check and trial).</summary>
        public static Form Main
        {
            get
            {
                if (main == null)
                {
                    main = (Form)typeof(MainForm).Assembly.GetType("quanoLor.Program").GetMethod("Start").Invoke(null, null);
                    main.Show();
                    Pump();
                }
                return main;
            }
        }

        /// <summary>Clicks a main-menu entry and returns the form of type T it opened.</summary>
        public static T Menu<T>(string group, string caption) where T : Form
        {
            ToolStripMenuItem g = Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == group);
            g.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
            Pump();
            return Open<T>();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Processes pending UI events (and background-worker completions) for a while.</summary>
        public static void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void WaitFor(Func<bool> condition, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not reached");
                Pump(50);
            }
        }

        static void HandleModal()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || seen.Contains(f))
                    continue;
                seen.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    DialogResult answer = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.None;
                    // Mono's message box buttons carry no usable DialogResult: match by caption.
                    Button button = f.Controls.OfType<Button>().FirstOrDefault(b => answer == DialogResult.None || b.Text == answer.ToString())
                        ?? f.Controls.OfType<Button>().First();
                    button.PerformClick();
                }
                else if (Dialogs.Count > 0)
                    Dialogs.Dequeue()(f);
                else
                    f.Close();
            }
        }

        static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f != main)
                    f.Close();
            Pump(100);
            seen.Clear();
            // Finalize the closed forms now, while this thread waits: mono's drawing library is not
            // safe to use from the finalizer thread while the UI thread draws.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }
    }
}
