/*
 * Wraps a native serial-port SMS library: Sms_Link connects to the modem, and the other instance
 * methods then send, read or delete messages. Each wrapper turns the native status into a bool
 * that is true only when the call returns 1. The last message read is kept in ServiceSmsstr.
 * Sms_Disconnection, Sms_AutoFlag and Sms_NewFlag are exposed only as raw imports, with no
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MITARA
{
    #region 申明调用短信来代码
    
    public class GsmSend
    {
        /// <summary>
        /// Holds the text of the latest successful Sms_ReceiveNote call and stays empty until one
        /// succeeds.
        /// </summary>
        public string ServiceSmsstr = "";

        [DllImport("sms.dll", EntryPoint = "Sms_Connection")]
        [STAThread]
        extern public static uint Sms_Connection(string CopyRight, uint Com_Port, uint Com_BaudRate, out string Mobile_Type, out string CopyRightToCOM);

        [DllImport("sms.dll")]
        extern public static uint Sms_Disconnection();

        [DllImport("sms.dll")]
        extern public static uint Sms_Send(string Sms_TelNum, string Sms_Text);

        [DllImport("sms.dll")]
        extern public static uint Sms_Receive(string Sms_Type, out string Sms_Text);

        [DllImport("sms.dll")]
        extern public static uint Sms_Delete(string Sms_Index);

        [DllImport("sms.dll")]
        extern public static uint Sms_AutoFlag();

        [DllImport("sms.dll")]
        extern public static uint Sms_NewFlag();


        public bool Sms_Link(uint SerialPort, uint BaudRate)
        {
            string SmsProduct = "";
            string CopyRightToCOM = "";
            string Copyright = "//上海迅赛信息技术有限公司,网址www.xunsai.com//";
            if (Sms_Connection(Copyright, SerialPort, BaudRate,  out SmsProduct, out CopyRightToCOM) == 1)
                return true;
            else
                return false;
        }
        public bool Sms_SendNote(string Phone, string content)
        {
            if (Sms_Send(Phone, content) == 1)
            {
                // A message box appears only on success; failure returns false with no message, so
                // the caller has to report it.
                MessageBox.Show("短信发送成功！"); return true;
            }
            else
            {
                return false;
                
            }
        }
        //得到短信方法
        public bool Sms_ReceiveNote(string ReceiveType, out string content)
        {
            // The out parameter is filled by the native call even on failure, but it is copied
            // into ServiceSmsstr only when the status is 1.
            if (Sms_Receive(ReceiveType, out content) == 1)
            {
                ServiceSmsstr = content;
                return true;
            }
            else
                return false;
        }
        public bool Sms_DeleteNote(string Num)
        {
            if (Sms_Delete(Num) == 1)
                return true;
            else return false;
        }

        
    }
        #endregion 
 }
