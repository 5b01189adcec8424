using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Device;
using ReaderStandIn;
using Valsanex;
using Valsanex.Forms;
using Xunit;

// The program's state (SystemPub, the settings file) is shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valsanex.Tests
{
    /// <summary>
    /// Starts the reader stand-in in-process on a free loopback port, connects the program's link
    /// to it, and hands the frames received to a page on the test's thread.
    /// </summary>
    public static class Rig
    {
        public static readonly ConcurrentQueue<ProtocolStruct> Frames = new ConcurrentQueue<ProtocolStruct>();
        public static readonly StringWriter Log = new StringWriter();
        private static StandIn current;
        private static int port;

        static Rig()
        {
            SystemPub.ADRcp.PacketReceived += f => Frames.Enqueue(f);
        }

        public static StandIn Connect(params string[] args)
        {
            current?.Stop();
            SystemPub.ADSio.Close();
            string[] all = new string[args.Length + 2];
            args.CopyTo(all, 0);
            all[args.Length] = "--port";
            all[args.Length + 1] = "0";
            current = StandIn.Create(all, TextWriter.Synchronized(Log));
            port = current.Start();
            SystemPub.ADSio.OpenTcp("127.0.0.1", port);
            while (Frames.TryDequeue(out _)) { }
            return current;
        }

        /// <summary>A shown main window, tips off, with the reader kind given (0 passive, 1 active).</summary>
        public static frmMain OpenMain(int kind)
        {
            IniSettings.Tips = 0;
            frmMain main = new frmMain();
            main.Show();
            Get<ComboBox>(main, "cmbKind").SelectedIndex = kind;
            return main;
        }

        /// <summary>
        /// Connects main the user's way to the stand-in Connect started: the link of index link
        /// (1 Network, 2 WIFI, 3 USB, which reaches it through UsbPort), the loopback address and port.
        /// </summary>
        public static void ConnectMain(frmMain main, int link)
        {
            if (!Get<Button>(main, "btnConnect").Enabled)
                Click(main, "btnDisconnect");
            IniSettings.Set("UsbPort", port);
            Get<ComboBox>(main, "cmbLink").SelectedIndex = link;
            Get<TextBox>(main, "txtFirst").Text = "127.0.0.1";
            Get<TextBox>(main, "txtSecond").Text = port.ToString();
            Click(main, "btnConnect");
        }

        /// <summary>Hands each frame to parse and lets the UI run, until done or the time is up.</summary>
        public static bool Pump(Action<ProtocolStruct> parse, Func<bool> done, int timeout = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeout)
            {
                while (Frames.TryDequeue(out ProtocolStruct f))
                    parse(f);
                Application.DoEvents();
                if (done())
                    return true;
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>Runs act, then hands the replies to parse until one that match takes comes; returns it.</summary>
        public static ProtocolStruct Await(Action<ProtocolStruct> parse, Action act, Func<ProtocolStruct, bool> match)
        {
            ProtocolStruct reply = null;
            act();
            Pump(f =>
            {
                parse(f);
                if (match(f))
                    reply = f;
            }, () => reply != null);
            Assert.NotNull(reply);
            return reply;
        }

        /// <summary>Pumps for a while, for requests that should get no answer.</summary>
        public static void Settle(Action<ProtocolStruct> parse, int ms = 300)
        {
            Pump(parse, () => false, ms);
        }

        /// <summary>A private field or control of a page.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private handler of a page, such as btnGet_Click.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(owner, args);
        }

        /// <summary>
        /// Runs action while a timer answers every modal window it opens: answer may fill the
        /// window in and gives the result it closes with (Cancel without answer). Returns their
        /// texts, "caption: message" for a message box.
        /// </summary>
        public static System.Collections.Generic.List<string> Modal(Action action, Func<Form, DialogResult> answer = null)
        {
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f.Modal && f.Visible)
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(f.Text + (text == null ? "" : ": " + text.GetValue(f)));
                        DialogResult result = answer == null ? DialogResult.Cancel : answer(f);
                        if (f.Visible)
                            f.DialogResult = result;
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }
    }
}
