/*
 * Main window behaviour of the salon management program. The two-argument constructor stores the
 * operator in static fields, and the Load handler then fills the status bar, hides menus the
 * operator's EmpLimits string does not name, and copies shop, SMS and printer settings into static
 * holders. Menu items and shortcut panels carry a full form type name in Tag, and OpenForm creates
 * that form by reflection and shows it modally. Two one-second timers run for the window's life:
 * timer1 pops up reminders that fall due, and timer2 recounts the side-panel figures and keeps the
 * DataSets that the label clicks open. Closing asks for confirmation, runs a backup dialog and
 * then ends the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using AxPwdPadOCXLib;
using Microsoft.Win32;
using QuadaDor.Properties;
using MITARA;
using RALDEFEN;
using System.Data;
using WFALaiDianXianShi;
using System.Diagnostics;

namespace QuadaDor
{
    public partial class Frm_MainForm : Form
    {
        /// <summary>
        /// Static so other forms can read the operator; set by the two-argument constructor and
        /// required by LoadLimitsMenu, which calls Trim on it during Load.
        /// </summary>
        public static string LoginID;
        public static string LoginName;
        public static string limits = "";
        /// <summary>
        /// Data-access objects held for the form's lifetime; each query below passes a WHERE
        /// fragment to their GetList methods.
        /// </summary>
        private t_System sysserver = new t_System();
        private RemindInfo dalremind = new RemindInfo();
        private SaleMain dalsmain = new SaleMain();
        private VipInfo dalvip = new VipInfo();
        private ClockLogin dalclock = new ClockLogin();
        private VipRecharge dalrecha = new VipRecharge();
        private EmpInfo dalemp = new EmpInfo();
        private RemindInfo dalrmd = new RemindInfo();
        private ComLib uf = new ComLib();
        private ShopInfo dalshop = new ShopInfo();
        private GongGongData gonggongdata = new GongGongData();

        /// <summary>
        /// Bounds of the current day, rebuilt on every timer2 tick and wrapped in # date literals
        /// in the queries.
        /// </summary>
        private string GetStart;
        private string GetEnd;

        /// <summary>
        /// Results of the latest timer2 tick. The label click handlers reuse them, so they stay
        /// null until the first tick has run.
        /// </summary>
        private DataSet dsvip;
        private DataSet dsbcard;
        private DataSet dsrechar;
        private DataSet dsAccount;
        private DataSet dsCLock;

        private string ShowOption = "";

        private DataSet DsGetVip;
        private DataSet DsGetEmp;
        private DataSet Dsrechar;
        /// <summary>
        /// The single caller-window instance, reused while it is open and recreated after it has
        /// been disposed.
        /// </summary>
        private frmLianDianXian lianxian = null;
        /// <summary>
        /// Example: a 1920x1040 working area gives (1460, 733), which is 460 px in from the right
        /// and 307 px above the bottom.
        /// </summary>
        private Point p = new Point(Screen.PrimaryScreen.WorkingArea.Width - 460, Screen.PrimaryScreen.WorkingArea.Height - 210 - 97);
        public Frm_MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoginID is trimmed here, but LoginName is stored as given; LoadLimitsMenu trims both
        /// when it builds its query.
        /// </summary>
        public Frm_MainForm(string loginid, string loginname)
        {
            LoginID = loginid.Trim();
            LoginName = loginname;
            InitializeComponent();
        }

        /// <summary>
        /// Attached to every child form opened from here, so that pressing Escape closes that form;
        /// sender is the child form, not the main window.
        /// </summary>
        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Form frm = (Form)sender;
                frm.Close();
            }
        }
        #region 工具栏备份库操作函数

        
        private void tsmiDBBackup_Click(object sender, EventArgs e)
        {
            Frm_DataManager frmDataManager = new Frm_DataManager();
            frmDataManager.ShowDialog();
        }
        #endregion

        //日常提醒
        private void btnRemind_Click(object sender, EventArgs e)
        {
            Frm_Remind frmRemind = new Frm_Remind();
            frmRemind.KeyDown += new KeyEventHandler(Frm_KeyDown);
            frmRemind.ShowDialog();
        }

        //短信
        private void btnNoteSend_Click(object sender, EventArgs e)
        {
            Frm_NoteSend frmNoteSend = new Frm_NoteSend();
            frmNoteSend.KeyDown += new KeyEventHandler(Frm_KeyDown);
            frmNoteSend.ShowDialog();
        }

        //主窗口加载
        private void Frm_MainForm_Load(object sender, EventArgs e)
        {
            // Clearing ComLib.select means a later close asks for confirmation unless some other
            // code sets it to "关闭" first.
            ComLib.select = "";
            // Load order: the usage and permission steps read the database before the status bar
            // is filled, and the caller-ID control is started last.
            InsertUsedTime();
            LoadLimitsMenu();
            tsslLoginName.Text = LoginName;
            tsslloginid.Text = LoginID;
            tsslCurdate.Text = DateTime.Now.ToString("yyyy年MM月dd日") + "     " + DateTime.Now.ToString("星期ddd");
            ValidateLogin();
            InitEmpDeduct();
            //清除EMF文件 可能是打印过程中产生的临时文件
            ClearFileEMF();

            NoteSet dalnoteset = new NoteSet();
            DataTable dt = dalnoteset.GetList("").Tables[0];
            // Only the first NoteSet row is used; with no rows the GongGongData SMS fields keep
            // whatever they held before.
            if (dt.Rows.Count > 0)
            {
                GongGongData.Noteport = dt.Rows[0]["NotePort"].ToString();
                GongGongData.Notepwd = dt.Rows[0]["NotePwd"].ToString();
                GongGongData.Noteserv = dt.Rows[0]["NoteServ"].ToString();
                GongGongData.Noteuser = dt.Rows[0]["NoteUser"].ToString();
                GongGongData.Remark = dt.Rows[0]["Remark"].ToString();
            }
            GetPeiZhiData();

            //取得打印机配置信息
            SetPrintNumsValue();
            dqLaiPhone1.DqLaiPhoneInit();
            // Caller-ID events are routed to dqLaiPhone1_dqnDelete, which shows the pop-up window.
            dqLaiPhone1.dqLaiDianDelete += new DqLaiDianDelete(dqLaiPhone1_dqnDelete);
        }
        private void ClearFileEMF()
        {
            DirectoryInfo dyInfo = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
            if (dyInfo.Exists)
            {
                // The pattern searches only the application base directory, not its subfolders.
                FileInfo[] msgInfo = dyInfo.GetFiles("*.EMF");
                for (int i = 0; i < msgInfo.Length; i++)
                {
                    try
                    {
                        // Each file is deleted on its own, so a locked file is skipped and the
                        // rest are still removed.
                        msgInfo[i].Delete();
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// 取得打印机配置信息
        /// </summary>
        private void SetPrintNumsValue()
        {
            ShopInfo dalShop = new ShopInfo();
            DataSet aa = dalShop.GetList("");
            // Only the first ShopInfo row's PrintCount is read; int.Parse throws if it is blank or
            // not numeric.
            if (aa.Tables[0] != null && aa.Tables[0].Rows.Count > 0)
                Comment.PrintNums = int.Parse(aa.Tables[0].Rows[0]["PrintCount"].ToString());
        }

        /// <summary>
        /// Empty or null caller data is ignored. Otherwise the existing window is refreshed and
        /// focused, or a new one is placed at p and shown without being modal.
        /// </summary>
        private void dqLaiPhone1_dqnDelete(object eventArgs)
        {
            if (eventArgs != null && !string.IsNullOrEmpty(eventArgs.ToString()))
            {
                if (lianxian == null || lianxian.IsDisposed)
                {
                    lianxian = new frmLianDianXian();
                    lianxian.MySet = true;
                    lianxian.Location = p;
                    lianxian.TopMost = true;

                    lianxian.UpdateControl(eventArgs);

                    lianxian.Show();
                }
                else
                {
                    lianxian.MySet = true;
                    lianxian.TopMost = true;

                    lianxian.UpdateControl(eventArgs);
                    lianxian.Focus();
                }
            }
        }

        /// <summary>
        /// 窗体加载 取得店名及店铺代码
        /// </summary>
        private void GetPeiZhiData()
        {
            ShopInfo dalShop = new ShopInfo();
            DataTable dt = dalShop.GetList("").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                Comment.LuMing = dt.Rows[0]["ShopName"].ToString();
                // The same ShopName value goes into both LuMing and DianMing.
                Comment.DianMing = dt.Rows[0]["ShopName"].ToString();
            }
            JiBenDataSet dainJiBen = new JiBenDataSet();
            DataTable JiBen = dainJiBen.GetList("").Tables[0];
            if (JiBen != null && JiBen.Rows.Count > 0)
            {
                Comment.DianDiama = JiBen.Rows[0]["BenDianDaiMa"].ToString();
                // Cleared before refilling so that a second call does not duplicate the outside
                // shop codes; if JiBenDataSet has no rows, neither code is touched.
                Comment.WaiDianDaiMa.Clear();
                WaiDianInfo dalWaiDian = new WaiDianInfo();
                DataTable dtWaiDian = dalWaiDian.GetList(string.Empty).Tables[0];
                foreach (DataRow dr in dtWaiDian.Rows)
                {
                    Comment.WaiDianDaiMa.Add(dr["WaiDianDaiMa"].ToString());
                }
            }
        }

        /// <summary>
        /// 窗体加载判断上次登录时间
        /// </summary>
        public void ValidateLogin()
        {
            RegistryKey rk = Registry.CurrentUser;
            RegistryKey rk1 = rk.OpenSubKey(@"SOFTWARE", true);
            RegistryKey rk2 = rk1.CreateSubKey("JJLogin_Time");
            // A missing value falls back to now, so the first run never warns.
            string logintime = rk2.GetValue("本次登录时间", DateTime.Now).ToString();
            // Warns when the stored time is earlier than three days before now. Example: last
            // login on the 1st and now on the 5th at the same hour gives 1st < 2nd, so the warning
            // shows.
            if (DateTime.Compare(Convert.ToDateTime(logintime), DateTime.Now.AddDays(-3)) < 0)
            {
                uf.ShowExclamation("您已经超过三天没有登录该软件  请及时备份数据！");
                rk2 = rk1.CreateSubKey("JJLogin_Time");
                // Both branches store the current time, so the next check always measures from
                // this login.
                rk2.SetValue("本次登录时间", DateTime.Now);
            }
            else
            {
                rk2 = rk1.CreateSubKey("JJLogin_Time");
                rk2.SetValue("本次登录时间", DateTime.Now);
            }
        }

        ///加载时记录首次使用日期并显示使用天数
        private void InsertUsedTime()
        {
            // On the first run the date is only inserted, and lblUseDay keeps its designer text.
            if (DbHelperSQL.p_dataIsNull("select *  from  Login") == 0)
            {
                DbHelperSQL.p_exen("insert into Login(LoginDate)values('" + DateTime.Now.ToShortDateString() + "')");
            }
            else
            {
                // Only the first Login row's date is used as the start date.
                string strDate = DbHelperSQL.p_fieldvalue("select LoginDate from  Login", "Login", "LoginDate").ToString();
                DateTime startTime = DateTime.Parse(strDate);
                TimeSpan ts = DateTime.Now - startTime; //两个时间相减
                // TimeSpan.Days drops the partial day. Example: a start 10 days and 20 hours ago
                // shows 10.
                int nums = ts.Days;
                lblUseDay.Text = "使用天数:" + nums.ToString() + "天";
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so that values can sit inside the quoted SQL literals built in
            // this class. Null passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据登录权限动态加载菜单
        /// </summary>
        public void LoadLimitsMenu()
        {
            //取得登陆者的权限
            DataSet ds = dalemp.GetList("EmpCode='" + SqlText(LoginID.Trim()) + "' and EmpName='" + SqlText(LoginName.Trim()) + "'");
            string myLimits = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                myLimits = ds.Tables[0].Rows[0]["EmpLimits"].ToString();
            }
            foreach (ToolStripMenuItem menu in menuStrip1.Items)
            {
                // The text before '&' is matched, e.g. "软件设置&Z" is checked as "软件设置". Every
                // top-level item here contains '&'; an item without one would make Substring
                // throw.
                if (myLimits.IndexOf(menu.Text.Substring(0, menu.Text.IndexOf('&'))) != -1)
                {
                    menu.Visible = true;
                }
                else
                {
                    menu.Visible = false;
                }
                // Drop-down items are tested by their full Text, and only under visible parents.
                // This can also show 会员补卡, which the designer starts hidden.
                if (menu.Visible)
                {
                    for (int i = 0; i < menu.DropDownItems.Count; i++)
                    {
                        if (myLimits.IndexOf(menu.DropDownItems[i].Text) != -1)
                        {
                            menu.DropDownItems[i].Visible = true;
                        }
                        else
                        {
                            menu.DropDownItems[i].Visible = false;
                        }
                    }
                }
            }
            // Exit and help stay visible whatever EmpLimits contains.
            退出软件.Visible = true;
            tsmiHelp.Visible = true;
        }


        //退出
        private void btnExist_Click(object sender, EventArgs e)
        {
            // Resets the flag so FormClosing takes the confirmation path.
            ComLib.select = "";
            Close();
        }
        private void Frm_MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closeing runs before the decision, which is why the cancel branch calls
            // DqLaiPhoneInit again.
            dqLaiPhone1.Closeing();
            if (MITARA.ComLib.select == "关闭")
            {
                EndProcess();
            }
            else
            {
                // With the parameterless constructor LoginID is null, so the form closes with no
                // prompt and no backup.
                if (LoginID != null)
                {
                    if (MessageBox.Show("确定要退出软件吗？", "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Timers are stopped so their database queries do not run while the backup
                        // dialog is open.
                        timer1.Enabled = false;
                        timer2.Enabled = false;
                        frm_DBbackup frm_dbback = new frm_DBbackup();
                        frm_dbback.is_save = false;
                        frm_dbback.ShowDialog();

                        // EndProcess follows Dispose, so the process ends even if other windows
                        // are still open.
                        this.Dispose();

                        EndProcess();
                    }
                    else
                    {
                        e.Cancel = true;
                        dqLaiPhone1.DqLaiPhoneInit();
                    }
                }
            }
        }
        /// <summary>
        /// 软件强行停掉
        /// </summary>
        private static void EndProcess()
        {
            Process currentP = Process.GetCurrentProcess();
            Process[] AllProcesses = Process.GetProcesses();
            for (int i = 0; i < AllProcesses.Length; i++)
            {
                // The current process is always in the list, so the first match kills it and no
                // later iteration runs.
                if (AllProcesses[i].ProcessName == currentP.ProcessName)//将进程名返回并比较。
                {
                    currentP.Kill();//结束当前进程
                }
            }
        }

        //日常提醒定时器
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is off while the query runs and any reminder form opens, so one slow tick
            // cannot overlap the next.
            timer1.Enabled = false;
            String strdate = DateTime.Now.ToString("yyyy-MM-dd");
            String strtime = DateTime.Now.ToString("HH:mm:ss");
            // Matches the exact HH:mm:ss of this tick for daily reminders, for "固定日期" plus today's
            // date, or for "每周" entries that contain today's weekday name. A tick that slips past
            // a second can miss that reminder.
            DataSet ds = dalremind.GetList("(RemindWay='每天' and RemindTime='" + strtime.Trim() + "') or (remindway like '固定日期" + strdate + "' and RemindTime='" + strtime.Trim() + "') or (remindway like '每周%' and remindway like '%" + DateTime.Now.ToString("星期ddd") + "%'  and Remindtime='" + strtime.Trim() + "')");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is opened, in "修改" mode, without being modal.
                Frm_RemindAdd frmRemindAdd = new Frm_RemindAdd(ds.Tables[0].Rows[0]["ID"].ToString(), "修改");
                frmRemindAdd.Show();
            }
            timer1.Enabled = true;
        }
        private void Frm_MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        //菜单打开窗体
        private void PublicMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem showMenu = (ToolStripMenuItem)sender;
            // OpenForm blocks until the child closes, and only then is the employee row read.
            OpenForm(showMenu.Tag.ToString());
            DataSet EmpDs = dalemp.GetList("EmpCode='" + SqlText(LoginID) + "'");
            // After 员工设置 closes, the operator's name is reread by EmpCode, so a renamed operator
            // shows up in the status bar.
            if (showMenu.Text.Trim() == "员工设置")
            {
                if (EmpDs.Tables[0].Rows.Count > 0)
                {
                    LoginName = EmpDs.Tables[0].Rows[0]["EmpName"].ToString();
                    tsslLoginName.Text = LoginName;
                }
            }
        }

        //面板权限验证
        private void PublicPanel_Click(object sender, EventArgs e)
        {
            Panel showMenu = (Panel)sender;
            showMenu.Cursor = Cursors.Hand;
            // 店员交班 is also wired to panel10_Click, which handles it instead; this check keeps it
            // from the permission test.
            if (showMenu.Name != "店员交班")
            {
                DataSet ds = dalemp.GetList("EmpCode='" + SqlText(LoginID) + "' and EmpName='" + SqlText(LoginName) + "'");
                // This local hides the static limits field, which stays unchanged.
                string limits = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    limits = ds.Tables[0].Rows[0]["EmpLimits"].ToString();
                }
                // The panel's Name, e.g. "会员查询", must appear somewhere in EmpLimits. This is the
                // same text as the matching menu item, so one entry grants both.
                if (limits.IndexOf(showMenu.Name.ToString()) != -1)
                {
                    OpenForm(showMenu.Tag.ToString().Trim());
                }
                else
                {
                    uf.ShowExclamation("权限不足 禁止操作！");
                    return;
                }
            }
        }

        //窗体打开函数
        public void OpenForm(string formname)
        {
            // Tag holds a full type name such as "QuadaDor.Frm_VipQuery". It must name a Form in
            // this assembly with a public parameterless constructor; otherwise CreateInstance
            // returns null and the next line throws.
            Assembly myassemly = Assembly.GetExecutingAssembly();
            Form form = (Form)myassemly.CreateInstance(formname);
            form.BackgroundImageLayout = ImageLayout.Stretch;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            // KeyPreview lets Escape reach Frm_KeyDown even when a child control has focus.
            form.KeyDown += new KeyEventHandler(Frm_KeyDown);
            form.KeyPreview = true;
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.ShowDialog();
            form.Activate();
            form.Dispose();
            // The keyboard comes back to the main form, whose KeyUp opens the forms of F1–F7.
            this.Focus();
        }

        //ESC退出事件
        private void Frm_MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // sender is the main window itself, so Escape starts FormClosing and its
                // confirmation.
                Form frm = (Form)sender;
                frm.Close();
            }
        }

        //备份
        private void lblUBackup_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            frm_DBbackup frm_dbback = new frm_DBbackup();
            // is_save is true here but false on exit; the shown code does not say how the dialog
            // uses it.
            frm_dbback.is_save = true;
            frm_dbback.ShowDialog();
        }

        //刷新店内提醒统计
        private void timer2_Tick(object sender, EventArgs e)
        {
            GetStart = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            GetEnd = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
            // Counts every card whose IsLoss is not '退卡'.
            dsvip = dalvip.GetList(" IsLoss<>'退卡'");
            if (dsvip.Tables[0].Rows.Count > 0)
            {
                lblStoreVip.Text = "店内会员:" + dsvip.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                lblStoreVip.Text = "店内会员:" + "0个";
            }
            dsbcard = dalvip.GetList(" CreateTime between #" + GetStart + "# and #" + GetEnd + "#  and IsEnable='是'  order by CreateTime desc");
            if (dsbcard.Tables[0].Rows.Count > 0)
            {
                lblBcard.Text = "今日办卡:" + dsbcard.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                lblBcard.Text = "今日办卡:" + "0个";
            }
            // Recharges are filtered by VRCreateTime within today.
            dsrechar = dalvip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ", " Order by VRCreateTime desc");
            if (dsrechar.Tables[0].Rows.Count > 0)
            {
                lblVipRecharge.Text = "今日充值:" + dsrechar.Tables[0].Rows.Count + "个";
            }
            else
            {
                lblVipRecharge.Text = "今日充值:" + "0个";
            }
            dsCLock = dalclock.GetEmpClockList("CheckDate between #" + GetStart + "# and #" + GetEnd + "# ");
            if (dsCLock.Tables[0].Rows.Count > 0)
            {
                int num = 0;
                // Counts distinct EmpCodes using a "/"-delimited string. Example: rows A, B, A
                // build "/A/B/", the second A is skipped, and num is 2.
                string EmpID = "/";
                foreach (DataRow dr in dsCLock.Tables[0].Rows)
                {
                    if (EmpID.Contains("/" + dr["EmpCode"].ToString() + "/"))
                    {
                        continue;
                    }
                    else
                    {
                        EmpID += dr["EmpCode"].ToString() + "/";
                        num += 1;
                    }
                }
                lblClockemp.Text = "今日考勤:" + num + "个";
            }
            else
            {
                lblClockemp.Text = "今日考勤:" + "0个";
            }
            dsAccount = dalsmain.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            if (dsAccount.Tables[0].Rows.Count > 0)
            {
                lblAccount.Text = "今日单据:" + dsAccount.Tables[0].Rows.Count + "张";
            }
            else
            {
                lblAccount.Text = "今日单据:" + "0张";
            }
            //获取生日提醒数量
            int num1 = 0;

            //获得今天新历生日
            string date1 = Convert.ToDateTime(GetStart).ToString("MM-dd");
            // right(...,5) compares the "MM-dd" tail of the stored birth text with today.
            string strDay1 = "right(VipBirth,5) = '" + date1 + "'";
            string date3 = "";
            //获得今天农历生日
            string DayBirth = uf.GetLunarCalendar(DateTime.Now).Trim();

            if (DayBirth.IndexOf("闰") != -1)
            {
                // Both branches take characters 5–6 and 8–9. If the text is laid out as
                // "yyyy-MM-dd", for example "2024-03-15", the result is "03-15".
                date3 = DayBirth.Substring(5, 2) + "-" + DayBirth.Substring(8, 2);
            }
            else
            {
                date3 = DayBirth.Substring(5, 2) + "-" + DayBirth.Substring(8, 2);
            }
            string strDay2 = "right(VipBirth,5) = '" + date3 + "'";

            // Without brackets, AND binds tighter than OR, so each date test pairs with its own
            // BirthNote kind: solar birthdays with '阳历' and lunar ones with '农历'.
            DsGetVip = dalvip.GetList(" vipBirth<>'' and (" + strDay1 + " and BirthNote='阳历' or " + strDay2 + " and BirthNote='农历') ");
            if (DsGetVip.Tables[0].Rows.Count > 0)
            {
                num1 = num1 + DsGetVip.Tables[0].Rows.Count;
            }
            string empstrDay1 = "right(EmpBirth,5) = '" + date1 + "'";
            string empstrDay2 = "right(EmpBirth,5) = '" + date3 + "'";
            DsGetEmp = dalemp.GetList("EmpBirth<>''  and (" + empstrDay1 + " and BirthNote='阳历' or " + empstrDay2 + " and BirthNote='农历') ");
            if (DsGetEmp.Tables[0].Rows.Count > 0)
            {
                num1 = num1 + DsGetEmp.Tables[0].Rows.Count;
            }
            lblBirthRmd.Text = "生日提醒:" + num1 + "个";

            //进行充值提醒
            decimal MoneyRemind = new decimal(10);
            // Replaces the initial 10 with the saved setting; decimal.Parse is not wrapped in try,
            // unlike the count below.
            MoneyRemind = decimal.Parse(QuadaDor.Properties.Settings.Default.CardMoney.ToString());
            int CountRemind = 3;
            try
            {
                // If CardJiCi cannot be parsed, the count keeps its default of 3.
                CountRemind = int.Parse(QuadaDor.Properties.Settings.Default.CardJiCi.ToString());
            }
            catch
            {
            }
            // Flags non-count cards with a balance from 0 to MoneyRemind inclusive, or count cards
            // with CardTimes at or below CountRemind. Package cards, points cards and returned
            // cards are left out.
            Dsrechar = dalvip.GetList("((CardMoney between 0 and " + MoneyRemind + " and CardType<>'计次卡') or" +
                                      " ( CardType = '计次卡' and CardTimes <= " + CountRemind + ")) " +
                                      "and CardType<>'套餐卡' and CardType<>'积分卡' and IsLoss<>'退卡'");
            if (Dsrechar.Tables[0].Rows.Count > 0)
            {
                lblRechRmd.Text = "充值提醒:" + Dsrechar.Tables[0].Rows.Count + "个";
            }
            else
            {
                lblRechRmd.Text = "充值提醒:" + "0个";
            }
        }
        private void panel10_Click(object sender, EventArgs e)
        {
            Panel showMenu = (Panel)sender;
            // Opens the login form in "交班" mode, owned by the main window, for the current
            // operator.
            if (showMenu.Name == "店员交班")
            {
                ShowOption = showMenu.Name.ToString();
                Frm_Login fl = new Frm_Login("交班", LoginName, LoginID);
                fl.ShowDialog(this);
            }
        }

        //充值、生日、营业啊、办卡、会员、考勤提醒 查看
        private void lblAccount_Click(object sender, EventArgs e)
        {
            // The click handlers use the DataSets of the last timer2 tick and do not query again,
            // so what they show can be up to a second old.
            if (dsAccount.Tables[0].Rows.Count > 0)
            {
                Frm_RmdDetail frmRD = new Frm_RmdDetail(dsAccount, null, "消费单据");
                frmRD.ShowDialog();
            }
        }

        private void lblStoreVip_Click(object sender, EventArgs e)
        {
            if (dsvip.Tables[0].Rows.Count > 0)
            {
                // Opens Frm_StoreVip without passing dsvip; dsvip only decides whether it opens.
                Frm_StoreVip frmSV = new Frm_StoreVip();
                frmSV.ShowDialog();
            }
        }

        private void lblBcard_Click(object sender, EventArgs e)
        {
            if (dsbcard.Tables[0].Rows.Count > 0)
            {
                Frm_RmdDetail frmRD = new Frm_RmdDetail(dsbcard, null, "今日办卡");
                frmRD.ShowDialog();
            }
        }

        private void lblVipRecharge_Click(object sender, EventArgs e)
        {
            if (dsrechar.Tables[0].Rows.Count > 0)
            {
                Frm_RmdDetail frmRD = new Frm_RmdDetail(dsrechar, null, "今日充值");
                frmRD.ShowDialog();
            }
        }

        private void lblClockemp_Click(object sender, EventArgs e)
        {
            if (dsCLock.Tables[0].Rows.Count > 0)
            {
                Frm_RmdDetail frmRD = new Frm_RmdDetail(dsCLock, null, "今日考勤");
                frmRD.ShowDialog();
            }
        }
        private void lblBirthRmd_Click(object sender, EventArgs e)
        {
            // Opens when either the member or the employee birthday set has rows, and passes both
            // sets.
            if (DsGetVip.Tables[0].Rows.Count > 0 || DsGetEmp.Tables[0].Rows.Count > 0)
            {
                Frm_RmdDetail frmRD = new Frm_RmdDetail(DsGetVip, DsGetEmp, "生日提醒");
                frmRD.ShowDialog();
            }
        }

        private void lblRechRmd_Click(object sender, EventArgs e)
        {
            // Unlike the other labels, this one opens even when the set is empty, and the main
            // window is the owner.
            Frm_RmdDetail frmRD = new Frm_RmdDetail(Dsrechar, null, "充值提醒");
            frmRD.ShowDialog(this);
        }

        private void 软件设置ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            ToolStripMenuItem showmenu = (ToolStripMenuItem)sender;
            // Shared by every top-level menu item: leaving the item reopens its drop-down, so the
            // list stays open while the pointer moves into it.
            showmenu.ShowDropDown();
        }

        //编辑操作向导
        private void panel5_Click(object sender, EventArgs e)
        {
            // Looks up an open form whose Name is "Frm_Operate" and focuses it instead of opening
            // a second one.
            Form frm = Application.OpenForms["Frm_Operate"];
            if (frm == null || frm.IsDisposed)
            {
                Frm_Operate frmop = new Frm_Operate(this);
                frmop.ShowDialog();
            }
            else
            {
                frm.Focus();
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)//软件帮助
        {
            // The document opens through Process.Start, using whatever program the shell links to
            // .doc files.
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\操作说明.doc"))
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + "操作说明.doc");
        }

        private void lblUseDay_Click(object sender, EventArgs e)
        {

        }

        private void Frm_MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // F12 is caught here and does nothing.
            if (e.KeyCode == Keys.F12)
            {
            }
            else if (e.KeyCode == Keys.F1)//顾客结账
            {
                // F1–F7 open the form named in the matching menu item's Tag, so changing one of
                // those Tags changes the shortcut too. These calls go straight to OpenForm without
                // the EmpLimits lookup that the panels make.
                OpenForm(顾客结账ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F2)//办卡
            {
                OpenForm(会员办卡ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F3)//充值
            {
                OpenForm(会员充值ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F4)//考勤
            {
                OpenForm(考勤登记ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F5)//提成
            {
                OpenForm(员工提成ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F6)//营业报表
            {
                OpenForm(营业报表ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F7)//会员查询
            {
                OpenForm(会员查询ToolStripMenuItem.Tag.ToString().Trim());
            }
        }

        private void 店员交班_MouseMove(object sender, MouseEventArgs e)
        {
            // Shared by all shortcut panels; the cursor of the whole form changes, not just the
            // panel's.
            this.Cursor = Cursors.Hand;
        }

        private void 店员交班_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }


        private void InitEmpDeduct()
        {
            //每天一次
            EmpInfo dal = new EmpInfo();
            RALDEFEN.EmpDeduct dalMark = new RALDEFEN.EmpDeduct();
            List<string> list = new List<string>();
            // The range covers today from midnight to 23:59:59, so any EmpDeduct row created today
            // skips seeding.
            DataSet ds = dalMark.GetList("CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59# ");
            if (ds.Tables[0].Rows.Count == 0)
            {
                DataSet emp = dal.GetList("");
                if (emp.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow r in emp.Tables[0].Rows)
                    {
                        // One zero-valued EmpDeduct row per employee. '办卡提成' and '消费提成' are
                        // written into the CardDeduct and salededuct columns.
                        list.Add("Insert into EmpDeduct(EmpCode,DeductCode,TotalDeduct,CardDeduct,bcdeductmoney,salededuct,xfDeductMoney,Elsededuct,deductNote,Createid,createname,createTime) Values('"
                            + SqlText(r["EmpCode"].ToString().Trim()) + "','',0,'办卡提成',0,'消费提成',0,'0','',"
                            + "'" + SqlText(Frm_MainForm.LoginID) + "','" + SqlText(Frm_MainForm.LoginName) + "','" + DateTime.Now + "')");
                    }
                }
                // All inserts go in one transaction call; with no employees the list passed is
                // empty.
                DbHelperSQL.ExecuteOleDbTran(list);
            }
        }

        private void 短信发送_Paint(object sender, PaintEventArgs e)
        {

        }

        private void 短信设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_DianXinParameterSet frm = new Frm_DianXinParameterSet();
            frm.ShowDialog();
        }

        private void 顾客结账_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Frm_Shortcut frm = new Frm_Shortcut();
            frm.ShowDialog();
        }

        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            Frm_ShortcutTuiKuai frm = new Frm_ShortcutTuiKuai();
            frm.ShowDialog();
        }

        private void 积分兑换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_JiFenDuiHua frm = new Frm_JiFenDuiHua();
            frm.ShowDialog();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label16_Click(object sender, EventArgs e)
        {
            FrmYunBeiFen frm = new FrmYunBeiFen();
            // Timers are paused while the cloud-backup dialog is open and resumed after it closes,
            // so no tick queries the database during it.
            timer1.Enabled = false;
            timer2.Enabled = false;
            frm.ShowDialog();
            timer1.Enabled = true;
            timer2.Enabled = true;
        }

        private void 点评管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_DianPing f = new Frm_DianPing();
            f.ShowDialog();
        }

        private DqLaiDianDelete cf;
        public DqLaiDianDelete dqLaiPhone1_dqLaiDianDelete { get => cf; set => cf = value; }

        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void 预约管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmGuKeYuYue frm = new FrmGuKeYuYue();
            frm.ShowDialog();
        }

        private void tsslloginid_Click(object sender, EventArgs e)
        {

        }
    }
}
