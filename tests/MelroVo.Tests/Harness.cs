using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelroVo;
using MelroVo.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelroVo.Tests
{
    // A stand-in RTU on its own pseudo-terminal pair, served on a thread of the test process;
    // frmLogin.objMCU and frmLogin.name are set from it as the login does (slave 1, 9600, no parity).
    public sealed class Rtu : IDisposable
    {
        static int count;
        public readonly RtuDevice Device;
        public readonly string Port;
        readonly Process socat;
        public readonly FileStream In, Out;   // the device end of the line

        // serve: false leaves the device end of the line to the test itself.
        public Rtu(ushort version = 5, bool connect = true, bool serve = true)
        {
            Device = new RtuDevice(version);
            string stem = "/tmp/melrovo-test-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref count);
            Port = stem + "-prog";
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + stem + "-dev") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(stem + "-dev")); i++) Thread.Sleep(50);
            In = new FileStream(stem + "-dev", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            Out = new FileStream(stem + "-dev", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            if (serve) new Thread(() => Device.Serve(In, Out, Answer)) { IsBackground = true }.Start();
            if (connect) Connect();
        }

        // The reply to the next request for this register is lost on the line (the master sees a timeout).
        public int LoseAt = -1;

        byte[] Answer(byte[] req, int n)
        {
            byte[] reply = Device.Answer(req, n);
            if ((req[2] << 8 | req[3]) != LoseAt) return reply;
            LoseAt = -1;
            return null;
        }

        public void Connect()
        {
            frmLogin.objMCU = new RemoteMCU();
            frmLogin.objMCU.RemoteMCUSet(1, Port, 9600, Parity.None, 1000, 0);
            frmLogin.objMCU.UserInfo.Read();
            frmLogin.name = frmLogin.objMCU.UserInfo.Product_Code;
        }

        public void Dispose()
        {
            try { socat.Kill(); } catch (InvalidOperationException) { }
            socat.WaitForExit();
            In.Dispose();
            Out.Dispose();
        }
    }

    public static class Ui
    {
        // Runs the action; every MessageBox it shows is answered with `answer` (after `wait` ms), every file
        // dialog accepted. Returns the MessageBoxes' texts.
        public static List<string> Run(Action action, DialogResult answer = DialogResult.OK, int wait = 50)
        {
            List<string> texts = new List<string>();
            HashSet<Form> accepted = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = wait })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!f.Modal || f.DialogResult != DialogResult.None) continue;
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.DialogResult = answer;
                        }
                        else if (f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog") && accepted.Add(f))
                            f.BeginInvoke((Action)((Button)f.AcceptButton).PerformClick);   // a file dialog: Save/Open its preset name
                        else if (f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog"))
                            f.DialogResult = DialogResult.Cancel;   // still open: the name was refused
                        else continue;
                        break;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        // Clicks the control of that name inside root, shown or not.
        public static void Click(Control root, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(root, name), new object[] { EventArgs.Empty });
        }

        // Types the text into the box key by key (WM_CHAR), as a user does: the box's MaxLength applies.
        public static void Type(TextBox box, string text)
        {
            foreach (char c in text)
                Call(box, "WndProc", Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero));
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, "no control " + name);
            return (T)found[0];
        }

        // A private field of a form (its controls, menu items), as the program itself reaches it.
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // Calls a private handler or method of a form.
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        // The texts of the notices (frmShowMsg) open now.
        public static List<string> Notices()
        {
            List<string> texts = new List<string>();
            foreach (Form f in Application.OpenForms)
                if (f is frmShowMsg) texts.Add(((frmShowMsg)f).Msg);
            return texts;
        }
    }
}
