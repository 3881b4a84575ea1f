using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using SerialCom;
using Xunit;

namespace SerialComApps.Tests
{
    /// <summary>
    /// Starts the device stand-in on a pty and the form on a UI thread of its own; tests drive the
    /// form's controls the way a user does and read what the device received.
    /// </summary>
    public sealed class App : IDisposable
    {
        public const string PortPath = "/dev/ttyUSB7";
        private readonly Process device;
        private readonly List<string> log = new List<string>();
        private readonly Thread ui;
        public SerialCom.SerialComApps Form;

        public App()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root);
            device = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs", "device.py") + " " + PortPath)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            device.BeginOutputReadLine();
            while (!File.Exists(PortPath))
                Thread.Sleep(50);

            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new SerialCom.SerialComApps();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            shown.WaitOne();
        }

        public void Dispose()
        {
            Form.Invoke((Action)Form.Close);
            ui.Join(5000);
            device.Kill();
            device.WaitForExit();
            File.Delete(PortPath);
        }

        /// <summary>Stops the device stand-in's process, or lets it go on.</summary>
        public void Pause(bool paused)
        {
            Process.Start("kill", (paused ? "-STOP " : "-CONT ") + device.Id).WaitForExit();
        }

        /// <summary>Runs code on the form's thread.</summary>
        public T Ui<T>(Func<T> f) { return (T)Form.Invoke(f); }
        public void Ui(Action a) { Form.Invoke(a); }

        public T Get<T>(string name) where T : Control { return Ui(() => (T)Form.Controls.Find(name, true).Single()); }
        public string Text(string name) { return Ui(() => Form.Controls.Find(name, true).Single().Text); }

        private void Raise(object target, string method, EventArgs e)
        {
            Ui(() => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e }));
        }

        public void Click(string name) { Raise(Get<Control>(name), "OnClick", EventArgs.Empty); }

        public void Raise(string name, string method, EventArgs e) { Raise(name == null ? Form : Get<Control>(name), method, e); }

        /// <summary>
        /// Clicks a control whose handler opens a dialog, and presses the dialog's OK button once
        /// it is up.
        /// </summary>
        public void ClickThroughDialog(string name)
        {
            Control control = Get<Control>(name);
            IAsyncResult click = Form.BeginInvoke((Action)(() => control.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty })));
            Form dialog = null;
            for (int i = 0; i < 200 && dialog == null; i++)
            {
                Thread.Sleep(50);
                dialog = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible));
            }
            Ui(() => All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick());
            Form.EndInvoke(click);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Drags with the left button from one point of a control to another.</summary>
        public void Drag(Control control, Point from, Point to)
        {
            Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Raise(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        /// <summary>Waits until a control's text satisfies the condition, or gives up after 10 s.</summary>
        public string WaitFor(string name, Func<string, bool> condition)
        {
            for (int i = 0; i < 200 && !condition(Text(name)); i++)
                Thread.Sleep(50);
            return Text(name);
        }

        public void Choose(string name, int index)
        {
            ComboBox box = Get<ComboBox>(name);
            Ui(() => box.SelectedIndex = index);
            Raise(box, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>Moves a slider to a value as a drag does, then lets the mouse go.</summary>
        public void Slide(string name, int value, bool release = true)
        {
            MB.Controls.ColorSlider slider = Get<MB.Controls.ColorSlider>(name);
            Ui(() => slider.Value = value);
            Raise(slider, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbTrack, value));
            if (release)
                Raise(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>Calls one of the form's own methods or handlers by name.</summary>
        public object Call(string method, params object[] args)
        {
            return Ui(() => typeof(SerialCom.SerialComApps).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args));
        }

        public object Field(string name)
        {
            return Ui(() => typeof(SerialCom.SerialComApps).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form));
        }

        /// <summary>Opens the stand-in's port through the port list and the OPEN button.</summary>
        public void Open()
        {
            Call("ComPortDetect_Tick", null, EventArgs.Empty);
            ComboBox ports = Get<ComboBox>("ComSel");
            Ui(() => ports.SelectedItem = PortPath);
            Click("PIC_OPEN");
            Assert.Equal("OPEN", Text("PortStatus"));
            Ui(() => ((Timer)Field("GetDeviceStatusTimer")).Stop());
            Clear();
        }

        /// <summary>Forgets the command lines received so far, once the device has printed them all.</summary>
        public void Clear() { Quiet(); lock (log) log.Clear(); }

        private void Quiet()
        {
            for (int count = -1; count != log.Count; )
            {
                count = log.Count;
                Thread.Sleep(150);
            }
        }

        /// <summary>The command lines the device has received since the last Clear, once it has gone quiet.</summary>
        public string[] Received()
        {
            Quiet();
            lock (log) return log.Select(l => l.Substring(0, l.IndexOf(" -> "))).ToArray();
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<App> { }
}
