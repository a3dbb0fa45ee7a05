/*
 * Edits one reminder record. The constructor fills the weekday list and sets the way to 每天. On
 * Load, and only when option is 修改, the stored reminder is read by id and its RemindWay string is
 * split back into the way combo, the weekday checks and the date picker. Save rebuilds that string
 * from the same controls, then adds or updates and closes with OK. The string is the combo text,
 * followed for 每周 by the checked day names run together, or for 固定日期 by the date as yyyy-MM-dd.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 添加/修改提醒: one reminder (RemindInfo). RemindWay is 每天, 每周 followed by the chosen days
    /// (星期一…, as the main form's reminder timer matches them) or 固定日期 followed by yyyy-MM-dd;
    /// RemindTime is HH:mm:ss. Opened with "修改" it shows the reminder: the main form pops it up when
    /// one falls due.
    /// </summary>
    public class Frm_RemindAdd : Form
    {
        private RALDEFEN.RemindInfo dalremind = new RALDEFEN.RemindInfo();
        private ComLib uf = new ComLib();
        private string id;
        private string option;

        private TextBox txtName;
        private TextBox txtNote;
        private ComboBox cmbWay;
        private CheckedListBox clbWeek;
        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private TextBox txtMusic;
        private Button btnSave;

        public Frm_RemindAdd(string id, string option)
        {
            InitializeComponent();
            this.id = id;
            this.option = option;
            Text = option + "提醒";
            // AbbreviatedDayNames is indexed by DayOfWeek, so the list starts with Sunday. Load
            // matches saved text against these items, so a saved 每周 reminder reads back only under
            // the same culture's day names.
            foreach (string day in CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames)
            {
                clbWeek.Items.Add("星期" + day);
            }
            // Set after InitializeComponent has filled the combo, so a new reminder starts as 每天.
            cmbWay.SelectedIndex = 0;
        }

        private void Frm_RemindAdd_Load(object sender, EventArgs e)
        {
            if (option != "修改")
            {
                return;
            }
            // id is parsed only on the 修改 path; a non-numeric id throws here.
            MRMFMDL.RemindInfo model = dalremind.GetModel(int.Parse(id));
            if (model == null)
            {
                return;
            }
            txtName.Text = model.RemindName;
            txtNote.Text = model.RemindNote;
            txtMusic.Text = model.BackMusic;
            // A null RemindWay matches neither prefix, so the form keeps 每天.
            string way = model.RemindWay ?? "";
            if (way.StartsWith("每周"))
            {
                cmbWay.SelectedIndex = 1;
                for (int i = 0; i < clbWeek.Items.Count; i++)
                {
                    // Each day is checked if its text occurs anywhere in the saved string. For
                    // example, 每周 followed by 星期一 and 星期三 checks those two items and unchecks the
                    // rest.
                    clbWeek.SetItemChecked(i, way.Contains(clbWeek.Items[i].ToString()));
                }
            }
            else if (way.StartsWith("固定日期"))
            {
                cmbWay.SelectedIndex = 2;
                DateTime date;
                // Substring(4) drops the four characters of 固定日期. If the rest does not parse, the
                // picker keeps its default value.
                if (DateTime.TryParse(way.Substring(4), out date)) dtpDate.Value = date;
            }
            DateTime time;
            // Only the time of day is used, placed on today, because the picker shows HH:mm:ss
            // alone.
            if (DateTime.TryParse(model.RemindTime, out time)) dtpTime.Value = DateTime.Today + time.TimeOfDay;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入提醒名称！");
                return;
            }
            // The combo text becomes the prefix that Load's StartsWith tests look for.
            string way = cmbWay.Text;
            if (cmbWay.SelectedIndex == 1)
            {
                if (clbWeek.CheckedItems.Count == 0)
                {
                    uf.ShowExclamation("请选择每周提醒的日子！");
                    return;
                }
                // Checked days are appended in list order with no separator; Load relies on
                // Contains, so it needs none.
                foreach (object day in clbWeek.CheckedItems) way += day;
            }
            else if (cmbWay.SelectedIndex == 2)
            {
                way += dtpDate.Value.ToString("yyyy-MM-dd");
            }
            MRMFMDL.RemindInfo model = new MRMFMDL.RemindInfo();
            model.RemindName = txtName.Text.Trim();
            model.RemindNote = txtNote.Text;
            model.RemindWay = way;
            model.RemindTime = dtpTime.Value.ToString("HH:mm:ss");
            model.BackMusic = txtMusic.Text.Trim();
            model.CreateID = Frm_MainForm.LoginID;
            model.CreateName = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            // Update reuses the id that Load read; Add lets the data layer assign one.
            if (option == "修改")
            {
                model.ID = int.Parse(id);
                dalremind.Update(model);
            }
            else
            {
                dalremind.Add(model);
            }
            // OK tells whoever showed the dialog that a save was made.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.txtNote = new TextBox();
            this.cmbWay = new ComboBox();
            this.clbWeek = new CheckedListBox();
            this.dtpDate = new DateTimePicker();
            this.dtpTime = new DateTimePicker();
            this.txtMusic = new TextBox();
            this.btnSave = FormParts.NewButton("btnSave", "保存", 100, 275, 75, 23, this.btnSave_Click);
            Button btnClose = FormParts.NewButton("btnClose", "关闭", 200, 275, 75, 23, delegate { Close(); });
            this.SuspendLayout();
            FormParts.Field(this, new Label(), "提醒名称：", this.txtName, 20, 17, 260);
            this.txtName.Name = "txtName";
            FormParts.Field(this, new Label(), "提醒内容：", this.txtNote, 20, 47, 260);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Height = 60;
            FormParts.Field(this, new Label(), "提醒方式：", this.cmbWay, 20, 117, 100);
            this.cmbWay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWay.Items.AddRange(new object[] { "每天", "每周", "固定日期" });
            this.cmbWay.Name = "cmbWay";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Location = new Point(210, 117);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Width = 150;
            this.clbWeek.CheckOnClick = true;
            this.clbWeek.Location = new Point(100, 145);
            this.clbWeek.MultiColumn = true;
            this.clbWeek.Name = "clbWeek";
            this.clbWeek.Size = new Size(260, 50);
            this.Controls.AddRange(new Control[] { this.dtpDate, this.clbWeek });
            FormParts.Field(this, new Label(), "提醒时间：", this.dtpTime, 20, 205, 100);
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "HH:mm:ss";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Name = "dtpTime";
            FormParts.Field(this, new Label(), "提醒音乐：", this.txtMusic, 20, 237, 260);
            this.txtMusic.Name = "txtMusic";
            this.CancelButton = btnClose;
            FormParts.Dialog(this, "", 390, 315, this.btnSave, btnClose);
            this.Load += new EventHandler(this.Frm_RemindAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
