/*
 * Client for a network SMS gateway reached through native MDP.dll calls, with the single
 * connection held in static fields so that every instance shares it. LoginServer opens the socket,
 * sets a 5000 timeout and logs in, storing the handle in MDPHandle and setting IsOnline. The send
 * methods, KeepLink and CheckPoint then use that handle. ExitLink logs out and clears IsOnline,
 * while CloseSk closes the socket and zeroes the handle, so logout comes before close. Results
 * mostly reach the user through message boxes; only LoginServer, GetFailList, CheckPoint and the
 * out-parameter SenMessage overload hand data back.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MITARA
{
    public class MDPsend
    {
        //发送短信息时，返回的是否发送成功的状态
        public static int time = 0;
        /// <summary>
        /// Native handle from SkOpen; 0 means no open socket, which both LoginServer's check and
        /// CloseSk rely on.
        /// </summary>
        public static int MDPHandle; //句柄
        public static int return1;
        /// <summary>
        /// Set only by a successful login and cleared only by a successful logout; ExitLink,
        /// KeepLink and CheckPoint all test it first.
        /// </summary>
        public static bool IsOnline = false;
        /// <summary>
        /// Outcome flag of the out-parameter SenMessage overload: it starts at -1, is reset to 0 on
        /// each call there, and becomes 1 only when SkMultiSend returns 0.
        /// </summary>
        public static int Goodider = -1;

        [DllImport("MDP.dll")]
        public static extern int SkOpen(string AHost, int APort);
        [DllImport("MDP.dll")]
        public static extern int SkProxyOpen(string AHost, int APort, int AProxyMode, string AProxyHost, int AProxyPort, string AProxyUser, string AProxyPass);
        [DllImport("MDP.dll")]
        public static extern int SkClose(int AServerHandle);
        [DllImport("MDP.dll")]
        public static extern int SkLogin(int AServerHandle, string AUser, string APass);
        [DllImport("MDP.dll")]
        public static extern int SkKeepAlive(int AServerHandle);
        [DllImport("MDP.dll")]
        public static extern int SkLogout(int AServerHandle);
        [DllImport("MDP.dll")]
        public static extern int SkMultiSend(int AServerHandle, int AContentType, String ATime, String AExNo, String AMobileList, String AMsg, byte[] ASuccessList, byte[] AFailureList, out int ASuccBufSize, out int AFailBufSize);
        [DllImport("MDP.dll")]
        public static extern int SkReceive(int AServerHandle, String AMsgID, byte[] AMsgStr, out int AMsgSize);
        [DllImport("MDP.dll")]
        public static extern int SkModifyPwd(int AServerHandle, String ANewPwd);
        [DllImport("MDP.dll")]
        public static extern int SkCheckContent(int AServerHandle, String AMsg);
        [DllImport("MDP.dll")]
        public static extern int SkQueryAccu(int AServerHandle, out int AFreePointsr);
        [DllImport("MDP.dll")]
        public static extern int SkSwapUserInfo(int AServerHandle, byte[] AUserInfo, out int AUserInfoSize);
        [DllImport("MDP.dll")]
        public static extern int SkQueryServerState(int AServerHandle, out int AServerState);
        [DllImport("MDP.dll")]
        public static extern int SkSetTimeout(int AServerHandle, uint ATimeout);

        //新的登陆方法
        public bool LoginServer(string strserver, string strport, string struser, string strpwd)
        {
            // int.Parse throws on a non-numeric port before any native call is made. A zero handle
            // from SkOpen means the socket did not open, so login is never attempted.
            MDPHandle = SkOpen(strserver, int.Parse(strport));
            int Return = 0;
            if (MDPHandle != 0)
            {
                SkSetTimeout(MDPHandle, (uint)5000);
                Return = SkLogin(MDPHandle, struser, strpwd);
                // The gateway reports success with 0, unlike the serial library's 1.
                if (Return == 0)
                {
                    IsOnline = true;
                    return true;
                }
                else
                {
                    // Only five known login codes get a specific message; any other nonzero code
                    // returns false silently. The opened handle stays in MDPHandle either way, so
                    // CloseSk can still release it.
                    switch (Return)
                    {
                        case 7010:
                            MessageBox.Show("账号有误 请核实！", "信息提示");
                            break;
                        case 7011:
                            MessageBox.Show("密码有误 请核实！", "信息提示");
                            break;
                        case 7012:
                            MessageBox.Show("账号无效 请核实！", "信息提示");
                            break;
                        case 7032:
                            MessageBox.Show("账号已停用 请核实！", "信息提示");
                            break;
                        case 10060:
                            MessageBox.Show("连接失败 请核实！", "信息提示");
                            break;
                    }
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        //群发解析短信息
        public string GetFailList(int ContentType, String SendTime, String SendPhone, String SendMes)
        {
            int ASuccBufSize, AFailBufSize;
            int ASize, AFailSize;
            int Res;
            ASize = 1024;
            AFailSize = 1024;
            Res = -1;
            // The gateway writes the success and failure lists into these two caller-allocated
            // 1024-byte buffers; the size out-parameters are not read afterwards.
            byte[] ASuccList = new byte[1024];
            byte[] AFailList = new byte[1024];
            try
            {
                // An exception from the native call, such as a missing DLL, is shown and
                // swallowed, which leaves Res at -1 so that the failure branch runs. The extension
                // number is always sent empty here.
                Res = SkMultiSend(MDPHandle, ContentType, SendTime, "", SendPhone, SendMes, ASuccList, AFailList, out ASuccBufSize, out AFailSize);
            }
            catch (Exception Exception1)
            {
                MessageBox.Show(Exception1.Message);
            }
            if (Res == 0)
            {
                MessageBox.Show("短信发送成功!返回状态码是：" + Res + "!");
            }
            else
            {
                MessageBox.Show("短信发送失败!返回状态码是：" + Res + "!");
            }
            // The whole 1024-byte failure buffer is decoded as GB2312, independent of the size the
            // call reported.
            return System.Text.Encoding.GetEncoding("gb2312").GetString(AFailList);
        }
        //群发短信息
        public void SenMessage(int ContentType, String SendTime, String ExNum, String SendPhone, String SendMes)
        {
            int ASuccBufSize, AFailBufSize;
            int ASize, AFailSize;
            int Res;
            ASize = 1024;
            AFailSize = 1024;
            Res = -1;
            byte[] ASuccList = new byte[1024];
            byte[] AFailList = new byte[1024];
            try
            {
                // Same call as GetFailList, but the caller supplies ExNum, and both buffers are
                // dropped once the status message is shown.
                Res = SkMultiSend(MDPHandle, ContentType, SendTime, ExNum, SendPhone, SendMes, ASuccList, AFailList, out ASuccBufSize, out AFailSize);
            }
            catch (Exception Exception1)
            {
                MessageBox.Show(Exception1.Message);
            }
            if (Res == 0)
            {
                MessageBox.Show("短信发送成功!返回状态码是：" + Res + "!");
            }
            else
            {
                MessageBox.Show("短信发送失败!返回状态码是：" + Res + "!");
            }
        }
        public void SenMessage(int ContentType, String SendTime, String SendPhone, String SendMes)
        {
            int ASuccBufSize, AFailBufSize;
            int ASize, AFailSize;
            int Res;
            ASize = 1024;
            AFailSize = 1024;
            Res = -1;
            byte[] ASuccList = new byte[1024];
            byte[] AFailList = new byte[1024];
            try
            {
                Res = SkMultiSend(MDPHandle, ContentType, SendTime, "", SendPhone, SendMes, ASuccList, AFailList, out ASuccBufSize, out AFailSize);
            }
            catch (Exception Exception1)
            {
                MessageBox.Show(Exception1.Message);
            }
            if (Res == 0)
            {
                // The early return leaves only failure codes for the switch below.
                MessageBox.Show("短信发送成功!", "信息提示");
                return;
            }
            // Only six known codes get a message. Any other nonzero code, including the -1 left by
            // a caught exception, ends without a further box.
            switch (Res)
            {
                case -2:
                    MessageBox.Show("传递的号码为空或者是传递的发送内容为空！", "信息提示");
                    break;
                case 7035:
                    MessageBox.Show("短信内容无效！", "信息提示");
                    break;
                case 7031:
                    MessageBox.Show("接收号码无效！", "信息提示");
                    break;
                case 7020:
                    MessageBox.Show("费用不足 请核实！", "信息提示");
                    break;
                case 7061:
                    MessageBox.Show("部分号码群发被拒绝！", "信息提示");
                    break;
                case 7060:
                    MessageBox.Show("群发短信被拒绝！", "信息提示");
                    break;
            }
        }
        public void SenMessage(int ContentType, String SendTime, String SendPhone, String SendMes, out string fail, out string sucess)
        {
            int ASuccBufSize, AFailBufSize;
            int ASize, AFailSize;
            int Res;
            ASize = 1024;
            AFailSize = 1024;
            Res = -1;
            // Resetting here means a caller reading Goodider afterwards sees 0 for failure and 1
            // for success, never a value left from an earlier send.
            Goodider = 0;
            byte[] ASuccList = new byte[1024];
            byte[] AFailList = new byte[1024];
            try
            {
                Res = SkMultiSend(MDPHandle, ContentType, SendTime, "", SendPhone, SendMes, ASuccList, AFailList, out ASuccBufSize, out AFailSize);
            }
            catch (Exception Exception1)
            {
                MessageBox.Show(Exception1.Message);
            }
            if (Res == 0)
            {
                Goodider = 1;
                MessageBox.Show("短信发送成功!","信息提示");
            }
            else
            {
                switch (Res)
                {
                    case -2:
                        MessageBox.Show("传递的号码为空或者是传递的发送内容为空！", "信息提示");
                        break;
                    case 7035:
                        MessageBox.Show("短信内容无效！", "信息提示");
                        break;
                    case 7031:
                        MessageBox.Show("接收号码无效！", "信息提示");
                        break;
                    case 7020:
                        MessageBox.Show("费用不足 请核实！", "信息提示");
                        break;
                    case 7061:
                        MessageBox.Show("部分号码群发被拒绝！", "信息提示");
                        break;
                    case 7060:
                        MessageBox.Show("群发短信被拒绝！", "信息提示");
                        break;
                }
            }
            // Both strings are decoded from the full buffers on every path; if the native call
            // threw, they hold only the zero bytes of the freshly created arrays.
            fail = System.Text.Encoding.GetEncoding("gb2312").GetString(AFailList);
            sucess = System.Text.Encoding.GetEncoding("gb2312").GetString(ASuccList);
        }


        //退出登陆
        public void ExitLink()
        {
            int Res = 0;
            if (IsOnline)
            {
                // On a nonzero code IsOnline stays true, so a later call retries the logout. The
                // socket itself stays open until CloseSk runs.
                Res = SkLogout(MDPHandle);
                if (Res == 0)
                {
                    IsOnline = false;
                }
                else
                {
                    MessageBox.Show("退出服务器失败！返回状态码是：" + Res.ToString());
                }
            }
        }
        //关闭
        public void CloseSk()
        {
            int Res = 0;
            if (MDPHandle != 0)
            {
                // The return code is not checked. The handle is zeroed anyway, so a second CloseSk
                // does nothing, and IsOnline is left as it is.
                Res = SkClose(MDPHandle);
                MDPHandle = 0;
            }
        }
        //保持连接
        public void KeepLink()
        {
            if (IsOnline)
            {
                int Res = SkKeepAlive(MDPHandle);
                if (Res == 0)
                {
                }
                else
                {
                    // Failures are split by size: 10060, LoginServer's connection-failure code, is
                    // above 10000 and gets the connection message, while 7020 gets the generic
                    // check message.
                    if (Res > 10000)
                    {
                        MessageBox.Show("保持连接失败!返回的状态码是：" + Res + "!");
                    }
                    else
                        MessageBox.Show("检查失败!返回的状态码是：" + Res + "!");
                }
            }
            else
            {
                // Called while offline, it shows a message box instead of returning a status.
                MessageBox.Show("不在线!");
            }
        }
        //检查短信数
        public string CheckPoint()
        {
            if (IsOnline)
            {
                int APoint;
                int Res = SkQueryAccu(MDPHandle, out APoint);
                if (Res == 0)
                {
                    // The remaining count comes back as a decimal string, for example 350 as
                    // "350". Failures return fixed message text of the same type, so a caller has
                    // to parse the result to tell the two cases apart.
                    return APoint.ToString();
                }
                else
                {
                    return "获取剩余短信数失败";
                }
            }
            else
            {
                return "连接掉线 请重新连接！";
            }
        }
    }
}
