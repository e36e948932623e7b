using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dbasic.Tests
{
    /// <summary>
    /// Starts the logbook as its Main does, on an STA thread of its own, in a folder laid out like the
    /// program's (settings, ricdb, images beside it). Message boxes are answered from a queue (default:
    /// their first button) and their texts kept in Messages.
    /// </summary>
    public sealed class ProgramHarness : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Dir = Application.StartupPath;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public b4p Program;
        private Thread thread;
        private readonly ManualResetEvent started = new ManualResetEvent(false);
        private Control ui;
        private System.Threading.Timer watcher;

        /// <summary>Lays out the program's folder; settings may edit log_ini.txt's text first.</summary>
        public ProgramHarness(Func<string, string> settings = null)
        {
            foreach (string name in new[] { "N0TEST", "log.log", "log_ini2.txt", "pocketdigi_log.txt" })
                File.Delete(Path.Combine(Dir, name));
            string shipped = Path.Combine(Root, "src", "Dbasic");
            string ini = File.ReadAllText(Path.Combine(shipped, "log_ini.txt"));
            File.WriteAllText(Path.Combine(Dir, "log_ini.txt"), settings == null ? ini : settings(ini));
            foreach (string name in new[] { "clo.jpg", "az.gif", "english.txt" })
                File.Copy(Path.Combine(shipped, name), Path.Combine(Dir, name), true);
            File.Copy(Path.Combine(shipped, "bin", "Debug", "net48", "ricdb"), Path.Combine(Dir, "ricdb"), true);
        }

        /// <summary>Runs new b4p(args) and waits until its message loop is idle.</summary>
        public ProgramHarness Start()
        {
            watcher = new System.Threading.Timer(_ => AnswerMessageBoxes(), null, 300, 300);
            thread = new Thread(() =>
            {
                Application.Idle += OnIdle;
                new b4p(new string[0]);
                started.Set();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(started.WaitOne(30000), "the program did not start");
            Assert.NotNull(Program);
            // The splash closes itself on the first tick of timer1; the login form (label41 shown) waits for the user.
            // It is watched from this thread: a call into the program's thread while it starts can run its start-up twice.
            for (int i = 0; i < 200 && !Get<Control>("form1").Visible && !Get<Control>("label41").Visible; i++)
                Thread.Sleep(100);
            // Form1 shows before its show sub has opened the log (and answered the box of a new log).
            Thread.Sleep(1500);
            return this;
        }

        private void OnIdle(object sender, EventArgs e)
        {
            // Mono raises Idle on every UI thread of the process, also on an earlier program's.
            if (Thread.CurrentThread != thread)
                return;
            Application.Idle -= OnIdle;
            Program = (b4p)Thread.GetData(Thread.GetNamedDataSlot("b4p"));
            ui = new Control();
            ui.CreateControl();
            started.Set();
        }

        /// <summary>Runs code on the program's thread and returns its result.</summary>
        public T Run<T>(Func<T> code)
        {
            return (T)ui.Invoke(code);
        }

        public void Run(Action code)
        {
            ui.Invoke(code);
        }

        /// <summary>Queues code on the program's thread without waiting for it.</summary>
        public void Post(Action code)
        {
            ui.BeginInvoke(code);
        }

        /// <summary>True when the program's thread has ended within the time given.</summary>
        public bool Ended(int milliseconds)
        {
            return thread.Join(milliseconds);
        }

        /// <summary>A control or object by its designer name, e.g. "button1".</summary>
        public T Get<T>(string name)
        {
            return (T)Program.htControls["__main_" + name.ToLower()];
        }

        /// <summary>A field of the program, e.g. "var__main_oper".</summary>
        public object Field(string name)
        {
            return typeof(b4p).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Program);
        }

        /// <summary>Runs an event sub as the control would, e.g. Raise("button1_click").</summary>
        public string Raise(string sub, params string[] args)
        {
            return Run(() =>
            {
                Program.sender = "__main_" + sub.Substring(0, sub.LastIndexOf('_'));
                return (string)((Delegate)Program.htSubs["__main_" + sub]).DynamicInvoke(args);
            });
        }

        /// <summary>Runs entry index of the main menu (combobox1, then button5).</summary>
        public void Menu(int index)
        {
            Run(() => Get<ComboBox>("combobox1").SelectedIndex = index);
            Run(() => Get<Button>("button5").PerformClick());
        }

        /// <summary>Lets the program run until the condition holds or the time given has passed.</summary>
        public void Until(Func<bool> condition, int milliseconds)
        {
            for (int waited = 0; waited < milliseconds && !Run(condition); waited += 100)
                Wait(100);
        }

        /// <summary>Lets the program's queued work and timers run for a while.</summary>
        public void Wait(int milliseconds)
        {
            Thread.Sleep(milliseconds);
            Run(() => Application.DoEvents());
        }

        private void AnswerMessageBoxes()
        {
            if (ui == null || !ui.IsHandleCreated)
                return;
            try
            {
                ui.BeginInvoke((Action)(() =>
                {
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                    {
                        // Forms of another program instance (an earlier test's) are left alone.
                        if (form.InvokeRequired)
                            continue;
                        // A Save/Open file dialog takes the FileName the test set on it (its accept button),
                        // or is cancelled when Cancel is the next queued answer.
                        if (form.GetType().Name == "DialogForm" && form.Visible)
                        {
                            bool cancel = Answers.Count > 0 && Answers.Peek() == DialogResult.Cancel;
                            if (cancel)
                                Answers.Dequeue();
                            (cancel ? form.CancelButton : form.AcceptButton).PerformClick();
                            continue;
                        }
                        if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                            continue;
                        lock (Messages)
                            Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    }
                }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>Message boxes the program showed for an error in one of its subs.</summary>
        public List<string> Errors()
        {
            lock (Messages)
                return Messages.FindAll(m => m.StartsWith("An error occurred") || m.StartsWith("Error loading"));
        }

        public void Dispose()
        {
            // Message boxes are still answered while the program closes, so a late one cannot hold it.
            if (Program != null && thread.IsAlive)
            {
                try
                {
                    Run(() => Program.CloseProgram());
                }
                catch (Exception)
                {
                }
                // A program thread left running would be aborted when the test host ends, and its
                // "Error loading program" box would then hold the host.
                if (!thread.Join(10000))
                {
                    Post(() => Application.ExitThread());
                    thread.Join(10000);
                }
            }
            if (watcher != null)
                watcher.Dispose();
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Dbasic.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    internal static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
                yield return form;
        }
    }
}
