using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;

namespace MITARA
{
    /// <summary>
    /// 公共数据: the SMS settings the main form loads from NoteSet, the recharge form's SMS choice,
    /// writing appSettings back to the program's config, and sending one SMS (LianJie).
    /// </summary>
    public class GongGongData
    {
        // From the first NoteSet row (Frm_MainForm). Remark is the way of sending:
        // "联网方式(SX)" the provider's web gateway, "联网方式(MDP)" the MDP gateway (MDP.dll),
        // anything else the GSM modem (sms.dll) on serial port Noteport.
        public static string Noteport = "";
        public static string Notepwd = "";
        public static string Noteserv = "";
        public static string Noteuser = "";
        public static string Remark = "";
        /// <summary>The recharge form's "send SMS" choice; null until the "充值" setting is first read.</summary>
        public static bool? ChongZhiState;

        /// <summary>Baud rate of the GSM modem's serial port.</summary>
        const uint ModemBaudRate = 9600;

        /// <summary>Sets an appSettings key in the program's config file and reloads the section.</summary>
        public static void SaveAppSettingConfig(string key, string value)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>Sends one SMS through the modem the settings name; true when it was sent.</summary>
        public bool LianJie(string phone, string content)
        {
            try
            {
                if (Remark == "联网方式(MDP)")
                {
                    MDPsend mdp = new MDPsend();
                    bool online = mdp.LoginServer(Noteserv, Noteport, Noteuser, Notepwd);
                    if (online)
                    {
                        string fail, sucess;
                        mdp.SenMessage(0, "", phone, content, out fail, out sucess);
                        mdp.ExitLink();
                    }
                    mdp.CloseSk();
                    return online && MDPsend.Goodider == 1;
                }
                GsmSend gsm = new GsmSend();
                if (!gsm.Sms_Link(uint.Parse(Noteport), ModemBaudRate))
                    return false;
                bool sent = gsm.Sms_SendNote(phone, content);
                GsmSend.Sms_Disconnection();
                return sent;
            }
            catch (Exception)
            {
                // No modem library, a port that is not a number: the message is not sent.
                return false;
            }
        }

        /// <summary>
        /// Sends one SMS through the provider's web gateway at Noteserv:Noteport. The answer is a
        /// "key=value&amp;…" line: on success "result=0&amp;msgid=…&amp;mobile=…" (it names the
        /// number), otherwise "result=code&amp;msg=reason". id gets the message id, or the reason
        /// the message was not sent; result gets the gateway's whole answer.
        /// </summary>
        public void LianJie(string phone, string content, ref string id, ref string result)
        {
            NameValueCollection form = new NameValueCollection();
            form["user"] = Noteuser;
            form["pwd"] = Notepwd;
            form["mobile"] = phone;
            form["content"] = content;
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    byte[] answer = client.UploadValues("http://" + Noteserv + ":" + Noteport + "/sms/send", form);
                    result = Encoding.UTF8.GetString(answer).Trim();
                }
                NameValueCollection fields = new NameValueCollection();
                foreach (string pair in result.Split('&'))
                    if (pair.IndexOf('=') > 0)
                        fields[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
                id = (fields["result"] == "0" ? fields["msgid"] : fields["msg"]) ?? result;
            }
            catch (Exception ex)
            {
                // No answer from the gateway (or no address for it): nothing was sent.
                id = ex.Message;
                result = "";
            }
        }
    }
}
