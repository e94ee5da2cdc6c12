using GalmeBex;
using Obvevia_DLL;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer("GalmeBex.Tests.ByName", "GalmeBex.Tests")]

namespace GalmeBex.Tests
{
    /// <summary>
    /// Sorts test cases by method name, so tests run alphabetically; OrderBy is stable, so equal
    /// names keep their given order.
    /// </summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(c => c.TestMethod.Method.Name);
        }
    }

    /// <summary>
    /// The program as a user runs it: the laser stand-in on a free port of 127.0.0.1, the program's
    /// settings pointed at it, and the program's own Main (start sequence and main window) on a UI thread.
    /// </summary>
    public static class App
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly int Port;
        public static readonly FrmMain Frm;
        public static readonly CtrMasterModule Ctr;
        private static Process standIn;

        static App()
        {
            using (UdpClient probe = new UdpClient(0))
            {
                Port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            // Overwrites the running host's own exe config with the program's, so that the
            // program, run inside this AppDomain, reads the edited settings.
            File.Copy(Path.Combine(Dir, "GalmeBex.exe.config"), ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath, true);
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The copied file must already contain LaserPort, or the indexer returns null and this
            // line throws.
            config.AppSettings.Settings["LaserPort"].Value = Port.ToString();
            config.Save();
            StartStandIn();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => StopStandIn();
            // Invokes the entry point with no arguments, so it only works with a parameterless
            // Main; WinForms needs the STA thread, and IsBackground lets the process exit.
            Thread ui = new Thread(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Invoke needs a created handle, and tests assume a live link, so this waits for both
            // plus a non-empty MCU version.
            Wait(() => clsMainControl.frmMain != null && clsMainControl.frmMain.IsHandleCreated && CommonThread.isConnect && clsMainControl.McuVersion != "");
            Frm = clsMainControl.frmMain;
            Ctr = clsMainControl.ctrMasterModule;
        }

        public static void StartStandIn()
        {
            standIn = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "LaserStandIn.exe") + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            standIn.StandardOutput.ReadLine();
        }

        public static void StopStandIn()
        {
            standIn.Kill();
            // Waiting for exit makes sure the port is free before StartStandIn is called again.
            standIn.WaitForExit();
        }

        /// <summary>
        /// Polls every 50 ms; with the default 20000 ms that is roughly 400 checks before the
        /// "timed out" assertion fails.
        /// </summary>
        public static void Wait(Func<bool> done, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs act on the UI thread. A WinForms Timer started before it closes each message box with
        /// answer, recording its text, and hands every other dialog to dialog (posted, so that message
        /// boxes the dialog opens are closed too); then waits for at least messages message boxes.
        /// </summary>
        public static List<string> Ui(Action act, Action<Form> dialog = null, int messages = 0, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Frm.Invoke((Action)(() =>
            {
                // Forms already handled, so a dialog still closing is not handled on a later tick.
                List<Form> seen = new List<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // A snapshot, because answering a dialog can close it and change OpenForms
                    // during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f == Frm || seen.Contains(f) || !f.Visible)
                        {
                            continue;
                        }
                        seen.Add(f);
                        // A form with the private field msgbox_text counts as a message box;
                        // setting DialogResult on a modal form closes it.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(f));
                            f.DialogResult = answer;
                        }
                        else
                        {
                            f.BeginInvoke(dialog, f);
                        }
                    }
                };
                timer.Start();
                // If act opens a modal dialog, that dialog's message loop keeps the timer ticking,
                // so dialogs are answered while act blocks.
                act();
                DateTime end = DateTime.Now.AddSeconds(15);
                // Pumps messages for up to 15 s; with messages 0 it stops at once, and it does not
                // assert on timeout, so callers check the count returned.
                while (texts.Count < messages && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // Stops the timer so dialogs opened after this call are left alone.
                timer.Dispose();
            }));
            return texts;
        }

        public static T Get<T>(Func<T> read)
        {
            return (T)Frm.Invoke(read);
        }

        /// <summary>
        /// A private field of an object, such as a control of the screen.
        /// </summary>
        public static T F<T>(object owner, string name)
        {
            // A wrong name makes GetField return null, so the call fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T C<T>(string name)
        {
            return F<T>(Ctr, name);
        }

        public static string Text(string control)
        {
            return Get(() => C<Control>(control).Text);
        }

        public static void Tab(string page)
        {
            Ui(() => C<TabControl>("tabControlMaster").SelectedTab = C<TabPage>(page));
        }

        public static List<string> Click(string button, Action<Form> dialog = null, int messages = 1, DialogResult answer = DialogResult.OK)
        {
            return Ui(() => C<Button>(button).PerformClick(), dialog, messages, answer);
        }

        public static string Title(CymeBex.TITLE_NAME key)
        {
            return clsMainControl.GetTitleName(key);
        }

        /// <summary>
        /// Chooses a mode in the mode dialog of the main window's menu, as a user does.
        /// </summary>
        public static List<string> SelectMode(int index, string password)
        {
            // Menu item 0 opens the mode dialog; if Set leaves it open, for example when the
            // password is refused, Cancel closes it so Ui does not hang.
            return Ui(() => Frm.MainMenuStrip.Items[0].PerformClick(), f =>
            {
                F<ComboBox>(f, "cmbMode").SelectedIndex = index;
                F<TextBox>(f, "tbPassword").Text = password;
                F<Button>(f, "btnSet").PerformClick();
                if (f.Visible)
                {
                    F<Button>(f, "btnCancel").PerformClick();
                }
            }, 1);
        }

        public static void Factory()
        {
            if (clsMainControl.mode != MODE.FACTORY)
            {
                // Mode index 1 is taken as factory mode, entered with the program's own password.
                SelectMode(1, clsMainControl.password);
            }
            Wait(() => Get(() => C<Button>("btnSetParam").Enabled));
        }

        /// <summary>
        /// The rows of the set-confirm dialog, which it then confirms with OK.
        /// </summary>
        public static Action<Form> Confirm(List<string[]> rows)
        {
            return f =>
            {
                // Each row holds the texts of one item's subitems, first column included.
                rows.AddRange(F<ListView>(f, "lvDetail").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));
                F<Button>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>
        /// Answers a file dialog with path.
        /// </summary>
        public static Action<Form> FileName(string path)
        {
            return f =>
            {
                // The filename box is found as a combo box of exactly type ComboBox whose text is
                // empty; AcceptButton then submits it.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Asks the stand-in directly, as a second client, and returns the data of its answer.
        /// </summary>
        public static byte[] Ask(byte cmd, byte[] data)
        {
            using (UdpClient udp = new UdpClient(0))
            {
                udp.Client.ReceiveTimeout = 2000;
                // Frames are ASCII text built with address 0xFFFF; the answer must parse with
                // GetRecvComm or the assertion fails.
                byte[] frame = Encoding.ASCII.GetBytes(DataHelper.GetSendComm(0xFFFF, cmd, data, data.Length));
                udp.Send(frame, frame.Length, new IPEndPoint(IPAddress.Loopback, Port));
                IPEndPoint from = null;
                ushort address;
                byte[] reply;
                Assert.True(DataHelper.GetRecvComm(udp.Receive(ref from), out address, out cmd, out reply));
                return reply;
            }
        }

        /// <summary>
        /// The 4 bytes the stand-in holds for a parameter.
        /// </summary>
        public static byte[] Held(int key)
        {
            // Command 49 reads the parameter; the first 5 bytes of the answer's data are dropped
            // and the rest returned.
            return Ask(49, DataHelper.GetBytes(key)).Skip(5).ToArray();
        }

        public static void Hold(int key, byte[] value)
        {
            // Command 50 sends the key bytes followed by the value; the answer is ignored, but Ask
            // still asserts that it parses.
            Ask(50, DataHelper.GetBytes(key).Concat(value).ToArray());
        }
    }
}
