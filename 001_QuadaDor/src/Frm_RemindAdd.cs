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

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtName;
        private TextBox txtNote;
        private ComboBox cmbWay;
        private CheckedListBox clbWeek;
        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private TextBox txtMusic;
        private Button btnSave;
        private Button btnClose;

        public Frm_RemindAdd(string id, string option)
        {
            InitializeComponent();
            this.id = id;
            this.option = option;
            Text = option + "提醒";
            foreach (string day in CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames)
            {
                clbWeek.Items.Add("星期" + day);
            }
            cmbWay.SelectedIndex = 0;
        }

        private void Frm_RemindAdd_Load(object sender, EventArgs e)
        {
            if (option != "修改")
            {
                return;
            }
            MRMFMDL.RemindInfo model = dalremind.GetModel(int.Parse(id));
            if (model == null)
            {
                return;
            }
            txtName.Text = model.RemindName;
            txtNote.Text = model.RemindNote;
            txtMusic.Text = model.BackMusic;
            string way = model.RemindWay ?? "";
            if (way.StartsWith("每周"))
            {
                cmbWay.SelectedIndex = 1;
                for (int i = 0; i < clbWeek.Items.Count; i++)
                {
                    clbWeek.SetItemChecked(i, way.Contains(clbWeek.Items[i].ToString()));
                }
            }
            else if (way.StartsWith("固定日期"))
            {
                cmbWay.SelectedIndex = 2;
                DateTime date;
                if (DateTime.TryParse(way.Substring(4), out date)) dtpDate.Value = date;
            }
            DateTime time;
            if (DateTime.TryParse(model.RemindTime, out time)) dtpTime.Value = DateTime.Today + time.TimeOfDay;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入提醒名称！");
                return;
            }
            string way = cmbWay.Text;
            if (cmbWay.SelectedIndex == 1)
            {
                if (clbWeek.CheckedItems.Count == 0)
                {
                    uf.ShowExclamation("请选择每周提醒的日子！");
                    return;
                }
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
            if (option == "修改")
            {
                model.ID = int.Parse(id);
                dalremind.Update(model);
            }
            else
            {
                dalremind.Add(model);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtName = new TextBox();
            this.txtNote = new TextBox();
            this.cmbWay = new ComboBox();
            this.clbWeek = new CheckedListBox();
            this.dtpDate = new DateTimePicker();
            this.dtpTime = new DateTimePicker();
            this.txtMusic = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(20, 20);
            this.label1.Size = new Size(80, 20);
            this.label1.Text = "提醒名称：";
            this.txtName.Location = new Point(100, 17);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(260, 21);
            this.label2.Location = new Point(20, 50);
            this.label2.Size = new Size(80, 20);
            this.label2.Text = "提醒内容：";
            this.txtNote.Location = new Point(100, 47);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(260, 60);
            this.label3.Location = new Point(20, 120);
            this.label3.Size = new Size(80, 20);
            this.label3.Text = "提醒方式：";
            this.cmbWay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWay.Items.AddRange(new object[] { "每天", "每周", "固定日期" });
            this.cmbWay.Location = new Point(100, 117);
            this.cmbWay.Name = "cmbWay";
            this.cmbWay.Size = new Size(100, 20);
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Location = new Point(210, 117);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(150, 21);
            this.clbWeek.CheckOnClick = true;
            this.clbWeek.Location = new Point(100, 145);
            this.clbWeek.MultiColumn = true;
            this.clbWeek.Name = "clbWeek";
            this.clbWeek.Size = new Size(260, 50);
            this.label4.Location = new Point(20, 208);
            this.label4.Size = new Size(80, 20);
            this.label4.Text = "提醒时间：";
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "HH:mm:ss";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Location = new Point(100, 205);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new Size(100, 21);
            this.label5.Location = new Point(20, 240);
            this.label5.Size = new Size(80, 20);
            this.label5.Text = "提醒音乐：";
            this.txtMusic.Location = new Point(100, 237);
            this.txtMusic.Name = "txtMusic";
            this.txtMusic.Size = new Size(260, 21);
            this.btnSave.Location = new Point(100, 275);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(200, 275);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(390, 315);
            this.Controls.AddRange(new Control[] { this.label1, this.txtName, this.label2, this.txtNote, this.label3, this.cmbWay, this.dtpDate, this.clbWeek, this.label4, this.dtpTime, this.label5, this.txtMusic, this.btnSave, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_RemindAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Frm_RemindAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
