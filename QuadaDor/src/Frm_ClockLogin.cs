/*
 * Runs an employee clock-in form. Typing or pressing Enter in the code box looks the employee up
 * by code or name through dalemp, fills name and mobile, and moves focus to the password box or
 * straight to the button. Clicking the button re-checks the credentials in validateClock, reads
 * the first clock-in settings row from dalinset and turns its time-of-day columns into today's
 * times. With no record for today it adds an 出勤 record and then rewrites its state by time window;
 * with one it may add a second record depending on the window. A one-second timer refreshes the
 * date, time and status labels, and GetPwd plus the reused mdllogin model carry state between
 * handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using SpeechLib ;
namespace QuadaDor
{
    public partial class Frm_ClockLogin : Form
    {
        public Frm_ClockLogin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These objects are created with the form and reused for every click; mdllogin keeps
        /// whatever fields the previous punch set until they are overwritten.
        /// </summary>
        RALDEFEN.ClockLogin dallogin = new RALDEFEN.ClockLogin();
        MRMFMDL.ClockLogin mdllogin = new MRMFMDL.ClockLogin();
        MRMFMDL.ClockInSet mdlinset = new MRMFMDL.ClockInSet();
        RALDEFEN.ClockInSet dalinset = new RALDEFEN.ClockInSet();
        MITARA.ComLib uf = new MITARA.ComLib();
          RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
          /// <summary>
          /// Trimmed stored password of the last employee found with a non-empty password;
          /// txtEmpPwd_KeyDown only checks whether it is empty to decide if a blank password box
          /// blocks moving on.
          /// </summary>
          string GetPwd = "";

        private void Frm_ClockLogin_Load(object sender, EventArgs e)
        {
            lblCurDate.Text = System.DateTime.Now.ToShortDateString();
            lblCurTime.Text = System.DateTime.Now.ToString("HH:mm:ss");
            txtEmpCode.Focus();
            txtEmpCode.SelectAll();
            // Starts the timer, whose 1000 ms interval is set in the designer; btnLogin_Click
            // takes the punch time from lblCurTime, so a punch has the precision of that label.
            timer1.Enabled = true;
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void ClearClockInfo()
        {
            txtEmpName.Text = "";
            txtEmpPwd.Text = "";
            txtClockNote.Text = "";
            // If the code box was not already empty, clearing it raises txtEmpCode_TextChanged,
            // which runs one more lookup with an empty code.
            txtEmpCode.Text = "";
            textBox1.Text = ""; 
        }

        private void cmbEmpCode_KeyDown(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode == Keys.Return)
            {
                // Single quotes are doubled so the typed text can sit inside the quoted literals
                // of the filter; the same value is matched against EmpCode or EmpName, so an
                // employee can be found by either.
                string empCode = txtEmpCode.Text.Replace("'", "''");
                if (txtEmpCode.Text.Trim() == "" || txtEmpCode.Text.Trim()==null)
                {
                    uf.ShowExclamation("员工编号不能为空！");
                    txtEmpCode.Focus();
                }
                else if (dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows.Count == 0)
                {
                    // Reached when neither an EmpCode nor an EmpName equals the typed text; every
                    // field is then cleared.
                    uf.ShowExclamation("该员工信息不存在！");
                    txtEmpCode.Focus();
                    ClearClockInfo();
                }
                else
                {
                  
                    // Only the first row GetList returns is used, so if a code and a name both
                    // match, that row supplies the name, mobile and password.
                    txtEmpName.Text = dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpName"].ToString();
                    textBox1.Text=dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpMobile"].ToString();

                    // An empty stored password lets the employee go straight to the button;
                    // otherwise the password is kept in GetPwd and focus moves to the password
                    // box.
                    if (dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpPwd"].ToString() == "")
                    {
                        btnLogin.Focus();
                    }
                    else
                    {
                        GetPwd = dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpPwd"].ToString().Trim();
                        txtEmpPwd.Focus();
                    }

                }
               
                 
            }
        }

        /// <summary>
        /// Enter here only checks that a code is present and that a password was typed when GetPwd
        /// is set; the password itself is compared later in validateClock.
        /// </summary>
        private void txtEmpPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtEmpCode.Text.Trim() == "" || txtEmpCode.Text.Trim() == null)
                {
                    uf.ShowExclamation("员工编号不能为空！");
                    txtEmpCode.Focus();
                }
                else
                {
                    // Example: with GetPwd "abc" an empty box stops here; with GetPwd empty an
                    // empty box passes on to the button.
                    if (GetPwd != "")
                    {
                        if (txtEmpPwd.Text.Trim() == "" )
                        {
                            uf.ShowExclamation("请输入密码！"); txtEmpPwd.Focus();
                            return;
                        }
                    }
                   
                    
                    btnLogin.Focus();
                }
            }
        
        }

        /// <summary>
        /// Ends the keyboard flow on the button, so the sequence code, password, note, Enter
        /// reaches btnLogin.
        /// </summary>
        private void txtClockNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnLogin.Focus();
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the lookup happens for each partial entry: typing 12 on the
        /// way to 123 fills the form from employee 12 if one exists, then refills it when 3 is
        /// added.
        /// </summary>
        private void txtEmpCode_TextChanged(object sender, EventArgs e)
        {
            // Note, password and name from the previous match are dropped before the new lookup.
            txtClockNote.Text = "";
            txtEmpPwd.Text = "";
            txtEmpName.Text = "";
            string empCode = txtEmpCode.Text.Replace("'", "''");
            
            if (dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows.Count == 0)
            {

                txtEmpCode.Focus();
                txtEmpName.Text = "";
                txtClockNote.Text = "";
            }
            else
            {

                txtEmpName.Text = dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpName"].ToString();
                textBox1.Text = dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpMobile"].ToString();

                // This is the same password branch as the Enter handler, so focus can jump to the
                // password box or the button while the user is still typing.
                if (dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpPwd"].ToString() == "")
                {
                    btnLogin.Focus();
                }
                else
                {
                    GetPwd = dalemp.GetList(" (EmpCode='" + empCode + "' or EmpName='" + empCode + "')").Tables[0].Rows[0]["EmpPwd"].ToString().Trim();
                    txtEmpPwd.Focus();
                }

            }
        }

        /// <summary>
        /// Records a punch: validateClock must pass first, then the settings row decides whether
        /// the time is valid and which state is written.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (validateClock() == true)//先验证用户名和密码是否正确
            {

                // HH:mm:ss text as the timer last set it, so it can trail the real clock by up to
                // a second.
                string CheckCTime = lblCurTime.Text.Trim();
                
              
               // Without a settings row there is no time window to judge by, so the click does
               // nothing and shows no message.
               DataSet dscs = dalinset.GetList("");
               if (dscs == null || dscs.Tables.Count == 0 || dscs.Tables[0].Rows.Count == 0)
               {
                   return;
               }
                
                
                // Each setting column is a time of day joined to today's short date and parsed by
                // Convert.ToDateTime under the current culture; for example, Worktime 09:00
                // becomes today at 09:00. A column that does not parse throws here.
                DateTime dsWorkTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString()+" "+dscs.Tables[0].Rows[0]["Worktime"].ToString());

                DateTime dsvalidEnd = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["validEnd"].ToString());

                DateTime dsKgStartTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["KgStartTime"].ToString());

                DateTime dsKgEndTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["KgEndTime"].ToString());

                DateTime dsZtStartTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["ZtStartTime"].ToString());

                DateTime dsZtEndTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["ZtEndTime"].ToString());

                DateTime dsLateStartTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["LateStartTime"].ToString());

                DateTime dsLateEndTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["LateEndTime"].ToString());


                DateTime dsOffTime = Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["OffTime"].ToString());




              
                if (dscs != null && dscs.Tables[0]!=null && dscs.Tables[0].Rows.Count > 0)
                {
                    // validStart is converted inline the same way; before validStart or after
                    // validEnd the punch is refused and the status shows 无效时间. Both bounds are
                    // inclusive, so a punch at exactly validEnd is accepted.
                    if (System.DateTime.Now < Convert.ToDateTime(System.DateTime.Now.ToLocalTime().ToShortDateString() + " " + dscs.Tables[0].Rows[0]["validStart"].ToString()) || System.DateTime.Now > dsvalidEnd)
                    {
                        lblCStatus.Text = "无效时间";
                        uf.ShowExclamation("当前时间不在有效的打卡时间内 不能打卡！"); return;
                    }
                   
                }

                
                // Looks for a record with this code on today's date, written between # signs as a
                // date literal; any row means this is a later punch for the day.
                if (dallogin.GetList("EmpCode='" + txtEmpCode.Text.Trim().Replace("'", "''") + "' and CheckDate=#" + lblCurDate.Text.Trim() + "#").Tables[0].Rows.Count > 0)
                {
                    //表明该员工今天已打卡记录，此处应该是写为第二次打卡记录


                    mdllogin.CheckDate = Convert.ToDateTime(lblCurDate.Text.Trim());
                    // Date, time, code and note are set once; each branch below only sets
                    // CheckState before adding.
                    mdllogin.CheckTime = CheckCTime;
                    mdllogin.EmpCode = txtEmpCode.Text;
                    mdllogin.CheckNote = txtClockNote.Text.Trim();

                    // Branch order sets precedence when windows overlap: off time first, then
                    // early leave, then absence. With OffTime 18:00 and an early-leave window of
                    // 17:00 to 18:00, a punch at 17:30 gets the early-leave prompt, and one at
                    // 18:00 adds an 出勤 record.
                    if (System.DateTime.Now >= dsOffTime)
                    {
                        
                        // The label reads 下班时间 while the stored state is 出勤.
                        lblCStatus.Text = "下班时间";
                        mdllogin.CheckState = "出勤";
                        dallogin.Add(mdllogin);

                        ClearClockInfo(); return;

                    }
                    if (System.DateTime.Now >dsZtStartTime && System.DateTime.Now < dsZtEndTime)
                    {

                        lblCStatus.Text = "早退";

                        
                        // Window bounds are exclusive; Cancel still clears the form and returns
                        // without writing anything.
                        if (System.Windows.Forms.MessageBox.Show("已签过到  现在是早退时间，您确定要打卡吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                           
                            mdllogin.CheckState = "早退";
                            dallogin.Add(mdllogin);
                            
                        }
                        else
                        {
                        }

                       
                        ClearClockInfo(); return;
                    }
                    if (System.DateTime.Now >dsKgStartTime && System.DateTime.Now <dsKgEndTime)
                    { 
                    
                        lblCStatus.Text = "旷工";
                        // Same prompt pattern as early leave, writing 旷工 only when the user
                        // presses OK.
                        if (System.Windows.Forms.MessageBox.Show("已签过到  现在是旷工时间，您确定要打卡吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {

                            mdllogin.CheckState = "旷工";
                            dallogin.Add(mdllogin);
                        }
                       
                        ClearClockInfo(); return;
                    }

                    // Outside all three windows, a later punch writes nothing and only reports
                    // that the employee has already signed in.
                    uf.ShowExclamation("员工 " + txtEmpName.Text + " 已签过到！");
                    ClearClockInfo();
                    txtEmpCode.Focus();
                    lblCStatus.Text = "正常";
                    return;
                }
                else
                {
                    // First punch of the day: the settings are read again, and nothing happens if
                    // there are no rows.
                    DataSet dsinset = dalinset.GetList("");
                    if (dsinset.Tables[0].Rows.Count > 0)
                    {
                        mdllogin.EmpCode = txtEmpCode.Text.Trim();
                        mdllogin.CheckNote = txtClockNote.Text.Trim();
                        mdllogin.CheckDate = Convert.ToDateTime(lblCurDate.Text.Trim());
                        mdllogin.CheckTime = CheckCTime;
                        // Add always stores 出勤 first; the state may be changed below and is then
                        // written with Update.
                        mdllogin.CheckState = "出勤";
                        lblCStatus.Text = "出勤";
                       
                        // Add must return a positive value for the state checks to run; otherwise
                        // 签到失败 is shown and nothing is updated.
                        if (dallogin.Add(mdllogin) > 0)
                        {
                            // These four checks are separate ifs, not else-ifs, so each matching
                            // window overwrites CheckState and the label and may show its own
                            // message; the last match wins. With WorkTime 09:00 and a late window
                            // of 09:00 to 10:00, a punch at 09:00:00 fails the strict late check
                            // and keeps 出勤, while one at 09:30 becomes 迟到.
                            if (System.DateTime.Now > dsKgStartTime && System.DateTime.Now < dsKgEndTime)
                            {
                                lblCStatus.Text = "旷工";
                                mdllogin.CheckState = "旷工";
                                uf.ShowExclamation(string.Format("员工 {0} 签到成功，签到时间为 {1} ！", txtEmpName.Text.Trim(), CheckCTime));
                                
                                txtEmpCode.Focus();
                            }

                            if (System.DateTime.Now >dsZtStartTime && System.DateTime.Now <dsZtEndTime)
                            {

                                lblCStatus.Text = "早退";
                                mdllogin.CheckState = "早退";
                                uf.ShowExclamation(string.Format("员工 {0} 签到成功，签到时间为 {1} ！", txtEmpName.Text.Trim(), CheckCTime));
                                txtEmpCode.Focus();
                            }
                            if (System.DateTime.Now >dsLateStartTime && System.DateTime.Now<dsLateEndTime )
                            {
                                
                                lblCStatus.Text = "迟到";
                                mdllogin.CheckState = "迟到";
                                uf.ShowExclamation("您已经迟到了！");

                                txtEmpCode.Focus();
                                
                            }

                            // Inclusive bound: a punch at exactly WorkTime counts as 出勤. A punch
                            // later than WorkTime and outside every window keeps 出勤 and shows no
                            // message.
                            if (System.DateTime.Now <= dsWorkTime)
                            {
                                lblCStatus.Text = "出勤";
                                mdllogin.CheckState = "出勤";

                                uf.ShowExclamation(string.Format("员工 {0} 签到成功，签到时间为 {1} ！", txtEmpName.Text.Trim(), CheckCTime));
                                txtEmpCode.Focus();
                            }
                           


                            
                                // The model gets its ID from dallogin.GetMaxCId(), so Update
                                // receives it with the final CheckState chosen above.
                                mdllogin.ID = dallogin.GetMaxCId();
                                dallogin.Update(mdllogin);
                                ClearClockInfo();
                        }
                        else
                        {
                            uf.ShowExclamation("签到失败！");
                            txtEmpCode.Focus();
                        }
                    }
                  
                }
            }
        }

        /// <summary>
        /// Accepts a punch only when a matching employee row exists and its empPwd equals the
        /// untrimmed password box text exactly.
        /// </summary>
        private bool validateClock()
        {
            if (txtEmpCode.Text.Trim() == "" || txtEmpCode.Text.Trim() == null )
            {
                uf.ShowExclamation("员工编号不能为空!");
                txtEmpCode.Focus();
                return false;
            }
            string empCode = txtEmpCode.Text.Trim().Replace("'", "''");
            DataSet ds = new DataSet();
            // When a password is typed, the filter includes it; when the box is empty, only code
            // or name are matched and the string comparison below decides.
            if(txtEmpPwd.Text.Trim()!="")
            {
                 ds = dalemp.GetList("(empCode='" + empCode + "' or empName='" + empCode + "') and empPwd='" + txtEmpPwd.Text.Trim().Replace("'", "''") + "'");
            }
            else
            {
                 ds = dalemp.GetList("(empCode='" + empCode + "' or empName='" + empCode + "')");
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                uf.ShowExclamation("员工不存在或密码输入错误！");
                txtEmpCode.Focus();
                return false;
            }
            else
            {
                //用户名存在，判断密码是否正确
                if (ds.Tables[0].Rows[0]["empPwd"].ToString() == txtEmpPwd.Text)
                {
                    return true;
                }
                else
                {
                    uf.ShowExclamation("密码有误！");
                    return false;
                }
            }
        }

      

        /// <summary>
        /// Runs every second: it refreshes the date and time, then asks dalinset which window the
        /// current time falls in, always within validStart to validEnd.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblCurDate.Text = System.DateTime.Now.ToShortDateString();
            lblCurTime.Text = System.DateTime.Now.ToString("HH:mm:ss");
            // The HH:mm:ss text is quoted into the filter and checked against the setting columns
            // with BETWEEN, so the result depends on how the data source compares these values.
            string CurrentTime = "'" + lblCurTime.Text + "' between validStart and validEnd";

            // The four lookups run in order and each match overwrites the label, so 出勤 beats 迟到,
            // which beats 旷工, which beats 早退; if none match, the label keeps its last value.
            DataSet ds = dalinset.GetList(CurrentTime+" and '"+lblCurTime.Text +"' between ztstartTime and ztendTime");

            if (ds.Tables[0].Rows.Count>0)
            {
                lblCStatus.Text = "早退";
            }

            DataSet ds2 = dalinset.GetList(CurrentTime +" and  '" + lblCurTime.Text + "' between kgstartTime and kgendTime ");
            
            if (ds2.Tables[0].Rows.Count>0)
            {
                lblCStatus.Text = "旷工";
            }




             DataSet ds3 = dalinset.GetList(CurrentTime +" and '" + lblCurTime.Text + "' between LateStartTime and lateEndTime");

             if (ds3.Tables[0].Rows.Count > 0)
             {
                 lblCStatus.Text = "迟到";
             }

             // A time at or before workTime, within the valid period, shows 出勤.
             DataSet ds4 = dalinset.GetList(CurrentTime + " and '" + lblCurTime.Text + "'<=workTime");

             if (ds4.Tables[0].Rows.Count>0)
             {
                 lblCStatus.Text = "出勤";
             }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

       
        
        
    }
}
