/*
 * Loads and saves the one attendance-settings row. On load, the first row's ID and its ten time
 * texts fill the pickers. On save, the pickers are checked, written back as HH:mm:ss texts, and
 * added or updated depending on whether an ID is known. Times are compared as strings, which works
 * because the fixed 24-hour, zero-padded format sorts like the clock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 考勤设置: the one ClockInSet row that attendance (Frm_ClockLogin) reads: work and off time,
    /// the valid clock-in window and the late, early-leave and absence windows, as HH:mm:ss texts.
    /// </summary>
    public class Frm_ClockInSet : Form
    {
        /// <summary>
        /// The model lives as long as the form, so its ID, set on load or after the first save,
        /// carries to later saves.
        /// </summary>
        private RALDEFEN.ClockInSet dalinset = new RALDEFEN.ClockInSet();
        private MRMFMDL.ClockInSet mdlinset = new MRMFMDL.ClockInSet();
        private ComLib uf = new ComLib();

        private Label label1;
        private DateTimePicker dtpWorkTime;
        private Label label2;
        private DateTimePicker dtpOffTime;
        private Label label3;
        private DateTimePicker dtpValidStart;
        private DateTimePicker dtpValidEnd;
        private Label label4;
        private DateTimePicker dtpLateStart;
        private DateTimePicker dtpLateEnd;
        private Label label5;
        private DateTimePicker dtpZtStart;
        private DateTimePicker dtpZtEnd;
        private Label label6;
        private DateTimePicker dtpKgStart;
        private DateTimePicker dtpKgEnd;
        private Button btnSave;
        private Button btnClose;

        public Frm_ClockInSet()
        {
            InitializeComponent();
        }

        private void Frm_ClockInSet_Load(object sender, EventArgs e)
        {
            DataSet ds = dalinset.GetList("");
            // With no row yet, the pickers keep their defaults and ID stays 0, so the first save
            // adds a row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                mdlinset.ID = Convert.ToInt32(dr["ID"]);
                SetTime(dtpWorkTime, dr["WorkTime"]);
                SetTime(dtpOffTime, dr["OffTime"]);
                SetTime(dtpValidStart, dr["ValidStart"]);
                SetTime(dtpValidEnd, dr["ValidEnd"]);
                SetTime(dtpLateStart, dr["LateStartTime"]);
                SetTime(dtpLateEnd, dr["LateEndTime"]);
                SetTime(dtpZtStart, dr["ZtStartTime"]);
                SetTime(dtpZtEnd, dr["ZtEndTime"]);
                SetTime(dtpKgStart, dr["KgStartTime"]);
                SetTime(dtpKgEnd, dr["KgEndTime"]);
            }
        }

        /// <summary>
        /// Stored values are time-only texts, so today's date is put in front to give TryParse a
        /// full date-time: "08:30:00" becomes today at 08:30. Text that fails to parse leaves the
        /// picker as it was.
        /// </summary>
        private static void SetTime(DateTimePicker dtp, object value)
        {
            DateTime time;
            if (DateTime.TryParse(DateTime.Today.ToShortDateString() + " " + value, out time))
            {
                dtp.Value = time;
            }
        }

        private static string Time(DateTimePicker dtp)
        {
            // HH is 24-hour and every part has two digits, so ordinal comparison matches time
            // order: "09:00:00" sorts before "18:00:00".
            return dtp.Value.ToString("HH:mm:ss");
        }

        private bool VaildateInfo()
        {
            // Work time must be strictly earlier than off time, so equal times are refused.
            if (string.CompareOrdinal(Time(dtpWorkTime), Time(dtpOffTime)) >= 0)
            {
                uf.ShowExclamation("上班时间必须早于下班时间！");
                return false;
            }
            DateTimePicker[,] ranges = { { dtpValidStart, dtpValidEnd }, { dtpLateStart, dtpLateEnd }, { dtpZtStart, dtpZtEnd }, { dtpKgStart, dtpKgEnd } };
            string[] names = { "有效打卡", "迟到", "早退", "旷工" };
            for (int i = 0; i < names.Length; i++)
            {
                // Each window is checked on its own, and only start after end is refused, so
                // 09:00:00 to 09:00:00 passes.
                if (string.CompareOrdinal(Time(ranges[i, 0]), Time(ranges[i, 1])) > 0)
                {
                    uf.ShowExclamation(names[i] + "时间的开始不能晚于结束！");
                    return false;
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!VaildateInfo())
                return;
            mdlinset.WorkTime = Time(dtpWorkTime);
            mdlinset.OffTime = Time(dtpOffTime);
            mdlinset.ValidStart = Time(dtpValidStart);
            mdlinset.ValidEnd = Time(dtpValidEnd);
            mdlinset.LateStartTime = Time(dtpLateStart);
            mdlinset.LateEndTime = Time(dtpLateEnd);
            mdlinset.ZtStartTime = Time(dtpZtStart);
            mdlinset.ZtEndTime = Time(dtpZtEnd);
            mdlinset.KgStartTime = Time(dtpKgStart);
            mdlinset.KgEndTime = Time(dtpKgEnd);
            // Attendance reads the first row only, so there is one row: added the first time, then
            // changed.
            bool ok = mdlinset.ID == 0 ? dalinset.Add(mdlinset) > 0 : dalinset.Update(mdlinset);
            if (ok)
            {
                if (mdlinset.ID == 0)
                {
                    // After the first Add, the new ID is read back from the table's first row, its
                    // only one, so later saves update that row instead of adding another.
                    mdlinset.ID = Convert.ToInt32(dalinset.GetList("").Tables[0].Rows[0]["ID"]);
                }
                uf.ShowExclamation("考勤设置保存成功！");
            }
            else
            {
                uf.ShowWarning("发生未知错误 信息保存失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every control gets the same height. Pickers also get a time-only custom format with an
        /// up-down spinner in place of a calendar.
        /// </summary>
        private static void Place(Control c, string name, string text, int x, int y, int width)
        {
            c.Name = name;
            c.Text = text;
            c.Location = new Point(x, y);
            c.Size = new Size(width, 23);
            DateTimePicker dtp = c as DateTimePicker;
            if (dtp != null)
            {
                dtp.CustomFormat = "HH:mm:ss";
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.ShowUpDown = true;
            }
        }

        /// <summary>
        /// Creates each control, places it with Place, then hooks both buttons and Load; without
        /// the Load hookup the saved settings would never reach the pickers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtpWorkTime = new DateTimePicker();
            this.label2 = new Label();
            this.dtpOffTime = new DateTimePicker();
            this.label3 = new Label();
            this.dtpValidStart = new DateTimePicker();
            this.dtpValidEnd = new DateTimePicker();
            this.label4 = new Label();
            this.dtpLateStart = new DateTimePicker();
            this.dtpLateEnd = new DateTimePicker();
            this.label5 = new Label();
            this.dtpZtStart = new DateTimePicker();
            this.dtpZtEnd = new DateTimePicker();
            this.label6 = new Label();
            this.dtpKgStart = new DateTimePicker();
            this.dtpKgEnd = new DateTimePicker();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            Place(this.label1, "label1", "上班时间：", 20, 24, 110);
            Place(this.dtpWorkTime, "dtpWorkTime", "", 130, 20, 100);
            Place(this.label2, "label2", "下班时间：", 20, 58, 110);
            Place(this.dtpOffTime, "dtpOffTime", "", 130, 54, 100);
            Place(this.label3, "label3", "有效打卡时间：", 20, 92, 110);
            Place(this.dtpValidStart, "dtpValidStart", "", 130, 88, 100);
            Place(this.dtpValidEnd, "dtpValidEnd", "", 250, 88, 100);
            Place(this.label4, "label4", "迟到时间：", 20, 126, 110);
            Place(this.dtpLateStart, "dtpLateStart", "", 130, 122, 100);
            Place(this.dtpLateEnd, "dtpLateEnd", "", 250, 122, 100);
            Place(this.label5, "label5", "早退时间：", 20, 160, 110);
            Place(this.dtpZtStart, "dtpZtStart", "", 130, 156, 100);
            Place(this.dtpZtEnd, "dtpZtEnd", "", 250, 156, 100);
            Place(this.label6, "label6", "旷工时间：", 20, 194, 110);
            Place(this.dtpKgStart, "dtpKgStart", "", 130, 190, 100);
            Place(this.dtpKgEnd, "dtpKgEnd", "", 250, 190, 100);
            Place(this.btnSave, "btnSave", "保存", 130, 236, 70);
            Place(this.btnClose, "btnClose", "退出", 250, 236, 70);
            this.btnSave.Click += this.btnSave_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 280);
            this.Controls.AddRange(new Control[] { this.label1, this.dtpWorkTime, this.label2, this.dtpOffTime, this.label3, this.dtpValidStart, this.dtpValidEnd,
                this.label4, this.dtpLateStart, this.dtpLateEnd, this.label5, this.dtpZtStart, this.dtpZtEnd, this.label6, this.dtpKgStart, this.dtpKgEnd, this.btnSave, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ClockInSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "考勤设置";
            this.Load += this.Frm_ClockInSet_Load;
            this.ResumeLayout(false);
        }
    }
}
