// Stand-in for the SMS provider's web gateway ("联网方式(SX)" in MITARA.GongGongData): an HTTP
// server on 127.0.0.1, port from the setting "Port". POST /sms/send with the form fields user, pwd,
// mobile (one or more numbers, comma-separated) and content sends the message: it checks the
// account against the settings User/Pwd, writes one line per number to the log (setting "Log":
// local time, "gateway", number, text) and answers "result=0&msgid=N&mobile=numbers", or
// "result=code&msg=reason" when it sends nothing. Run as a program, it also starts the mail server
// stand-in (Stubs.Mail.SmtpReceiver) on the settings MailPort/MailFolder, where the program's mail goes.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Stubs.SmsGateway
{
    public class SmsGateway
    {
        readonly HttpListener listener = new HttpListener();
        readonly string user, pwd, log;
        int msgid;

        public SmsGateway(int port, string user, string pwd, string log)
        {
            this.user = user;
            this.pwd = pwd;
            this.log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, log);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        static void Main()
        {
            var s = ConfigurationManager.AppSettings;
            var gateway = new SmsGateway(int.Parse(s["Port"]), s["User"], s["Pwd"], s["Log"]);
            gateway.Start();
            Console.WriteLine("SMS gateway on 127.0.0.1:" + s["Port"] + ", log " + gateway.log);
            var mail = new Stubs.Mail.SmtpReceiver(int.Parse(s["MailPort"]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, s["MailFolder"]));
            mail.Start();
            Console.WriteLine("Mail server on 127.0.0.1:" + s["MailPort"] + ", messages in " + s["MailFolder"]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                string answer;
                if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath != "/sms/send")
                {
                    ctx.Response.StatusCode = 404;
                    answer = "result=404&msg=没有这个接口";
                }
                else
                {
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        answer = Send(Form(reader.ReadToEnd()));
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        static Dictionary<string, string> Form(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (string pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                    form[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return form;
        }

        string Send(Dictionary<string, string> form)
        {
            string u, p, mobile, content;
            form.TryGetValue("user", out u);
            form.TryGetValue("pwd", out p);
            form.TryGetValue("mobile", out mobile);
            form.TryGetValue("content", out content);
            if (u != user || p != pwd)
                return "result=101&msg=用户名或密码错误";
            if (string.IsNullOrEmpty(content))
                return "result=102&msg=短信内容为空";
            var numbers = new List<string>();
            foreach (string n in (mobile ?? "").Split(','))
            {
                string number = n.Trim();
                if (number.Length == 0) continue;
                foreach (char c in number)
                    if (!char.IsDigit(c))
                        return "result=103&msg=号码有误:" + number;
                numbers.Add(number);
            }
            if (numbers.Count == 0)
                return "result=103&msg=号码为空";
            lock (this)
            {
                string stamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string text = content.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
                foreach (string number in numbers)
                    File.AppendAllText(log, stamp + "\tgateway\t" + number + "\t" + text + "\n", new UTF8Encoding(false));
                return "result=0&msgid=" + DateTime.Now.ToString("yyyyMMddHHmmss") + (++msgid).ToString("0000") + "&mobile=" + string.Join(",", numbers);
            }
        }
    }
}
