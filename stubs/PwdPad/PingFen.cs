// Stand-in for WFA评分管理器, the manager of the customer rating pad (评价器): PingFen opens the pad
// through its ActiveX control (AxPwdPadOCXLib.AxPwdPadOCX, stand-in beside this file) on a serial
// port, lights its lamps, waits for the customer's key and gives the rating. The customer's choice
// comes from the pad's keys (here the pad's window). Only the members Frm_Account and
// Frm_TimesAccount call. The two forms name the ratings and the success status in two spellings
// (Frm_Account: 非常满意 满意 一般 不满意 不评价, S_OK; Frm_TimesAccount: Feichang_manyi Manyi
// Yiban Bu_manyi Hen_manyi, Success): both are members, the one for the other the same value.
using AxPwdPadOCXLib;

namespace WFA评分管理器
{
    public enum Status
    {
        Success = 0,
        S_OK = Success,
        /// <summary>No pad control given, or no serial port.</summary>
        PortError = 1,
        /// <summary>The pad is not open (OpenPad first).</summary>
        NotOpen = 2,
        /// <summary>No key was pressed before the time ran out or the pad was closed.</summary>
        NoKey = 3,
    }

    /// <summary>The pad's five keys, best first; 不评价: no key pressed.</summary>
    public enum PingJiaJiBie
    {
        不评价 = 0,
        Feichang_manyi = 1,
        Hen_manyi = 2,
        Manyi = 3,
        Yiban = 4,
        Bu_manyi = 5,
        非常满意 = Feichang_manyi,
        满意 = Manyi,
        一般 = Yiban,
        不满意 = Bu_manyi,
    }

    public class PingFen
    {
        PingJiaJiBie result = PingJiaJiBie.不评价;

        /// <summary>The control through which the pad is driven.</summary>
        public AxPwdPadOCX DQAxPwdPadOCX { get; set; }

        /// <summary>The pad's serial port number (5 = COM5).</summary>
        public int SeriaProtNum { get; set; }

        public Status OpenPad()
        {
            if (DQAxPwdPadOCX == null || !DQAxPwdPadOCX.Open(SeriaProtNum))
                return Status.PortError;
            return Status.Success;
        }

        /// <summary>Lights n of the pad's lamps (1: waiting for a key; after a rating, its stars).</summary>
        public void DianLiangTing(int n)
        {
            if (DQAxPwdPadOCX != null && DQAxPwdPadOCX.IsOpen)
                DQAxPwdPadOCX.Light(n);
        }

        /// <summary>Waits for the customer's key: seconds, 0 for no limit.</summary>
        public Status Evaluate(int seconds)
        {
            result = PingJiaJiBie.不评价;
            if (DQAxPwdPadOCX == null || !DQAxPwdPadOCX.IsOpen)
                return Status.NotOpen;
            int key = DQAxPwdPadOCX.WaitKey(seconds);
            if (key < 0)
                return Status.NoKey;
            result = (PingJiaJiBie)(key + 1);
            return Status.Success;
        }

        /// <summary>The rating of the last Evaluate.</summary>
        public PingJiaJiBie GetPingLunJieGuo()
        {
            return result;
        }
    }
}
