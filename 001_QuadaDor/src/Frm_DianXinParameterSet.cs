using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 短信设置: the SMS settings (the NoteSet row): how messages go out, the server and port (for a
    /// GSM modem the serial port number), the account. Saving also puts them in force at once.
    /// </summary>
    public class Frm_DianXinParameterSet : Form
    {
        private RALDEFEN.NoteSet dalnote = new RALDEFEN.NoteSet();
        private ComLib uf = new ComLib();
        private int id;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private ComboBox cmbWay;
        private TextBox txtServ;
        private TextBox txtPort;
        private TextBox txtUser;
        private TextBox txtPwd;
        private Button btnSave;
        private Button btnClose;

        public Frm_DianXinParameterSet()
        {
            InitializeComponent();
        }

        private void Frm_DianXinParameterSet_Load(object sender, EventArgs e)
        {
            DataTable dt = dalnote.GetList("").Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            MRMFMDL.NoteSet model = dalnote.GetModel(int.Parse(dt.Rows[0]["ID"].ToString()));
            id = model.ID;
            cmbWay.Text = model.Remark;
            txtServ.Text = model.NoteServ;
            txtPort.Text = model.NotePort;
            txtUser.Text = model.NoteUser;
            txtPwd.Text = model.NotePwd;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbWay.Text.Trim() == "")
            {
                uf.ShowExclamation("请选择发送方式！");
                return;
            }
            MRMFMDL.NoteSet model = new MRMFMDL.NoteSet();
            model.ID = id;
            model.Remark = cmbWay.Text.Trim();
            model.NoteServ = txtServ.Text.Trim();
            model.NotePort = txtPort.Text.Trim();
            model.NoteUser = txtUser.Text.Trim();
            model.NotePwd = txtPwd.Text;
            if (id > 0)
            {
                dalnote.Update(model);
            }
            else
            {
                dalnote.Add(model);
                id = int.Parse(dalnote.GetList("").Tables[0].Rows[0]["ID"].ToString());
            }
            GongGongData.Remark = model.Remark;
            GongGongData.Noteserv = model.NoteServ;
            GongGongData.Noteport = model.NotePort;
            GongGongData.Noteuser = model.NoteUser;
            GongGongData.Notepwd = model.NotePwd;
            uf.ShowExclamation("短信设置已保存！");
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
            this.cmbWay = new ComboBox();
            this.txtServ = new TextBox();
            this.txtPort = new TextBox();
            this.txtUser = new TextBox();
            this.txtPwd = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5 };
            string[] texts = { "发送方式：", "服务器：", "端口：", "用户名：", "密码：" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(20, 23 + i * 32);
                labels[i].Size = new Size(80, 20);
                labels[i].Text = texts[i];
            }
            this.cmbWay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWay.Items.AddRange(new object[] { "联网方式(SX)", "联网方式(MDP)", "短信猫" });
            this.cmbWay.Location = new Point(100, 20);
            this.cmbWay.Name = "cmbWay";
            this.cmbWay.Size = new Size(200, 20);
            this.txtServ.Location = new Point(100, 52);
            this.txtServ.Name = "txtServ";
            this.txtServ.Size = new Size(200, 21);
            this.txtPort.Location = new Point(100, 84);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(200, 21);
            this.txtUser.Location = new Point(100, 116);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(200, 21);
            this.txtPwd.Location = new Point(100, 148);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new Size(200, 21);
            this.btnSave.Location = new Point(100, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(200, 190);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(330, 230);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.cmbWay, this.txtServ, this.txtPort, this.txtUser, this.txtPwd, this.btnSave, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_DianXinParameterSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "短信设置";
            this.Load += new EventHandler(this.Frm_DianXinParameterSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
