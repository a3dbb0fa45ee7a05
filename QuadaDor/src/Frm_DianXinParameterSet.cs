/*
 * Edits the one SMS settings row. On load the first NoteSet row, if there is one, fills the fields
 * and its ID is kept. Saving updates that row, or adds one when none existed, and then copies the
 * values into the GongGongData statics that sending reads.
 */
using System;
using System.Data;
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
        /// <summary>
        /// ID of the loaded NoteSet row; 0 means there is no row yet, so a save adds one.
        /// </summary>
        private int id;

        private ComboBox cmbWay;
        private TextBox txtServ;
        private TextBox txtPort;
        private TextBox txtUser;
        private TextBox txtPwd;
        private Button btnSave;

        public Frm_DianXinParameterSet()
        {
            InitializeComponent();
        }

        private void Frm_DianXinParameterSet_Load(object sender, EventArgs e)
        {
            DataTable dt = dalnote.GetList("").Tables[0];
            if (dt.Rows.Count == 0)
            {
                // With no row, the fields stay empty and id stays 0.
                return;
            }
            MRMFMDL.NoteSet model = dalnote.GetModel(int.Parse(dt.Rows[0]["ID"].ToString()));
            id = model.ID;
            // The sending way is kept in the Remark column.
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
            // The password is not trimmed, so any spaces in it are kept.
            model.NotePwd = txtPwd.Text;
            if (id > 0)
            {
                dalnote.Update(model);
            }
            else
            {
                dalnote.Add(model);
                // After adding, the ID is read back from the first row of the list, the same row
                // Load picks, so a later save in this form updates that row instead of adding
                // another.
                id = int.Parse(dalnote.GetList("").Tables[0].Rows[0]["ID"].ToString());
            }
            // Writing into GongGongData puts the settings in force without reopening anything;
            // Frm_DuanxinZM reads Remark from there to choose its sending call.
            GongGongData.Remark = model.Remark;
            GongGongData.Noteserv = model.NoteServ;
            GongGongData.Noteport = model.NotePort;
            GongGongData.Noteuser = model.NoteUser;
            GongGongData.Notepwd = model.NotePwd;
            uf.ShowExclamation("短信设置已保存！");
        }

        private void InitializeComponent()
        {
            this.cmbWay = new ComboBox();
            this.txtServ = new TextBox();
            this.txtPort = new TextBox();
            this.txtUser = new TextBox();
            this.txtPwd = new TextBox();
            this.btnSave = FormParts.NewButton("btnSave", "保存", 100, 190, 75, 23, this.btnSave_Click);
            Button btnClose = FormParts.NewButton("btnClose", "关闭", 200, 190, 75, 23, delegate { Close(); });
            this.SuspendLayout();
            string[] texts = { "发送方式：", "服务器：", "端口：", "用户名：", "密码：" };
            string[] names = { "cmbWay", "txtServ", "txtPort", "txtUser", "txtPwd" };
            Control[] boxes = { this.cmbWay, this.txtServ, this.txtPort, this.txtUser, this.txtPwd };
            for (int i = 0; i < boxes.Length; i++)
            {
                FormParts.Field(this, new Label(), texts[i], boxes[i], 20, 20 + i * 32, 200);
                boxes[i].Name = names[i];
            }
            this.cmbWay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWay.Items.AddRange(new object[] { "联网方式(SX)", "联网方式(MDP)", "短信猫" });
            this.txtPwd.PasswordChar = '*';
            this.CancelButton = btnClose;
            FormParts.Dialog(this, "短信设置", 330, 230, this.btnSave, btnClose);
            this.Load += new EventHandler(this.Frm_DianXinParameterSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
