/*
 * Drives a dcrf32.dll reader to read and write membership data stored as text in M1 card blocks,
 * and keeps the values in static fields that every instance shares. InitIC opens the reader and
 * stores the handle that each card method tests before it does anything. The block read and write
 * methods then beep, reset the antenna and select a card. For each field they load a six-byte key,
 * authenticate that field's sector and read or write one block. The write methods send the static
 * vip* values that the read methods or callers have set. The two key-change methods open and close
 * the reader themselves and rewrite the last block of several sectors, using keys that can be
 * decrypted from key.config.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;//支持windows的dll文件的调用
using System.Windows.Forms;
using RALDEFEN;
using MRMFMDL;
using ZhongKa.Entity;
using System.IO;
using System.Configuration;
using System.Security.Cryptography;

namespace QuadaDor
{
    /// <summary>
    /// M1卡是非接触式IC卡，它的操作函数也是以函数的形式提供给我们，按照一定的流程操作就行
    /// </summary>
    /// 
    public class DcCardfei
    {
        /// <summary>
        /// These card fields are static, so all DcCardfei instances see one shared set through the
        /// vip* properties. The read methods overwrite them from the card, and the write methods
        /// copy them back onto it.
        /// </summary>
        private static string name; //姓名
        private static string card;//卡号
        private static string phone;//电话
        private static string usemoney;//消费金额
        private static string leavemoney;//剩余金额
        private static string leavezeng;//赠送金额
        private static string nummber;//次数
        /// <summary>
        /// Receives the text of block 1 through vipShop. readCard, readCardJiezhang1 and writeCard
        /// compare it with the literal 店名 before they go on to the other blocks.
        /// </summary>
        private static string shop;//店代码
        private static string zhekou;//折扣
       private static string cardname;//卡名
       private static string kazhong;//卡种
       /// <summary>
       /// Holds the sector 0 block 2 value behind faka_luming. Reads fill it and writeCard sends it
       /// back. It is a separate value from DcCard.faka_luming, which readCardJiezhang uses for its
       /// block-1 check.
       /// </summary>
       private static string luming;//发卡路名

        //初始化通讯端口，port 1–COM1, 2–COM2…
        //波特率设定，范围9600-115200，推荐使用115200；
        [DllImport("dcrf32.dll")]
        public static extern int dc_init(Int16 port, Int32 baud);
        //关闭端口
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_exit(Int32 icdev);
        //复位天线以及对射频卡下电再上电
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_reset(Int32 icdev, UInt32 sec);
        //寻卡
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_request(Int32 icdev, Char _Mode, ref UInt32 TagType);
        //对多次执行过寻卡操作的射频卡（天线区内）进行二次挑选
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_card(Int32 icdev, Char _Mode, ref UInt64 Snr);
        //射频卡休眠
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_halt(Int32 icdev);
        //读射频卡序列号
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_anticoll(Int32 icdev, Char _Bcnt, ref UInt64 IcCardNo);
        //蜂鸣
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_beep(Int32 icdev, UInt32 _Msec);
        //证实M1卡s块密码
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_authentication(Int32 icdev, Int32 _Mode, Int32 _SecNr);//Mode 0是密码A 1 是密码B
        //修改密码控制块
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_changeb3(Int32 icdev, Int32 _SecNr, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeConst = 6)][In] byte[] _KeyA, Int32 _B0, Int32 _B1, Int32 _B2, Int32 _B3, Int32 _Bk, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeConst = 6)][In] byte[] _KeyB);
        //装载密钥到读卡器
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_load_key(Int32 icdev, Int32 mode, Int32 secnr, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeConst = 6)][In] byte[] nkey);//装载密钥，密钥要压缩为字节数组
        /// <summary>
        /// Variant that takes the key as a hex string, marshalled as an ANSI char pointer, instead
        /// of a six-byte array. Every key load in this class uses the byte-array form.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_load_key_hex(Int32 icdev, Int32 mode, Int32 secnr, [MarshalAs(UnmanagedType.LPStr)][In]string nkey);//装载密钥,需导入十六进制密码
        //向M1卡写入数据
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write(Int32 icdev, Int32 adr, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)][In]byte[] sdata);
        /// <summary>
        /// String overload used by every block write in this class. The managed string is
        /// marshalled as an ANSI, null-terminated char pointer, so each field value goes to the
        /// card as text rather than as raw bytes.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write(Int32 icdev, Int32 adr, [MarshalAs(UnmanagedType.LPStr)][In] string sdata);
        /// <summary>
        /// Takes the block contents as hex digits. The key-change methods pass 32 hex digits, which
        /// is the 16 bytes of one M1 block.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write_hex(Int32 icdev, Int32 adr, [MarshalAs(UnmanagedType.LPStr)][In] string sdata);
        //read data from m1 card(初始化时传入数组，用于接收返回数据)
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read(Int32 icdev, Int32 adr, [MarshalAs(UnmanagedType.LPArray, SizeConst = 16), Out] byte[] sdata);
        /// <summary>
        /// StringBuilder overload used by every block read in this class. The reader fills the
        /// buffer as an ANSI string, and the callers give it a capacity of 64 characters, four
        /// times the 16-byte block.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read([In] Int32 icdev, int adr, [MarshalAs(UnmanagedType.LPStr)] StringBuilder sdata);
        /// <summary>
        /// Same parameters as the StringBuilder read, but declared with CharSet.Ansi on the import
        /// itself.
        /// </summary>
        [DllImport("dcrf32.dll", CharSet = CharSet.Ansi)]
        public static extern Int16 dc_read_hex([In] Int32 icdev, int adr, [MarshalAs(UnmanagedType.LPStr)] StringBuilder sdata);
        //将ASCII码转换成hex码
        [DllImport("dcrf32.dll")]
        public static extern int a_hex(string oldValue, ref String newValue, Int16 len);
        //hex转ascii
        [DllImport("dcrf32.dll")]
        public static extern void hex_a(ref string oldValue, ref String newValue, int len);
        public static TextBox TextBox;

        /// <summary>
        /// end读卡器函数
        /// </summary>
        #region 成员变量

        private int _icdev = -1;

        /// <summary>
        /// 中卡外卡的中卡卡对象
        /// </summary>
        private DcCard dccard = new DcCard();
        /// <summary>
        /// Set to true at the start of each key-change method and to false once a card with a
        /// non-zero serial has been selected. After such a run it records whether a card was
        /// present.
        /// </summary>
        private bool no_card = true;

        #endregion

        #region 构造方法

        /// <summary>
        /// The constructor does no device work. The handle stays -1 until InitIC, or a key-change
        /// method, calls dc_init, and every card method checks IcDev &gt; 0 first, so calling them
        /// earlier does not touch a card.
        /// </summary>
        public DcCardfei()
        {
        }

        #endregion

        #region 对外属性

        /// <summary>
        /// icdev标识
        /// </summary>
        public int IcDev
        {
            // Returns the value from the last dc_init. The card methods treat only a positive
            // value as an open reader.
            get { return _icdev; }
            // Lets a caller supply a handle opened elsewhere. Any positive value set here is used
            // as the device handle by every card method.
            set { _icdev = value; }
        }
        /// <summary>
        /// Static label set to the literal 射频卡 at the start of readCard, before any card is
        /// checked, so it is set even when no card answers. clear_cardinfo empties it.
        /// </summary>
        public static string chuzhi_kalei = "";
        /// <summary>
        /// Decimal text of the card serial from dc_card. readCard empties it first and sets it once
        /// a non-zero serial is selected. ReadCard also sets it but never clears it, so a ReadCard
        /// call that finds no card leaves the earlier serial in place.
        /// </summary>
        public static string m1kaxuliehao = "";
  
        #endregion

        #region 操作读卡器的方法

        //初始化读卡器
        public void InitIC()
        {
             // Opens the reader with port argument 100 at 115200 baud and keeps the return value
             // as the handle. A zero or negative result makes every later card method skip its
             // work, because each one tests IcDev > 0.
             _icdev = dc_init(100, 115200);
        }

        //结束使用读卡器
        public void ExitIC()
        {
            // Closes the device but leaves _icdev unchanged. Call InitIC again before any further
            // card method, because they would otherwise keep using this value.
            dc_exit(_icdev);
        }

        //读卡函数
        public string ReadIc()
        {
            //射频卡可能的返回值
            UInt32 TagType;
            //射频卡序列号
            UInt64 IcCardNo;
            // Mode value passed to dc_card. The other card-selecting methods in this class also
            // pass 0.
            Char _Mode;

            TagType = 0x4;
            //射频卡序列号
            IcCardNo = 0;
            _Mode = (char)0;
            // The status return is ignored, and only the serial written into IcCardNo is used.
            dc_card(_icdev, _Mode, ref IcCardNo);
            // IcCardNo starts at 0, so the text is "0" unless dc_card writes a serial. This
            // matches the other methods, which treat serial 0 as no card.
            return IcCardNo.ToString();
        }

        //蜂鸣
        public void Beep()
        {
            // Passes 50 as _Msec and ignores the result. The block read and write methods beep
            // with 10 instead, and they treat a non-zero beep status as a reader failure.
            dc_beep(_icdev, (UInt32)50);
        }

        #endregion

        #region 公共方法: Util,数字转换工具

        public byte[] Hex2ByteArr(string src)
        {
            // The result length is a third of the input length. For example, 9 characters give 3
            // bytes.
            Int32 iBuffLen = src.Length / 3;
            byte[] _buff = new byte[iBuffLen];

            for (int i = 0; i < iBuffLen; i++)
            {
                // Byte i is parsed in base 16 from the two characters starting at offset i*2.
                // Convert.ToByte throws FormatException if that pair is not hex.
                _buff[i] = Convert.ToByte(src.Substring(i * 2, 2), 16);
            }
            return _buff;
        }

        /// <summary>
        /// Checks character by character that a string looks like a signed decimal number of at
        /// most 21 characters. The read methods use it before double.Parse on the bonus amount read
        /// from the card.
        /// </summary>
        public static bool IsNumeric(string inString)
        {
            // Surrounding whitespace is dropped before the checks. A null argument throws
            // NullReferenceException here.
            inString = inString.Trim();
            // Records that a '.' has already been seen, so a second '.' fails the check.
            bool deciamlflag = false;
            // Becomes true once any digit is seen. Without it, inputs such as "+" or "." would
            // pass.
            bool numericflag = false;
            for (int i = 0; i < inString.Length; i++) //这种比较方法稍优于NumericType().IsInstanceOfType(d)
            {
                // Char.IsNumber also accepts non-ASCII numeric characters that double.Parse can
                // reject. The callers wrap the parse in try/catch for that case.
                if (Char.IsNumber(inString[i])) //检查是否是数字
                    numericflag = true;

                else if (inString[i] == '.')
                {
                    // For example, "1.2.3" fails at its second '.', while "1." and ".5" pass
                    // because a single digit anywhere is enough.
                    if (deciamlflag) //已经存在小数点了，停止
                        return false;
                    else
                        deciamlflag = true;
                }
                else
                {
                    // A sign is allowed only at index 0, so "-12.5" passes and "12-5" fails on the
                    // '-'.
                    if (i == 0) //检查是否是第一个符号
                    {
                        if (inString[i] != '+' && inString[i] != '-') //如果包括了小数点，并且不是+-
                            return false;
                    }
                    else //不是数字，小数点，以及+-内的字符，那就是非法的了
                        return false;

                }
                // The check runs after the character at index i is accepted, so the 22nd character
                // (i = 21) fails. Strings of up to 21 characters can pass.
                if (i > 20) //数据长度限制
                    return false;
            }
            // An empty or whitespace-only string never enters the loop, so it returns false.
            return numericflag; //如果经过上面的比较后都OK的话，判断一下Numericflag的状态，是否其中含有数值
        }

        #endregion

        /// <summary>
        /// 读卡
        /// </summary>
        public void readCard()
        {
            // The eleven fields listed here are blanked first. An early return or a failed step
            // therefore leaves them empty rather than holding the previous card's data.
            vipCardName = "";
            vipZhekou = "";//         
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";
            // The label is set before the reader is checked, so it holds even when the method
            // finds nothing.
            chuzhi_kalei = "射频卡";
            m1kaxuliehao = "";
            int st = 0;
            // A zero or negative handle means dc_init gave no usable device. The method then ends
            // with the fields still blank.
            if (IcDev > 0)
            {
                // The beep also checks the reader. Every later step runs only while the previous
                // call returned 0.
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    // TagType, still 0, is passed as the sec argument of dc_reset. Only a 0 status
                    // lets card selection go ahead.
                    st = dc_reset(IcDev, TagType);

                    if (st == 0)
                    {
                        // The status of dc_card is not checked. The test below relies on snr
                        // staying 0 when no card is selected.
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        if (snr != 0)
                        {
                        #region 实物加密卡不能加密day扇区
                            // The serial is recorded as soon as a card is found, before any sector
                            // is authenticated. It stays set even if the later steps fail.
                            m1kaxuliehao = snr.ToString();
                            //账户 0扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            // Block layout used throughout: authenticating sector N with key A
                            // (mode 0) opens its data blocks. Sector 0 gives blocks 1 and 2,
                            // sector 1 gives 4-6, sector 2 gives 8-10, sector 3 gives 12-14 and
                            // sector 4 gives block 16.
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                // Authentication uses the key just loaded for the same sector, so
                                // the secnr of dc_load_key and the sector of dc_authentication
                                // must match.
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    // A capacity of 64 leaves room for the 16-byte block returned
                                    // as text.
                                    StringBuilder sdata = new StringBuilder(64);
                        #region 发卡店路名
                                    //1
                                    st = dc_read(IcDev, 1, sdata);
                                    if (st == 0)
                                    {
                                        // Block 1 works as a marker. Only when its text equals the
                                        // literal 店名 exactly are the other blocks read; any other
                                        // text goes to the else branch below.
                                        vipShop = sdata.ToString();//发卡路名--名称
                                        if (vipShop == "店名")
                                        {
                                            //读取发卡路名code
                                            st = dc_load_key(IcDev, 0, 0, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 0);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string faka1 = string.Empty;
                                                    // Block 2, the second data block of sector 0, holds
                                                    // the code that goes into faka_luming.
                                                    st = dc_read(IcDev, 2, sdata1);
                                                    if (st == 0)
                                                    {
                                                        faka_luming = sdata1.ToString();//发卡路名--code
                                                    }
                                                    else
                                                    {
                                                        // When the read fails, the field gets the empty
                                                        // local. That is the same value it was blanked to at
                                                        // the start.
                                                        faka_luming = faka1;//发卡路名--code
                                                    }
                                                }
                                            }
                        #endregion
                                            //卡号
                                            st = dc_load_key(IcDev, 0, 1, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 1);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string card1 = string.Empty;
                                                    // Block 4 is the first data block of sector 1, so
                                                    // the authentication just above covers it.
                                                    st = dc_read(IcDev, 4, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipCard = sdata1.ToString();//卡号


                                                    }
                                                    else
                                                    {
                                                        vipCard = card1;//卡号
                                                    }
                                                }
                                            }
                                            //姓名
                                            st = dc_load_key(IcDev, 0, 1, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 1);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string name1 = string.Empty;
                                                    // Block 5 is read here as the holder's name.
                                                    // ReadCard reads the same block as CardType.
                                                    st = dc_read(IcDev, 5, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipName = sdata1.ToString();//姓名

                                          
                                                    }
                                                    else
                                                    {
                                                        vipName = name1;//姓名
                                                    }
                                                }
                                            }
                                            //电话
                                            st = dc_load_key(IcDev, 0, 1, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 1);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string phone1 = string.Empty;
                                                    // Block 6, the last data block of sector 1, before
                                                    // its trailer block 7.
                                                    st = dc_read(IcDev, 6, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipPhone = sdata1.ToString();//电话

                                          
                                                    }
                                                    else
                                                    {
                                                        vipPhone = phone1;//电话
                                                    }
                                                }
                                            }
                                            //次数
                                            st = dc_load_key(IcDev, 0, 2, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 2);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string number = string.Empty;
                                                    // Block 8 is read as text. The count is not checked
                                                    // as a number here.
                                                    st = dc_read(IcDev, 8, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipNummber = sdata1.ToString();//次数

                                                    }
                                                    else
                                                    {
                                                        vipNummber = number;//次数
                                                    }
                                                }
                                            }
                                            //剩余金额
                                            st = dc_load_key(IcDev, 0, 2, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 2);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string leavemoney1 = string.Empty;
                                                    // Block 9 is the balance block that XuCard and
                                                    // WriteCard4Money also write.
                                                    st = dc_read(IcDev, 9, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipLeaveMoney = sdata1.ToString();//剩余金额

                                          
                                                    }
                                                    else
                                                    {
                                                        vipLeaveMoney = leavemoney1;//剩余金额
                                                    }
                                                }
                                            }
                                            //消费金额
                                            st = dc_load_key(IcDev, 0, 2, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 2);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string usemoney1 = string.Empty;
                                                    // Block 10 is only read and written as text. No
                                                    // arithmetic is done on it in this class.
                                                    st = dc_read(IcDev, 10, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipUseMoney = sdata1.ToString();//消费金额

                                          
                                                    }
                                                    else
                                                    {
                                                        vipUseMoney = usemoney1;//消费金额
                                                    }
                                                }
                                            }
                                            //折扣
                                            st = dc_load_key(IcDev, 0, 3, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 3);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string zhekou1 = string.Empty;
                                                    st = dc_read(IcDev, 12, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipZhekou = sdata1.ToString();//折扣

                                          
                                                    }
                                                    else
                                                    {
                                                        vipZhekou = zhekou1;//折扣
                                                    }
                                                }
                                            }
                                            //卡名
                                            st = dc_load_key(IcDev, 0, 3, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 3);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string cardname1 = string.Empty;
                                                    // Block 13 is the same block that ReadCard and
                                                    // WriteCard_Diama_KaHao use for CardName.
                                                    st = dc_read(IcDev, 13, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipCardName = sdata1.ToString();//卡名

                                          
                                                    }
                                                    else
                                                    {
                                                        vipCardName = cardname1;//卡名
                                                    }
                                                }
                                            }
                                            //赠送金额
                                            st = dc_load_key(IcDev, 0, 3, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 3);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string leavezeng1 = string.Empty;
                                                    // Block 14 holds the bonus amount, the only field
                                                    // that gets a numeric check.
                                                    st = dc_read(IcDev, 14, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipLeaveZeng = sdata1.ToString();//赠送金额
                                                        try
                                                        {
                                                            // Text that fails IsNumeric, or passes it but makes
                                                            // double.Parse throw, becomes "0". The parsed value
                                                            // itself is discarded, so a valid string such as
                                                            // "12.50" is kept exactly as read.
                                                            if (IsNumeric(vipLeaveZeng))
                                                            { double money = double.Parse(vipLeaveZeng); }
                                                            else
                                                            { vipLeaveZeng = "0"; }
                                                        }
                                                        catch
                                                        { vipLeaveZeng = "0"; }

                                          
                                                    }
                                                    else
                                                    {
                                                        vipLeaveZeng = leavezeng1;//赠送金额
                                                    }
                                                }

                                            }
                                            //卡种
                                            st = dc_load_key(IcDev, 0, 4, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 4);
                                                if (st == 0)
                                                {
                                                    StringBuilder sdata1 = new StringBuilder(64);
                                                    string kazhong1 = string.Empty;
                                                    // Block 16 is the first data block of sector 4,
                                                    // matching the sector authenticated just above.
                                                    st = dc_read(IcDev, 16, sdata1);
                                                    if (st == 0)
                                                    {
                                                        vipKazhong = sdata1.ToString();//卡种

                                          
                                                    }
                                                    else
                                                    {
                                                        vipKazhong = kazhong1;//卡种
                                                    }
                                                }

                                            }
                                        }
                                        else
                                        {
                                            // Reached when block 1 is not the marker. The fields
                                            // are blanked again, including vipShop, which has just
                                            // been set, and the method stops without reading
                                            // further.
                                            vipCardName = "";
                                            vipZhekou = "";//         
                                            vipShop = "";
                                            vipLeaveMoney = "";
                                            vipName = "";
                                            vipPhone = "";
                                            vipUseMoney = "";
                                            vipNummber = "";
                                            faka_luming = "";
                                            vipLeaveZeng = "";
                                            vipCard = "";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Reached when block 1 cannot be read after sector 0 was
                                        // authenticated. The result is the same as for a card
                                        // without the marker.
                                        vipCardName = "";
                                        vipZhekou = "";//         
                                        vipShop = "";
                                        vipLeaveMoney = "";
                                        vipName = "";
                                        vipPhone = "";
                                        vipUseMoney = "";
                                        vipNummber = "";
                                        faka_luming = "";
                                        vipLeaveZeng = "";
                                        vipCard = "";
                                        return;
                                    }
                                }
                            }
                        #endregion
                        }
                    }
                }
            }      
        }

       /// <summary>
       /// 外部调用的读取射频卡
       /// </summary>
       /// <param name="modal"></param>
        public void ReadCard(out ShePinCardModal modal)
        {
            int st = 0;
            // A new modal is created first, so the caller always gets an object. Fields whose step
            // fails keep whatever values the new object starts with.
            modal = new ShePinCardModal();
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        // Unlike readCard, there is no marker check on block 1. Every listed block
                        // is read on its own, and a failure in one step does not stop the next.
                        if (snr != 0)
                        {
                            // This is the only static state the method changes; the vip* fields
                            // are left as they were.
                            m1kaxuliehao = snr.ToString();
                            //账户 0扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);//大扇区1                                
                                    st = dc_read(IcDev, 1, sdata);
                                    if (st == 0)
                                    {
                                        // DianMing receives the text of block 1, the same block
                                        // readCard compares with 店名.
                                        modal.DianMing = sdata.ToString();//发卡店名称
                                    }
                                    else
                                    {
                                        // A failed read sets DianMing to an empty string. A failed
                                        // key load or authentication leaves it unassigned.
                                        modal.DianMing = "";
                                    }
                                }
                            }
                            #region 中卡统一，发卡店ID
                            //中卡统一发卡店ID
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string faka = string.Empty;
                                    st = dc_read(IcDev, 2, sdata);
                                    if (st == 0)
                                    {
                                        modal.DianDaiMa = sdata.ToString();//发卡店ID

                                    }
                                    else
                                    {
                                        modal.DianDaiMa = faka;//发卡店ID
                                    }
                                }
                            }
                            #endregion
                            // Sector 1 is opened for block 4, which fills CardNums.
                            // WriteCard_Diama_KaHao writes the same block from CardNums.
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string card1 = string.Empty;
                                    st = dc_read(IcDev, 4, sdata);
                                    if (st == 0)
                                    {
                                        modal.CardNums = sdata.ToString();//卡号


                                    }
                                    else
                                    {
                                        modal.CardNums = card1;//卡号
                                    }
                                }
                            }
                            //剩余金额
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string leavemoney1 = string.Empty;
                                    st = dc_read(IcDev, 9, sdata);
                                    if (st == 0)
                                    {
                                        modal.CardMoney = sdata.ToString();//剩余金额


                                    }
                                    else
                                    {
                                        modal.CardMoney = leavemoney1;//剩余金额
                                    }
                                }
                            }

                            //卡类型
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string type = string.Empty;
                                    st = dc_read(IcDev, 5, sdata);
                                    if (st == 0)
                                    {
                                        modal.CardType = sdata.ToString();//卡类型


                                    }
                                    else
                                    {
                                        modal.CardType = type;
                                    }
                                }

                            }
                         
                            //卡名
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string cardname1 = string.Empty;
                                    st = dc_read(IcDev, 13, sdata);
                                    if (st == 0)
                                    {
                                        modal.CardName = sdata.ToString();//卡名


                                    }
                                    else
                                    {
                                        modal.CardName = cardname1;//卡名
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 读卡
        /// </summary>
        public void readCardJiezhang()
        {
            // Blanks the same eleven fields as readCard. Unlike readCard, it neither sets
            // chuzhi_kalei nor records the serial in m1kaxuliehao.
            vipCardName = "";
            vipZhekou = "";//         
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";
            int st = 0;
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    Char _Mode = (Char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);

                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        if (snr != 0)
                        {
                            #region 实物加密卡不能加密day扇区
                            //账户 0扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string faka = string.Empty;
                                    st = dc_read(IcDev, 1, sdata);
                                    if (st == 0)
                                    {
                                        vipShop = sdata.ToString();//发卡路名--名称
                                        // Block 1 must equal DcCard.faka_luming, a static member
                                        // of another class, rather than the fixed marker. On a
                                        // mismatch a message is shown and the method returns,
                                        // leaving vipShop holding the text read and the other
                                        // fields blank.
                                        if (vipShop != DcCard.faka_luming)
                                        {
                                            MessageBox.Show("写路名错误！");
                                            return;
                                        }

                                    }
                                    else
                                    {
                                        // When block 1 cannot be read, vipShop becomes empty, no
                                        // check is made, and the method still goes on to read the
                                        // other blocks.
                                        vipShop = faka;//发卡路名--名称
                                    }
                                }
                            }
                            //读取发卡路名code
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string faka1 = string.Empty;
                                    st = dc_read(IcDev, 2, sdata1);
                                    if (st == 0)
                                    {
                                        faka_luming = sdata1.ToString();//发卡路名--code
                                    }
                                    else
                                    {
                                        faka_luming = faka1;//发卡路名--code
                                    }
                                }
                            }
                            //卡号
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            // Each remaining field loads and authenticates its sector on its own.
                            // A failure leaves that field blank from the start of the method and
                            // moves on to the next one.
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string card1 = string.Empty;
                                    st = dc_read(IcDev, 4, sdata1);
                                    if (st == 0)
                                    {
                                        vipCard = sdata1.ToString();//卡号


                                    }
                                    else
                                    {
                                        vipCard = card1;//卡号
                                    }
                                }
                            }
                            //姓名
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string name1 = string.Empty;
                                    st = dc_read(IcDev, 5, sdata1);
                                    if (st == 0)
                                    {
                                        vipName = sdata1.ToString();//姓名


                                    }
                                    else
                                    {
                                        vipName = name1;//姓名
                                    }
                                }
                            }
                            //电话
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string phone1 = string.Empty;
                                    st = dc_read(IcDev, 6, sdata1);
                                    if (st == 0)
                                    {
                                        vipPhone = sdata1.ToString();//电话


                                    }
                                    else
                                    {
                                        vipPhone = phone1;//电话
                                    }
                                }
                            }
                            //次数
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string number = string.Empty;
                                    // Block 8 of sector 2 holds the count.
                                    st = dc_read(IcDev, 8, sdata1);
                                    if (st == 0)
                                    {
                                        vipNummber = sdata1.ToString();//次数


                                    }
                                    else
                                    {
                                        vipNummber = number;//次数
                                    }
                                }
                            }
                            //剩余金额
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string leavemoney1 = string.Empty;
                                    st = dc_read(IcDev, 9, sdata1);
                                    if (st == 0)
                                    {
                                        vipLeaveMoney = sdata1.ToString();//剩余金额


                                    }
                                    else
                                    {
                                        vipLeaveMoney = leavemoney1;//剩余金额
                                    }
                                }
                            }
                            //消费金额
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string usemoney1 = string.Empty;
                                    st = dc_read(IcDev, 10, sdata1);
                                    if (st == 0)
                                    {
                                        vipUseMoney = sdata1.ToString();//消费金额


                                    }
                                    else
                                    {
                                        vipUseMoney = usemoney1;//消费金额
                                    }
                                }
                            }
                            //折扣
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string zhekou1 = string.Empty;
                                    st = dc_read(IcDev, 12, sdata1);
                                    if (st == 0)
                                    {
                                        vipZhekou = sdata1.ToString();//折扣


                                    }
                                    else
                                    {
                                        vipZhekou = zhekou1;//折扣
                                    }
                                }
                            }
                            //卡名
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string cardname1 = string.Empty;
                                    st = dc_read(IcDev, 13, sdata1);
                                    if (st == 0)
                                    {
                                        vipCardName = sdata1.ToString();//卡名


                                    }
                                    else
                                    {
                                        vipCardName = cardname1;//卡名
                                    }
                                }
                            }
                            //赠送金额
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string leavezeng1 = string.Empty;
                                    st = dc_read(IcDev, 14, sdata1);
                                    if (st == 0)
                                    {
                                        vipLeaveZeng = sdata1.ToString();//赠送金额
                                        try
                                        {
                                            // Same bonus-amount guard as in readCard: any text
                                            // that fails IsNumeric or double.Parse is replaced
                                            // with "0".
                                            if (IsNumeric(vipLeaveZeng))
                                            { double money = double.Parse(vipLeaveZeng); }
                                            else
                                            { vipLeaveZeng = "0"; }
                                        }
                                        catch
                                        { vipLeaveZeng = "0"; }


                                    }
                                    else
                                    {
                                        vipLeaveZeng = leavezeng1;//赠送金额
                                    }
                                }

                            }
                        }
                            #endregion
                    }
                }
            }
        }


        /// <summary>
        /// 结账的读卡
        /// </summary>
        public void readCardJiezhang1()
        {
            // Same sequence as readCardJiezhang, except that block 1 is compared with the literal
            // 店名 and a mismatch returns without a message.
            vipCardName = "";
            vipZhekou = "";//         
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";
            int st = 0;
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);

                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        if (snr != 0)
                        {
                            #region 实物加密卡不能加密day扇区
                            //账户 0扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string faka = string.Empty;
                                    st = dc_read(IcDev, 1, sdata);
                                    if (st == 0)
                                    {
                                        vipShop = sdata.ToString();//发卡路名--名称
                                        // On a mismatch only vipShop holds data, the text just
                                        // read. Every other field stays blank from the start of
                                        // the method.
                                        if (vipShop != "店名")
                                        {
                                            return;
                                        }

                                    }
                                    else
                                    {
                                        // A failed block-1 read skips the marker check, so reading
                                        // continues with vipShop empty.
                                        vipShop = faka;//发卡路名--名称
                                    }
                                }
                            }
                            //读取发卡路名code
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string faka1 = string.Empty;
                                    st = dc_read(IcDev, 2, sdata1);
                                    if (st == 0)
                                    {
                                        faka_luming = sdata1.ToString();//发卡路名--code
                                    }
                                    else
                                    {
                                        faka_luming = faka1;//发卡路名--code
                                    }
                                }
                            }
                            //卡号
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string card1 = string.Empty;
                                    // Block 4 fills vipCard, and the two blocks after it fill the
                                    // name and phone, all from sector 1.
                                    st = dc_read(IcDev, 4, sdata1);
                                    if (st == 0)
                                    {
                                        vipCard = sdata1.ToString();//卡号


                                    }
                                    else
                                    {
                                        vipCard = card1;//卡号
                                    }
                                }
                            }
                            //姓名
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string name1 = string.Empty;
                                    st = dc_read(IcDev, 5, sdata1);
                                    if (st == 0)
                                    {
                                        vipName = sdata1.ToString();//姓名


                                    }
                                    else
                                    {
                                        vipName = name1;//姓名
                                    }
                                }
                            }
                            //电话
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string phone1 = string.Empty;
                                    st = dc_read(IcDev, 6, sdata1);
                                    if (st == 0)
                                    {
                                        vipPhone = sdata1.ToString();//电话


                                    }
                                    else
                                    {
                                        vipPhone = phone1;//电话
                                    }
                                }
                            }
                            //次数
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string number = string.Empty;
                                    st = dc_read(IcDev, 8, sdata1);
                                    if (st == 0)
                                    {
                                        vipNummber = sdata1.ToString();//次数


                                    }
                                    else
                                    {
                                        vipNummber = number;//次数
                                    }
                                }
                            }
                            //剩余金额
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string leavemoney1 = string.Empty;
                                    // Block 9 holds the balance, read as text with no numeric
                                    // check.
                                    st = dc_read(IcDev, 9, sdata1);
                                    if (st == 0)
                                    {
                                        vipLeaveMoney = sdata1.ToString();//剩余金额


                                    }
                                    else
                                    {
                                        vipLeaveMoney = leavemoney1;//剩余金额
                                    }
                                }
                            }
                            //消费金额
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string usemoney1 = string.Empty;
                                    st = dc_read(IcDev, 10, sdata1);
                                    if (st == 0)
                                    {
                                        vipUseMoney = sdata1.ToString();//消费金额


                                    }
                                    else
                                    {
                                        vipUseMoney = usemoney1;//消费金额
                                    }
                                }
                            }
                            //折扣
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string zhekou1 = string.Empty;
                                    st = dc_read(IcDev, 12, sdata1);
                                    if (st == 0)
                                    {
                                        vipZhekou = sdata1.ToString();//折扣


                                    }
                                    else
                                    {
                                        vipZhekou = zhekou1;//折扣
                                    }
                                }
                            }
                            //卡名
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string cardname1 = string.Empty;
                                    st = dc_read(IcDev, 13, sdata1);
                                    if (st == 0)
                                    {
                                        vipCardName = sdata1.ToString();//卡名


                                    }
                                    else
                                    {
                                        vipCardName = cardname1;//卡名
                                    }
                                }
                            }
                            //赠送金额
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder sdata1 = new StringBuilder(64);
                                    string leavezeng1 = string.Empty;
                                    st = dc_read(IcDev, 14, sdata1);
                                    if (st == 0)
                                    {
                                        // Only this field is checked as a number. Blocks 8, 9 and
                                        // 10 are stored as read, whatever they contain.
                                        vipLeaveZeng = sdata1.ToString();//赠送金额
                                        try
                                        {
                                            if (IsNumeric(vipLeaveZeng))
                                            { double money = double.Parse(vipLeaveZeng); }
                                            else
                                            { vipLeaveZeng = "0"; }
                                        }
                                        catch
                                        { vipLeaveZeng = "0"; }


                                    }
                                    else
                                    {
                                        vipLeaveZeng = leavezeng1;//赠送金额
                                    }
                                }

                            }
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 写卡
        /// </summary>
        /// <returns></returns>
        public bool writeCard()
        {
            // Starts at -1, so a non-positive handle skips everything and the final return gives
            // false.
            int st = -1;
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);

                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        // No card selected means an immediate false, before any key is loaded.
                        if (snr == 0) return false;
                        if (snr != 0)
                        {
                            #region 实物加密卡不能加密day扇区
                            //账户 0扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder sdata = new StringBuilder(64);
                                    string faka = string.Empty;
                                    st = dc_read(IcDev, 1, sdata);
                                    if (st == 0)
                                    {
                                        // Block 1 is read, not written. The card must already
                                        // carry the 店名 marker, and its other blocks are then
                                        // overwritten from faka_luming and the static vip* fields.
                                        vipShop = sdata.ToString();//发卡店名称
                                        if (vipShop == "店名")
                                        {
                                            //发卡路名
                                            st = dc_load_key(IcDev, 0, 0, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 0);
                                                if (st == 0)
                                                {
                                                    // Each field is sent as a string through the LPStr
                                                    // overload. A non-zero status shows a message naming
                                                    // the field and returns false, and any blocks
                                                    // written before that point stay changed on the
                                                    // card.
                                                    st = dc_write(IcDev, 2, faka_luming);//发卡路名--code
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("发卡店名出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            //卡号
                                            st = dc_load_key(IcDev, 0, 1, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 1);
                                                if (st == 0)
                                                {
                                                    // The card number goes to block 4, the first of
                                                    // three sector-1 blocks. Each of them is written
                                                    // after its own key load and authentication.
                                                    st = dc_write(IcDev, 4, vipCard);//卡号
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("卡号出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            //姓名
                                            st = dc_load_key(IcDev, 0, 1, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 1);
                                                if (st == 0)
                                                {
                                                    st = dc_write(IcDev, 5, vipName);//姓名
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("姓名出错！");
                                                        return false;

                                                    }

                                                }
                                            }
                                            //电话
                                            st = dc_load_key(IcDev, 0, 1, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 1);
                                                if (st == 0)
                                                {
                                                    st = dc_write(IcDev, 6, vipPhone);//电话
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("电话！");
                                                        return false;
                                                    }
                                                 
                                                }
                                            }
                                            //次数
                                            st = dc_load_key(IcDev, 0, 2, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 2);
                                                if (st == 0)
                                                {
                                                    // Sector 2 writes, in order: count to block 8,
                                                    // balance to block 9 and amount spent to block 10.
                                                    st = dc_write(IcDev, 8, vipNummber);//次数
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("次数出错！");
                                                        return false;
                                                    }
                                                    
                                                }
                                            }
                                            //剩余金额
                                            st = dc_load_key(IcDev, 0, 2, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 2);
                                                if (st == 0)
                                                {
                                                    st = dc_write(IcDev, 9, vipLeaveMoney);//剩余金额
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("剩余金额出错！");
                                                        return false;
                                                    }
                                                   
                                                }
                                            }
                                            //消费金额
                                            st = dc_load_key(IcDev, 0, 2, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 2);
                                                if (st == 0)
                                                {
                                                    st = dc_write(IcDev, 10, vipUseMoney);//消费金额
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("消费金额出错！");
                                                        return false;
                                                    }
                                                   
                                                }
                                            }
                                            //折扣
                                            st = dc_load_key(IcDev, 0, 3, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 3);
                                                if (st == 0)
                                                {
                                                    // Sector 3 writes, in order: discount to block 12,
                                                    // card name to block 13 and bonus to block 14.
                                                    st = dc_write(IcDev, 12, vipZhekou);//折扣
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("折扣出错！");
                                                        return false;
                                                    }
                                                   
                                                }
                                            }
                                            //卡名
                                            st = dc_load_key(IcDev, 0, 3, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 3);
                                                if (st == 0)
                                                {
                                                    st = dc_write(IcDev, 13, vipCardName);//卡名

                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("卡名出错！");
                                                        return false;
                                                    }

                                                }
                                            }
                                            //赠送金额
                                            st = dc_load_key(IcDev, 0, 3, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 3);
                                                if (st == 0)
                                                {
                                                    st = dc_write(IcDev, 14, vipLeaveZeng);//赠送金额
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("赠款金额出错！");
                                                        return false;
                                                    }
                                                   
                                                }
                                            }
                                            //卡种
                                            st = dc_load_key(IcDev, 0, 4, nkey);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(IcDev, 0, 4);
                                                if (st == 0)
                                                {
                                                    // vipKazhong goes to block 16 of sector 4. Its
                                                    // status is the last one assigned to st when the
                                                    // earlier steps succeed.
                                                    st = dc_write(IcDev, 16, vipKazhong);//卡种
                                                    
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("卡种出错！");
                                                        return false;
                                                    }
                                                   
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A card without the marker is left unwritten, and
                                            // vipShop is cleared so it no longer holds the text
                                            // just read.
                                            vipShop = "";
                                            return false;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            // The result is the last status. For example, a failed beep leaves st non-zero and
            // returns false, and a failed block-1 read also returns false. If the sector 1 key
            // load fails but every later step succeeds, st ends at 0 and the result is true, so
            // only write failures and the final steps decide the outcome.
            return st == 0;
        }

        /// <summary>
        /// 团购卡写入
        /// </summary>
        public bool WriteCard4Money(string money)
        {
            // Starts at -1 so that a non-positive handle returns false.
            int st = -1;
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        if (snr == 0) return false;
                        if (snr != 0)
                        {
                            #region 实物加密卡不能加密day扇区
                            //账户 2扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            // Writes only the balance. The money text goes to block 9 of sector 2,
                            // with no block-1 marker check and no other field touched.
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    // The string is written as given, with no numeric or length
                                    // check in this method.
                                    st = dc_write(IcDev, 9, money);//剩余金额
                                    if (st != 0)
                                    {
                                        MessageBox.Show("剩余金额出错！");
                                        return false;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            // As in writeCard, the result is the last status. A failed key load or authentication
            // of sector 2 returns false without a message, while a failed write shows one.
            return st == 0;
        }

        /// <summary>
        /// 中卡的写入发卡店ID和卡号
        /// </summary>
        /// <param name="modal"></param>
        /// <returns></returns>
        public bool WriteCard_Diama_KaHao(ShePinCardModal modal)
        {
            // st starts at 0 and the method ends with return true. A non-positive handle, a failed
            // beep or a failed reset therefore all return true without writing anything. Only a
            // missing card or a failed step after selection returns false.
            int st = 0;
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        if (snr == 0) return false;
                        if (snr != 0)
                        {
                            #region 实物加密卡不能加密day扇区
                            //账户 0
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            st = dc_load_key(IcDev, 0, 0, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 0);
                                if (st == 0)
                                {
                                    // DianDaiMa goes to block 2 of sector 0, the block ReadCard
                                    // reads back into DianDaiMa.
                                    st = dc_write(IcDev, 2, modal.DianDaiMa);//本店代码
                                    if (st != 0)
                                    {
                                        MessageBox.Show("本店代码出错！");
                                        return false;
                                    }
                                }
                            }
                            // Catches a failed key load or authentication, which the block above
                            // lets through without a message. Each field below repeats this guard,
                            // so the first failure of any kind stops the sequence.
                            if (st != 0) return false;
                            //卡号
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    // CardNums goes to block 4 of sector 1.
                                    st = dc_write(IcDev, 4, modal.CardNums);//卡号
                                    if (st != 0)
                                    {
                                        MessageBox.Show("卡号出错！");
                                        return false;
                                    }
                                }
                            }
                            if (st != 0) return false;

                            //卡名
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    // CardName goes to block 13 of sector 3, the block readCard
                                    // stores in vipCardName.
                                    st = dc_write(IcDev, 13, modal.CardName);//卡名
                                    if (st != 0)
                                    {
                                        MessageBox.Show("卡名出错！");
                                        return false;
                                    }
                                }
                            }
                            if (st != 0) return false;
                            //写入卡的类型
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    // CardType is written last, to block 5 of sector 1. Blocks 2,
                                    // 4 and 13 have already been written, so a failure here leaves
                                    // them changed.
                                    st = dc_write(IcDev, 5, modal.CardType);//卡的类型
                                    if (st != 0)
                                    {
                                        MessageBox.Show("出错！");
                                        return false;
                                    }
                                }
                            }
                            if (st != 0) return false;
                            #endregion
                        }
                    }
                }
            }
          
            // Reached both after all four writes succeed and when the reader checks before card
            // selection fail.
            return true;
        }
        //修改密钥A
        public bool ReadPwdWriteCardPwd()
        {
            // Reset before the reader is opened, so a run that finds no card leaves it true.
            no_card = true;
            int st = 0;
            // Opens its own connection and replaces any handle set by InitIC. Once the handle is
            // positive, every return path closes it with dc_exit.
            _icdev = dc_init(100, 115200);
            if (IcDev > 0)
            {
                if (dc_beep(IcDev, (UInt32)10) == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    // Short-circuit order matters: dc_card runs only after a successful reset. A
                    // non-zero select status and a zero serial both count as no card, and the
                    // method returns false.
                    if (dc_reset(IcDev, TagType) == 0 && dc_card(IcDev, _Mode, ref snr) == 0 && snr != 0)
                    {
                        no_card = false;
                        byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        // The condition is true only when the key load and authentication succeed
                        // and the write of the fixed 32-hex-digit value to block 7, the last block
                        // of sector 1, fails. A failed load or authentication makes it false, and
                        // the method goes on to the next sector.
                        if (dc_load_key(IcDev, 0, 1, nkey) == 0
                        && dc_authentication(IcDev, 0, 1) == 0
                        && dc_write_hex(IcDev, 7, "000000000000FF078069000000000000") != 0)
                        {
                            MessageBox.Show("密码写入错误！");
                            dc_exit(_icdev);
                            return false;                       
                        }
                        // Same step for sector 2, whose last block is 11.
                        if (dc_load_key(IcDev, 0, 2, nkey) == 0
                        && dc_authentication(IcDev, 0, 2) == 0
                        && dc_write_hex(IcDev, 11, "000000000000FF078069000000000000") != 0)
                        {
                            MessageBox.Show("密码写入错误！");
                            dc_exit(_icdev);
                            return false;
                        }
                        // Same step for sector 3, whose last block is 15. This method does not
                        // touch sectors 0 and 4.
                        if (dc_load_key(IcDev, 0, 3, nkey) == 0
                        && dc_authentication(IcDev, 0, 3) == 0
                        && dc_write_hex(IcDev, 15, "000000000000FF078069000000000000") != 0)
                        {
                            MessageBox.Show("密码写入错误！");
                            dc_exit(_icdev);
                            return false;
                        }
                    }
                    else
                    {
                        dc_exit(_icdev);
                        return false;
                    }
                }
                dc_exit(_icdev);
            }
            // Also returns true when dc_init gives a non-positive handle or the beep fails,
            // because neither path produces false.
            return true;
        }
        /// <summary>
        /// 读取加密的卡密码
        /// </summary>
        /// <returns></returns>
        private string[] GetJieMiContent()
        {
            // The relative path means the file is looked up in the process's current directory.
            // When it is absent the method returns null, and ReadPwdWriteCardPwd2 keeps its
            // built-in keys.
            if (File.Exists("key.config"))
            {
                // Each line is expected to hold one sector key as hex digits, in sector order from
                // 0, read with the system's default code page.
                string[] strreads = File.ReadAllLines("key.config", System.Text.Encoding.Default);
                byte[] bytePwd = null;
                string MD5Code = ConfigurationManager.AppSettings["md5"];
                // Lines are DES-decrypted only when the appSettings entry md5 is exactly "1". A
                // missing entry or any other value returns the lines as stored.
                if (MD5Code != null && MD5Code == "1")
                {
                    string[] jiemis = new string[strreads.Length];
                    for (int i = 0; i < strreads.Length; i++)
                    {
                        // Each line is trimmed first because Decrypt parses two hex digits at a
                        // time. A line that is not hex, or does not decrypt to valid padding,
                        // throws, and the exception reaches the caller.
                        jiemis[i] = Decrypt(strreads[i].Trim(), "CHANGEME");
                    }
                    return jiemis;
                }
                else //原来不加密
                {
                    return strreads;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 十六进制字符串转换为数组
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private byte[] GetByString(string data)
        {
            string str = data;
            // Two hex digits make one byte, so "A1B2C3" gives {0xA1, 0xB2, 0xC3} and a 12-digit
            // line gives a 6-byte key. An odd trailing digit is dropped by the integer division.
            byte[] buffer = new byte[str.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                string s = str.Substring(i * 2, 2).ToString();
                // Convert.ToInt32 with base 16 throws FormatException on a non-hex pair. The
                // exception ends ReadPwdWriteCardPwd2 before it opens the reader.
                int int16 = Convert.ToInt32(s, 16);
                buffer[i] = Convert.ToByte(int16);
            }
            return buffer;
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="pToEncrypt"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string Encrypt(string pToEncrypt, string sKey)
        {
            // DES with the provider's defaults, CBC mode and PKCS7 padding in .NET. The same
            // string supplies both key and IV, so sKey must be exactly 8 ASCII characters or the
            // Key setter throws.
            System.Security.Cryptography.DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // The input text is encoded with the system default code page, which Decrypt uses
            // again to rebuild it.
            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(pToEncrypt);
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock adds the padding. A 5-byte input becomes one 8-byte block and 16 hex
            // characters, and an 8-byte input becomes 16 bytes and 32 characters.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Each byte becomes two upper-case hex digits, the form that Decrypt and
                // GetJieMiContent read back.
                ret.AppendFormat("{0:X2}", b);
            }
            ret.ToString();
            return ret.ToString();

        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="pToDecrypt"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string Decrypt(string pToDecrypt, string sKey)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // Hex text is turned back into bytes two digits at a time, reversing Encrypt's output.
            // For example, 32 hex characters give 16 bytes.
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }

            // Key and IV must match the ones used by Encrypt, so the same 8-character sKey is
            // needed.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock strips the padding. It can throw CryptographicException when the key
            // does not match or the data is not a whole number of 8-byte blocks.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // The bytes are decoded with the default code page, mirroring Encrypt.
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }

        /// <summary>
        /// 密钥A
        /// </summary>
        /// <returns></returns>
        public bool ReadPwdWriteCardPwd2()
        {
            no_card = true;
            // The key file is read before the reader is opened, so an exception while reading or
            // decrypting it leaves no connection open.
            string[] JieMis = GetJieMiContent();
            int st = 0;
            // Opens a new connection and replaces any handle from InitIC. Once the handle is
            // positive, every return path closes it.
            _icdev = dc_init(100, 115200);
            if (IcDev > 0)
            {
                if (dc_beep(IcDev, (UInt32)10) == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    if (dc_reset(IcDev, TagType) == 0 && dc_card(IcDev, _Mode, ref snr) == 0 && snr != 0)
                    {
                        no_card = false;
                        //规定取扇区的基础数据
                        byte[] nkey0 = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] nkey1 = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] nkeyDay = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] nkey3 = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] nkey4 = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        if (JieMis != null)
                        {
                            #region 扇区密钥值
                            nkey0 = GetByString(JieMis[0]);
                            nkey1 = GetByString(JieMis[1]);
                            nkeyDay = GetByString(JieMis[2]);
                            nkey3 = GetByString(JieMis[3]);
                            nkey4 = GetByString(JieMis[4]);
                            #endregion
                        }
                        #region 卡0扇区
                        // Sectors 0-3 follow the pattern of ReadPwdWriteCardPwd. The method
                        // returns false only when the key load and authentication succeed and the
                        // write to the sector's last block (3, 7, 11, 15) fails, and here no
                        // message is shown.
                        if (dc_load_key(IcDev, 0, 0, nkey0) == 0
                        && dc_authentication(IcDev, 0, 0) == 0
                        && dc_write_hex(IcDev, 3, "000000000000FF078069000000000000") != 0)
                        {
                            dc_exit(_icdev);
                            return false;
                        }
                        #endregion
                        #region 卡1扇区
                        if (dc_load_key(IcDev, 0, 1, nkey1) == 0
                        && dc_authentication(IcDev, 0, 1) == 0
                        && dc_write_hex(IcDev, 7, "000000000000FF078069000000000000") != 0)
                        {
                            dc_exit(_icdev);
                            return false;
                        }
                        #endregion
                        #region 卡2扇区
                        if (dc_load_key(IcDev, 0, 2, nkeyDay) == 0
                        && dc_authentication(IcDev, 0, 2) == 0
                        && dc_write_hex(IcDev, 11, "000000000000FF078069000000000000") != 0)
                        {
                            dc_exit(_icdev);
                            return false;
                        }
                        #endregion
                        #region 卡3扇区
                        if (dc_load_key(IcDev, 0, 3, nkey3) == 0
                        && dc_authentication(IcDev, 0, 3) == 0
                        && dc_write_hex(IcDev, 15, "000000000000FF078069000000000000") != 0)
                        {
                            dc_exit(_icdev);
                            return false;
                        }
                        #endregion
                        #region  卡4扇区
                        // Sector 4 uses nested checks with the same effect. Only a failed write of
                        // block 19 returns false, while a failed key load or authentication falls
                        // through to the final true.
                        st = dc_load_key(IcDev, 0, 4, nkey4);
                        if (st == 0)
                        {
                            st = dc_authentication(IcDev, 0, 4);
                            if (st == 0)
                            {
                                st = dc_write_hex(IcDev, 19, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    dc_exit(_icdev);
                                    return false;
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        dc_exit(_icdev);
                        return false;
                    }
                }
                // Closes the connection on the normal path. This is also reached after a failed
                // beep, which then returns true.
                dc_exit(_icdev);
            }
            return true;
        }

        /// <summary>
        /// 修改用户卡信息
        /// </summary>
        /// 
        public void EditCard()
        {
            // Rewrites only sector 1, blocks 4, 5 and 6, from vipCard, vipName and vipPhone. There
            // is no marker check and no return value.
            int st = 0;
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);

                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        if (snr != 0)
                        {
                            #region 实物加密卡不能加密day扇区
                            //账户 0扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            //卡号
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    // A failed write shows a message but does not stop the method,
                                    // so the name and phone are still tried.
                                    st = dc_write(IcDev, 4, vipCard);//卡号
                                    if (st != 0)
                                    {
                                        MessageBox.Show("卡号出错！");
                                    }
                                }
                            }
                            //姓名
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    // Block 5 receives vipName. ReadCard reads this block as
                                    // CardType and WriteCard_Diama_KaHao writes it from CardType,
                                    // so the block has two readings depending on the caller.
                                    st = dc_write(IcDev, 5, vipName);//姓名
                                    if (st != 0)
                                    {
                                        MessageBox.Show("姓名出错！");
                                    }
                                }
                            }
                            //电话
                            st = dc_load_key(IcDev, 0, 1, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 1);
                                if (st == 0)
                                {
                                    st = dc_write(IcDev, 6, vipPhone);//电话
                                    if (st != 0)
                                    {
                                        MessageBox.Show("电话！");
                                    }
                                }
                            }
                            #endregion
                        }

                    }

                }
            }
        }

        /// <summary>
        /// 续卡
        /// </summary>
        public void XuCard()
        {
            // Rewrites the balance (block 9 in sector 2), then the discount, card name and bonus
            // (blocks 12, 13 and 14 in sector 3) from the static fields. There is no marker check
            // or return value, and after each failure a message is shown and the method carries
            // on.
            int st = 0;
            if (IcDev > 0)
            {
                st = dc_beep(IcDev, (UInt32)10);
                if (st == 0)
                {
                    UInt64 snr = 0;//序列号
                    char _Mode = (char)0;
                    UInt32 TagType = 0;
                    st = dc_reset(IcDev, TagType);

                    if (st == 0)
                    {
                        st = dc_card(IcDev, _Mode, ref snr);//获得序列号
                        if (snr != 0)
                        {
                            #region 实物加密卡不能加密day扇区
                            //账户 2扇区
                            byte[] nkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            st = dc_load_key(IcDev, 0, 2, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 2);
                                if (st == 0)
                                {
                                    // The balance is written as text with no numeric check. The
                                    // bonus read methods check block 14 only when reading.
                                    st = dc_write(IcDev, 9, vipLeaveMoney);//剩余金额
                                    if (st != 0)
                                    {
                                        MessageBox.Show("剩余金额出错！");
                                    }
                                }
                            }

                            //折扣
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    // The three sector-3 writes each reload the key and
                                    // re-authenticate, like every other step in this class.
                                    st = dc_write(IcDev, 12, vipZhekou);//折扣
                                    if (st != 0)
                                    {
                                        MessageBox.Show("折扣出错！");
                                    }
                                }
                            }
                            //卡名
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    st = dc_write(IcDev, 13, vipCardName);//卡名
                                    if (st != 0)
                                    {
                                        MessageBox.Show("卡名出错！");
                                    }
                                }
                            }
                            //赠送金额
                            st = dc_load_key(IcDev, 0, 3, nkey);
                            if (st == 0)
                            {
                                st = dc_authentication(IcDev, 0, 3);
                                if (st == 0)
                                {
                                    st = dc_write(IcDev, 14, vipLeaveZeng);//赠送金额
                                    if (st != 0)
                                    {
                                        MessageBox.Show("赠款金额出错！");
                                    }
                                }
                            }
                            #endregion
                        }

                    }

                }
            }

        }

        #region  公共属性
 
        /// <summary>
        /// 姓名
        /// </summary>
        public static string vipName
        {
            // Plain wrapper over a static field. Every instance and every read or write method
            // sees the same value.
            set { name = value; }
            get { return name; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public static string vipCard
        {
            // Filled from block 4 by the read methods and written back to block 4 by writeCard and
            // EditCard.
            set { card = value; }
            get { return card; }
        }
        //电话
        public static string vipPhone
        {
            // Maps to block 6 in all read and write methods.
            set { phone = value; }
            get { return phone; }
        }
        //消费金额
        public static string vipUseMoney
        {
            // Maps to block 10. Only readCard, the readCardJiezhang methods and writeCard use it.
            set { usemoney = value; }
            get { return usemoney; }
        }
        //折扣
        public static string vipZhekou
        {
            // Maps to block 12. clear_cardinfo resets it, unlike most other card fields.
            set { zhekou = value; }
            get { return zhekou; }
        }
        //剩余金额
        public static string vipLeaveMoney
        {
            // Maps to block 9, which XuCard and writeCard write. WriteCard4Money writes the same
            // block from its own argument instead.
            set { leavemoney = value; }
            get { return leavemoney; }

        }
       //赠送金额
        public static string vipLeaveZeng
        {
            // Maps to block 14. After any successful read, the read methods leave it either
            // numeric text or "0".
            set { leavezeng = value; }
            get { return leavezeng; }
        }
        //卡名
        public static string vipCardName
        {
            // Maps to block 13, the same block ReadCard exposes as CardName.
            set { cardname = value; }
            get { return cardname; }
        }
        //次数
        public static string vipNummber
        {
            // Maps to block 8 of sector 2.
            set { nummber = value; }
            get { return nummber; }
        }
        //店名
        public static string vipShop
        {
            // Holds the text of block 1. writeCard clears it when the card lacks the marker, and
            // readCard clears it when the marker check fails.
            set { shop = value; }
            get { return shop; }
        }

        /// <summary>
        /// Sector 0 block 2 value. readCard and the two readCardJiezhang methods fill it, and
        /// writeCard writes it back. readCardJiezhang compares block 1 with DcCard.faka_luming, a
        /// member of a different class.
        /// </summary>
        public static string faka_luming
        {
            set { luming = value; }
            get { return luming; }
        }

        /// <summary>
        /// Block 16 of sector 4. Only readCard fills it and only writeCard writes it, and the
        /// blanking lists at the start of the read methods leave it out.
        /// </summary>
        public static string vipKazhong
        {
            set { kazhong = value; }
            get { return kazhong; }
        }
       
        /// <summary>
        /// Resets only chuzhi_kalei, vipZhekou and vipCard. The other card fields keep their values
        /// until a read method blanks them.
        /// </summary>
        public static void clear_cardinfo()
        {
            chuzhi_kalei = "";
            vipZhekou = "";
            vipCard = "";
        }
        #endregion
    }



}
