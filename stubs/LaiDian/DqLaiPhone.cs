// Stand-in for WFALaiDianXianShi, the caller-ID box (来电显示) and its control that the main form
// places to learn the number of each incoming call. Here the box's calls arrive as lines appended
// to a text file, one caller number a line: the file named by the appSettings key "LaiDianFile"
// of the program's config, by default laidian.txt beside the program. DqLaiPhoneInit starts
// watching the file (from its current end), Closeing stops; each new number raises
// dqLaiDianDelete with the number, on the UI thread. Only the members the program calls.
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WFALaiDianXianShi
{
    public delegate void DqLaiDianDelete(object eventArgs);

    public class DqLaiPhone : UserControl
    {
        public event DqLaiDianDelete dqLaiDianDelete;

        Timer timer;
        string path;
        long offset;
        readonly StringBuilder partial = new StringBuilder();

        public void DqLaiPhoneInit()
        {
            Closeing();
            path = ConfigurationManager.AppSettings["LaiDianFile"];
            if (string.IsNullOrEmpty(path))
                path = "laidian.txt";
            if (!Path.IsPathRooted(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            offset = File.Exists(path) ? new FileInfo(path).Length : 0;
            partial.Clear();
            timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) => ReadNewLines();
            timer.Start();
        }

        public void Closeing()
        {
            if (timer == null)
                return;
            timer.Stop();
            timer.Dispose();
            timer = null;
        }

        void ReadNewLines()
        {
            if (!File.Exists(path))
            {
                offset = 0;
                return;
            }
            string text;
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                if (fs.Length < offset)
                    offset = 0;             // the file was emptied or replaced: read it from the start
                if (fs.Length == offset)
                    return;
                fs.Seek(offset, SeekOrigin.Begin);
                byte[] buf = new byte[fs.Length - offset];
                int n = fs.Read(buf, 0, buf.Length);
                offset += n;
                text = Encoding.UTF8.GetString(buf, 0, n);
            }
            partial.Append(text);
            string all = partial.ToString();
            int end = all.LastIndexOf('\n');
            if (end < 0)
                return;                     // a number is taken once its line is complete
            partial.Remove(0, end + 1);
            foreach (string line in all.Substring(0, end).Split('\n'))
            {
                string number = line.Trim();
                if (number.Length > 0 && dqLaiDianDelete != null)
                    dqLaiDianDelete(number);
            }
        }
    }
}
