// Test support: the stand-in printer process, one UI thread with a message loop for every test,
// control lookups, and a watcher that closes (and records) every message box.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConnectorConfig.Tests
{
    /// <summary>
    /// Starts the stand-in printer (ports 9100 and 9200) once for the run and points the
    /// printer-SDK stand-in at it, as the README's start command does.
    /// </summary>
    public sealed class PrinterFixture : IDisposable
    {
        private readonly Process process;

        public PrinterFixture()
        {
            Environment.SetEnvironmentVariable("STANDIN_PRINTERS", "127.0.0.1:9100");
            var start = new ProcessStartInfo("mono", "PrinterStandIn.exe 127.0.0.1 9100 9200")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Printer.Listening(); i++)
            {
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    [CollectionDefinition("printer")]
    public class PrinterCollection : ICollectionFixture<PrinterFixture>
    {
    }

    /// <summary>
    /// Reads and writes the stand-in printer's settings straight over its socket, to check what
    /// the program did without going through the program's own code.
    /// </summary>
    public static class Printer
    {
        public static bool Listening()
        {
            try
            {
                using (new TcpClient("127.0.0.1", 9100)) { return true; }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static string Send(string command, int port = 9100)
        {
            using (var client = new TcpClient("127.0.0.1", port))
            {
                var stream = client.GetStream();
                byte[] data = Encoding.ASCII.GetBytes(command);
                stream.Write(data, 0, data.Length);
                client.ReceiveTimeout = 700;
                var reply = new StringBuilder();
                var buffer = new byte[8192];
                try
                {
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        reply.Append(Encoding.ASCII.GetString(buffer, 0, n));
                    }
                }
                catch (IOException)
                {
                }
                return reply.ToString();
            }
        }

        public static string Get(string name)
        {
            return Send("! U1 getvar \"" + name + "\"\r\n").Trim().Trim('"');
        }

        public static void Set(string name, string value)
        {
            Send("! U1 setvar \"" + name + "\" \"" + value + "\"\r\n");
        }

        /// <summary>
        /// Puts the printer back to its seeded settings, so each test starts from the same printer.
        /// </summary>
        public static void Restore()
        {
            Send("! U1 do \"device.restore_defaults\" \"\"\r\n");
        }
    }

    public static class Ui
    {
        private static readonly Lazy<Control> host = new Lazy<Control>(StartUiThread);
        private static readonly Type messageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

        /// <summary>
        /// Texts of the message boxes shown since the last Run started, each closed as it appeared.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        private static Control StartUiThread()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                var handle = control.Handle;
                var watcher = new System.Windows.Forms.Timer { Interval = 100 };
                watcher.Tick += (s, e) => CloseMessageBoxes();
                watcher.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return control;
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == messageBoxForm).ToList())
            {
                Messages.Add((string)messageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        }

        /// <summary>
        /// Runs the test body on the UI thread, inside its message loop, as the program's own code runs.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            host.Value.Invoke((MethodInvoker)(() =>
            {
                Messages.Clear();
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }));
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A private field of a form, for what is not a control (menu items).
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Lets the message loop run until done() holds or the time is up; returns done().
        /// </summary>
        public static bool PumpUntil(Func<bool> done, int timeoutMs = 60000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Runs open() (say, a menu item's PerformClick that shows a dialog with ShowDialog) and,
        /// once a form of type T is open, acts on it and closes it.
        /// </summary>
        public static void OnDialog<T>(Action open, Action<T> act) where T : Form
        {
            OnForm(f => f is T, open, f => act((T)f));
        }

        /// <summary>
        /// Opens a dialog from the main window's menu item and acts on it, as a user does.
        /// </summary>
        public static void OnDialog<T>(frmMain form, string menuItem, Action<T> act) where T : Form
        {
            OnDialog(() => Open(form, menuItem), act);
        }

        /// <summary>
        /// Picks the file in the file dialog that the Browse button opens, as a user would.
        /// </summary>
        public static void ChooseFile(Button browse, string path)
        {
            var dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            Reveal(browse);
            OnForm(f => f.GetType() == dialogForm, browse.PerformClick, f =>
            {
                object fileDialog = dialogForm.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog);
                var open = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog);
                // Opens the file's folder first: the dialog refuses a file while the folder it last
                // showed (kept in the home's Mono settings) no longer exists.
                name.Text = Path.GetDirectoryName(path);
                open.PerformClick();
                name.Text = path;
                open.PerformClick();
            });
        }

        private static void OnForm(Func<Form, bool> match, Action open, Action<Form> act)
        {
            Exception error = null;
            bool seen = false;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => match(f) && f.Visible);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                seen = true;
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (!form.IsDisposed && form.Visible)
                {
                    form.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            Assert.True(seen, "the dialog was not shown");
        }

        /// <summary>
        /// The main window, shown, with the TCP/IP tab filled with the stand-in printer's address
        /// and the port; port "-1" picks the USB tab and discovers the USB printer instead.
        /// </summary>
        public static frmMain Main(string port)
        {
            var form = new frmMain();
            form.Show();
            Application.DoEvents();
            if (port == "-1")
            {
                Find<TabControl>(form, "tabConnectionType").SelectedIndex = 1;
                Find<Button>(form, "btnDiscoverUsbPrinters").PerformClick();
                var list = Find<ComboBox>(form, "cbUsbPrinters");
                PumpUntil(() => list.SelectedIndex >= 0);
            }
            else
            {
                Find<ComboBox>(form, "cbIpAddress").Text = "127.0.0.1";
                Find<TextBox>(form, "tbPort").Text = port;
            }
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Clicks a menu item of the main window, which a user reaches only while it and the menus
        /// above it are enabled.
        /// </summary>
        public static void Open(frmMain form, string menuItem)
        {
            var item = Field<ToolStripMenuItem>(form, menuItem);
            for (ToolStripItem i = item; i != null; i = i.OwnerItem)
            {
                Assert.True(i.Enabled, i.Text + " is disabled");
            }
            item.PerformClick();
        }

        /// <summary>
        /// Clicks a menu item of the main window and waits for the reply to end with "Completed".
        /// </summary>
        public static string Click(frmMain form, string menuItem)
        {
            var receive = Find<TextBox>(form, "tbReceive");
            receive.Text = string.Empty;
            Open(form, menuItem);
            return WaitFor(form, "Completed");
        }

        /// <summary>
        /// Runs the test body on the UI thread with the main window open on a freshly restored
        /// stand-in printer (see Main for the port), and closes the window afterwards.
        /// </summary>
        public static void OnMain(string port, Action<frmMain> act)
        {
            Run(() =>
            {
                Printer.Restore();
                var form = Main(port);
                try
                {
                    act(form);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            });
        }

        /// <summary>
        /// Presses an enabled button of the window, as a user can.
        /// </summary>
        public static void Press(Control form, string button)
        {
            var control = Find<Button>(form, button);
            Assert.True(control.Enabled, button + " is disabled");
            Reveal(control);
            control.PerformClick();
        }

        /// <summary>
        /// Selects the tab pages a control lies on, as a user does before using it.
        /// </summary>
        public static void Reveal(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
        }

        /// <summary>
        /// Waits for the text to appear in the main window's Receive box and returns the box.
        /// </summary>
        public static string WaitFor(frmMain form, string text)
        {
            var receive = Find<TextBox>(form, "tbReceive");
            Assert.True(PumpUntil(() => receive.Text.Contains(text)), "waited for " + text + ": " + receive.Text + string.Join("|", Messages));
            return receive.Text;
        }
    }
}
