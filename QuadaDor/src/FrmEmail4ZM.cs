/*
 * Emails the text held in StrYingYeZhangMu to the address typed in textBox1, using a sender
 * mailbox record read through youxiangServer. The send button validates the input, saves the
 * recipient to user settings, starts timer1 and queues YunBeifen on the thread pool with the
 * sender record. YunBeifen sends the mail over SMTP and then sets BiaoShi. timer1_Tick polls that
 * flag every second, moving the progress bar forward until the flag turns true, then reports
 * success and closes the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MRMFMDL;
using RALDEFEN;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Net; 
using System.Net.Mail; 
using System.Net.Sockets;
using System.Security.Cryptography;
namespace QuadaDor
{
    public partial class FrmEmail4ZM : Form
    {
        public FrmEmail4ZM()
        {
            InitializeComponent();
        }
        RALDEFEN.OldYouXiang youxiangServer = new RALDEFEN.OldYouXiang();
        /// <summary>
        /// Set by the worker thread after a successful send and read by timer1_Tick. It is reset
        /// before each send so an earlier success cannot close the form at once.
        /// </summary>
        protected bool BiaoShi = false;
        string cv;
        /// <summary>
        /// The mail body; the caller sets it before the user presses send.
        /// </summary>
        public string StrYingYeZhangMu
        {
            get { return cv; }
            set { cv = value; }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so timer1 is switched off only after the sender-mailbox dialog
            // closes.
            FrmBeifeiEmail frmsub = new FrmBeifeiEmail();
            frmsub.ShowDialog();
            timer1.Enabled = false;
        }
        /// <summary>
        /// A read shorter than the buffer counts as end of file, so the loop writes only full 64 KB
        /// blocks and the last partial block is written after it. For example, a 150 KB file is
        /// written as 64, 64 and then 22 KB.
        /// </summary>
        public void CompressFile(string sourceFile, string destinationFile)
        {
            if (!File.Exists(sourceFile)) throw new FileNotFoundException();
            using (var fsInput = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (var fsOutput = new FileStream(destinationFile, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    using (var gzip = new GZipStream(fsOutput, CompressionMode.Compress))
                    {
                        byte[] buffer = new byte[64 * 1024]; // read 64k blocks at a time
                        int readLength = 0;
                        while (true)
                        {
                            readLength = fsInput.Read(buffer, 0, buffer.Length);
                            if (readLength < buffer.Length) break; // eof
                            gzip.Write(buffer, 0, buffer.Length);
                        }
                        // the last block
                        gzip.Write(buffer, 0, readLength);
                    }
                }
            }
        }
        /// <summary>
        /// //获取正在被使用中的数据库的路径，然后将它复制到安装目录下，命名为最新备份数据
        /// </summary>
        /// <returns></returns>
        protected string BiFerAnZhuangInfo(string dbpath)
        {
            // Overwrites any earlier copy of the same name in the application base directory, then
            // returns that path.
            System.IO.File.Copy(dbpath, System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "最新备份数据.mdb"), true);
            return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "最新备份数据.mdb");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            MRMFMDL.OldYouXiang model = youxiangServer.GetModel(" False ");
            // A null model means no sender mailbox is stored, so nothing is sent.
            if (model == null)
            {
                MessageBox.Show("请先添加发送邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("需要有一个待接收的邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Stored in user settings so FrmYunBeiFen_Load fills in the same recipient next time.
            QuadaDor.Properties.Settings.Default.YYZMEmail1 = textBox1.Text.Trim();
            QuadaDor.Properties.Settings.Default.Save();
            // The button stays disabled until timer1_Tick sees the send finish, so a second send
            // cannot be queued while one is running.
            button2.Enabled = false;
            BiaoShi = false;

            timer1.Enabled = true;
            progressBar1.Value = 0;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.YunBeifen), model);


        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        public virtual void YunBeifen(object state)
        {
            MRMFMDL.OldYouXiang model = state as MRMFMDL.OldYouXiang;

            //发送邮件
            MailMessage mail = new MailMessage();
            mail.Subject = "营业账目";
            mail.SubjectEncoding = System.Text.Encoding.UTF8;
            StringBuilder strbuilder = new StringBuilder();

            strbuilder.Append(StrYingYeZhangMu);
            strbuilder.Append("\r\n\r\n\r\n 某某科技有限公司 竭诚为您服务！ \r\n 网址： http://www.salon-service.example  \r\n 电话：0000 - 00000000");
            mail.Body = strbuilder.ToString();
            mail.BodyEncoding = System.Text.Encoding.UTF8;

            // The sender address is the stored account name, shown with a single-space display
            // name.
            mail.From = new MailAddress(model.YouXName, " ");
            //发送到
            if (textBox1.Text.Trim() != "")
            {
                mail.To.Add(new MailAddress(textBox1.Text.Trim()));
            }

            // appSettings YYZMSmtp ("host" or "host:port") names another mail host, e.g. 127.0.0.1.
            string[] smtp = (System.Configuration.ConfigurationManager.AppSettings["YYZMSmtp"] ?? "smtp.126.com").Split(':');
            // Without a colon the port defaults to 25; "host:587" gives that host on port 587.
            SmtpClient client = new SmtpClient(smtp[0], smtp.Length > 1 ? int.Parse(smtp[1]) : 25);
           
            client.Credentials = new System.Net.NetworkCredential(model.YouXName, model.YouXAPwd);
            // Send is synchronous, so BiaoShi becomes true only if it returns without throwing.
            client.Send(mail);

            BiaoShi = true;
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // With Interval 1000 the bar moves one step per second and stops at 98, so it reaches
            // 100 only when the send is confirmed.
            if (progressBar1.Value < 98)
            {
                progressBar1.Value = progressBar1.Value + 1;
            }

            if (BiaoShi)
            {
                progressBar1.Value = 100;
                timer1.Enabled = false;
                MessageBox.Show("发送成功！");
                button2.Enabled = true;
                Close();
            }
        }

        private void FrmYunBeiFen_Load(object sender, EventArgs e)
        {
            textBox1.Text = QuadaDor.Properties.Settings.Default.YYZMEmail1;


        }
    }
}
