using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using StandIn;
using Xunit;

namespace FCB_AtoC.Tests
{
    /// <summary>One long-lived thread runs every window of the tests, as the program's UI thread would.</summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() => { try { body(); } catch (Exception e) { error = e; } done.Set(); });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps the message loop until the condition holds; false after the time-out.</summary>
        public static bool Until(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            Until(() => false, ms);
        }

        /// <summary>Answers the modal dialog of type T once it shows, from a timer of the message loop.</summary>
        public static void Answer<T>(Action<T> act) where T : Form
        {
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) { t.Dispose(); act((T)f); return; }
            };
            t.Start();
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Raises a control's own protected On... method, as a user's action does.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            Type t = c.GetType();
            MethodInfo m = null;
            while (m == null) { m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null); t = t.BaseType; }
            m.Invoke(c, new object[] { e });
        }

        public static void Press(Control c, Keys key)
        {
            Raise(c, "OnKeyDown", new KeyEventArgs(key));
        }

        public static void Hold(Control c, Action whileHeld, int ms)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Raise(c, "OnMouseDown", args);
            Pump(ms);
            whileHeld?.Invoke();
            Raise(c, "OnMouseUp", args);
        }

        /// <summary>Drags a bar: press, move to the value, release, as the user's mouse would.</summary>
        public static void Drag(TrackBar bar, int value)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Raise(bar, "OnMouseDown", args);
            bar.Value = value;
            Raise(bar, "OnScroll", EventArgs.Empty);
            Raise(bar, "OnMouseUp", args);
        }
    }

    /// <summary>
    /// The program as Program.cs starts it: a stand-in camera on a fresh pty linked as COM1 in a new
    /// working directory, then new mainDialog() shown, with InitDialog and NotConnectDialog answered.
    /// Use it inside Ui.Run.
    /// </summary>
    sealed class Session : IDisposable
    {
        public readonly StandInCamera Cam;
        public readonly mainDialog Dlg;
        readonly string dir, oldDir;

        public Session(int cameras = 1, int model = 0x50, bool pal = false, bool silent = false,
            DialogResult notConnected = DialogResult.Ignore, Action<Form> onInit = null, string port = "COM1",
            Action<CameraState> setup = null)
        {
            oldDir = Directory.GetCurrentDirectory();
            dir = Path.Combine(Path.GetTempPath(), "fcb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            Cam = new StandInCamera(cameras, model, pal, silent);
            Cam.Log = null;
            setup?.Invoke(Cam.Cams[0]);
            Cam.Start(port);
            Ui.Answer<InitDialog>(f =>
            {
                onInit?.Invoke(f);
                Ui.Get<Button>(f, "okBtn").PerformClick();
            });
            if (silent) Ui.Answer<NotConnectDialog>(f => Ui.Get<Button>(f, notConnected == DialogResult.Abort ? "abortBtn" : "ignoreBtn").PerformClick());
            Dlg = new mainDialog();
            Dlg.Show();
            if (!silent && !Dlg.IsDisposed)
            {
                Assert.True(Ui.Until(() => C<TextBox>("modelText").Text != "" && C<TextBox>("focusValText").Text != ""), "the window never filled");
                Quiet();
            }
        }

        public T C<T>(string name)
        {
            return Ui.Get<T>(Dlg, name);
        }

        public string Sent
        {
            get { return C<TextBox>("commandView").Text; }
        }

        public CameraState State
        {
            get { return Cam.Cams[0]; }
        }

        /// <summary>Pumps until the response view has not changed for a while.</summary>
        public void Quiet()
        {
            string last = null;
            Ui.Until(() =>
            {
                string now = C<TextBox>("responseView").Text;
                bool same = now == last;
                last = now;
                if (!same) Ui.Pump(150);
                return same;
            });
        }

        public bool Shows(string control, string text)
        {
            return Ui.Until(() => C<Control>(control).Text == text);
        }

        public void Dispose()
        {
            if (!Dlg.IsDisposed)
            {
                C<System.Windows.Forms.Timer>("queryTimer").Stop();
                Quiet();
                C<System.IO.Ports.SerialPort>("comPort").Close();
                Dlg.Dispose();
            }
            // the reused dialogs (Spot AE, factory data, wait) are only hidden
            foreach (Form f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) f.Dispose();
            Cam.Stop();
            Directory.SetCurrentDirectory(oldDir);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
