using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 短信发送: one message to the chosen members, sent through the SMS settings (GongGongData) and
    /// logged in SendList, one row a member with its result.
    /// </summary>
    public class Frm_NoteSend : Form
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        private RALDEFEN.SendList dalsend = new RALDEFEN.SendList();
        private GongGongData dataDuanXin = new GongGongData();
        private ComLib uf = new ComLib();

        private DataGridView dgvVip;
        private CheckBox chkAll;
        private TextBox txtContent;
        private Button btnSend;
        private Button btnClose;
        private Panel panel1;

        public Frm_NoteSend()
        {
            InitializeComponent();
        }

        private void Frm_NoteSend_Load(object sender, EventArgs e)
        {
            DataTable dt = dalvip.GetList(" IsLoss<>'退卡' and VipMobile<>'' order by VipName").Tables[0];
            DataTable show = new DataTable();
            show.Columns.Add("选择", typeof(bool));
            show.Columns.Add("会员姓名");
            show.Columns.Add("手机号码");
            show.Columns.Add("卡号");
            foreach (DataRow dr in dt.Rows)
            {
                show.Rows.Add(false, dr["VipName"], dr["VipMobile"], dr["CardNum"]);
            }
            dgvVip.DataSource = show;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow dr in ((DataTable)dgvVip.DataSource).Rows)
            {
                dr["选择"] = chkAll.Checked;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            dgvVip.EndEdit();
            string content = txtContent.Text.Trim();
            DataRow[] rows = ((DataTable)dgvVip.DataSource).Select("选择 = true");
            if (rows.Length == 0 || content == "")
            {
                uf.ShowExclamation("请选择会员并输入短信内容！");
                return;
            }
            int ok = 0;
            foreach (DataRow dr in rows)
            {
                string phone = dr["手机号码"].ToString().Trim();
                MRMFMDL.SendList model = new MRMFMDL.SendList();
                model.NoteContent = content;
                model.AccepterPhone = phone;
                model.Accepter = dr["会员姓名"].ToString();
                model.DuanXinLeiXing = "群发";
                model.Creater = Frm_MainForm.LoginName;
                model.CreateTime = DateTime.Now;
                bool sent;
                if (GongGongData.Remark == "联网方式(SX)")
                {
                    string id = ""; string result = "";
                    dataDuanXin.LianJie(phone, content, ref id, ref result);
                    sent = result.Contains(phone);
                    model.FaSongWay = "网关发送";
                    model.SendNote = id;
                }
                else
                {
                    sent = dataDuanXin.LianJie(phone, content);
                    model.FaSongWay = "短信猫发送";
                }
                model.SendState = sent ? "成功" : "失败";
                dalsend.Add(model);
                if (sent) ok++;
            }
            uf.ShowExclamation("短信发送完成：成功" + ok + "条，失败" + (rows.Length - ok) + "条。");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvVip = new DataGridView();
            this.panel1 = new Panel();
            this.chkAll = new CheckBox();
            this.txtContent = new TextBox();
            this.btnSend = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).BeginInit();
            this.SuspendLayout();
            this.dgvVip.AllowUserToAddRows = false;
            this.dgvVip.Dock = DockStyle.Fill;
            this.dgvVip.Name = "dgvVip";
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Height = 120;
            this.chkAll.Location = new Point(10, 8);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new Size(80, 20);
            this.chkAll.Text = "全选";
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            this.txtContent.Location = new Point(10, 32);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(560, 80);
            this.btnSend.Location = new Point(590, 32);
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "发送";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnClose.Location = new Point(590, 72);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.panel1.Controls.AddRange(new Control[] { this.chkAll, this.txtContent, this.btnSend, this.btnClose });
            this.ClientSize = new Size(690, 460);
            this.Controls.Add(this.dgvVip);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_NoteSend";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "短信发送";
            this.Load += new EventHandler(this.Frm_NoteSend_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).EndInit();
            this.ResumeLayout(false);
        }
    }
}
