using System;
using System.Configuration;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 云备份: the mail form (FrmEmail4ZM: the receiving mailbox, 发送, the progress bar) sending a
    /// copy of the database, gzip-compressed, from the shop's sending mailbox (OldYouXiang) through
    /// the mail host of appSettings YYZMSmtp ("host" or "host:port"), as FrmEmail4ZM sends.
    /// </summary>
    public class FrmYunBeiFen : FrmEmail4ZM
    {
        public FrmYunBeiFen()
        {
            Text = "云备份";
        }

        public override void YunBeifen(object state)
        {
            MRMFMDL.OldYouXiang model = state as MRMFMDL.OldYouXiang;
            try
            {
                string copy = BiFerAnZhuangInfo(DbHelperSQL.DbFile);
                CompressFile(copy, copy + ".gz");
                using (MailMessage mail = new MailMessage())
                {
                    mail.Subject = "云备份 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    mail.SubjectEncoding = Encoding.UTF8;
                    mail.Body = "数据库备份见附件（gzip 压缩）。";
                    mail.BodyEncoding = Encoding.UTF8;
                    mail.From = new MailAddress(model.YouXName, " ");
                    mail.To.Add(new MailAddress(QuadaDor.Properties.Settings.Default.YYZMEmail1));
                    mail.Attachments.Add(new Attachment(copy + ".gz"));
                    string[] smtp = (ConfigurationManager.AppSettings["YYZMSmtp"] ?? "smtp.126.com").Split(':');
                    SmtpClient client = new SmtpClient(smtp[0], smtp.Length > 1 ? int.Parse(smtp[1]) : 25);
                    client.Credentials = new NetworkCredential(model.YouXName, model.YouXAPwd);
                    client.Send(mail);
                }
                BiaoShi = true;
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    MessageBox.Show("云备份失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }));
            }
        }
    }
}
