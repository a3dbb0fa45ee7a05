// Stand-in for AxPwdPadOCXLib.AxPwdPadOCX, the ActiveX control of the password / rating pad (a
// keypad on the counter, on a serial port) that Frm_Account and Frm_TimesAccount place on the form
// and through which WFA评分管理器.PingFen drives the pad. Here the pad is a small window beside
// the form with the pad's five rating keys and its five lamps. The control itself is a plain
// Control with the members the designers set (OcxState is kept as given).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxPwdPadOCXLib
{
    public class AxPwdPadOCX : Control, ISupportInitialize
    {
        PadWindow pad;

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Connects the pad on the given serial port: makes its window.</summary>
        internal bool Open(int port)
        {
            if (port <= 0)
                return false;
            if (pad == null || pad.IsDisposed)
                pad = new PadWindow(port);
            return true;
        }

        internal bool IsOpen { get { return pad != null && !pad.IsDisposed; } }

        /// <summary>Lights the first n of the pad's five lamps.</summary>
        internal void Light(int n)
        {
            pad.Light(n);
        }

        /// <summary>
        /// Waits for the customer to press a key (the pad's window is shown until then); seconds 0
        /// waits without limit. Returns the key's index 0-4 (best first), or -1 when no key was
        /// pressed: the time ran out or the pad's window was closed.
        /// </summary>
        internal int WaitKey(int seconds)
        {
            pad.Key = -1;
            Timer limit = null;
            if (seconds > 0)
            {
                limit = new Timer { Interval = seconds * 1000 };
                limit.Tick += (s, e) => { limit.Stop(); pad.Close(); };
                limit.Start();
            }
            pad.StartPosition = FormStartPosition.CenterScreen;
            Form owner = FindForm();
            if (owner != null)
                pad.ShowDialog(owner);
            else
                pad.ShowDialog();
            if (limit != null)
                limit.Dispose();
            return pad.Key;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && pad != null)
                pad.Dispose();
            base.Dispose(disposing);
        }

        class PadWindow : Form
        {
            internal static readonly string[] Keys = { "非常满意", "很满意", "满意", "一般", "不满意" };
            readonly Panel[] lamps = new Panel[5];
            internal int Key = -1;

            public PadWindow(int port)
            {
                Text = "评价器 COM" + port;
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ClientSize = new Size(5 * 84 + 8, 96);
                ShowInTaskbar = false;
                for (int i = 0; i < 5; i++)
                {
                    lamps[i] = new Panel { Location = new Point(8 + i * 84 + 30, 10), Size = new Size(16, 16), BackColor = Color.DimGray };
                    int key = i;
                    var button = new Button { Text = Keys[i], Location = new Point(8 + i * 84, 40), Size = new Size(76, 44) };
                    button.Click += (s, e) => { Key = key; DialogResult = DialogResult.OK; };
                    Controls.Add(lamps[i]);
                    Controls.Add(button);
                }
            }

            internal void Light(int n)
            {
                for (int i = 0; i < 5; i++)
                    lamps[i].BackColor = i < n ? Color.Gold : Color.DimGray;
            }
        }
    }
}
