/*
 * Load builds a checkbox table of members who have a mobile number and a card not returned (退卡).
 * 全选 ticks or clears every row. Send reads the ticked rows and sends the text to each phone in the
 * mode named by GongGongData.Remark. It logs one SendList row a member with its result and finally
 * reports the success and failure counts.
 */
using System;
using System.Data;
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

        public Frm_NoteSend()
        {
            InitializeComponent();
        }

        private void Frm_NoteSend_Load(object sender, EventArgs e)
        {
            // Leaves out returned cards and members without a mobile, since neither can be
            // messaged.
            DataTable dt = dalvip.GetList(" IsLoss<>'退卡' and VipMobile<>'' order by VipName").Tables[0];
            // A table of its own, so the first column is a bool the grid shows as a checkbox;
            // btnSend_Click finds rows by these column names.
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
            // The table's rows are set and the bound grid follows.
            foreach (DataRow dr in ((DataTable)dgvVip.DataSource).Rows)
            {
                dr["选择"] = chkAll.Checked;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The grid's edit goes into the row, and the row's edit into the table, where Select reads.
            dgvVip.EndEdit();
            BindingContext[dgvVip.DataSource].EndCurrentEdit();
            string content = txtContent.Text.Trim();
            // Select filters on the bool column, so only ticked rows are sent.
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
                // In gateway mode success is judged by the returned result containing the phone
                // number, and the returned id is kept in SendNote.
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
                    // Every other mode takes LianJie's bool result; FaSongWay is MDP发送 for the MDP
                    // mode and 短信猫发送 otherwise.
                    sent = dataDuanXin.LianJie(phone, content);
                    model.FaSongWay = GongGongData.Remark == "联网方式(MDP)" ? "MDP发送" : "短信猫发送";
                }
                model.SendState = sent ? "成功" : "失败";
                // Failed sends are logged too, with SendState 失败.
                dalsend.Add(model);
                if (sent) ok++;
            }
            // For example, 5 ticked rows with 3 sent report 成功3条，失败2条.
            uf.ShowExclamation("短信发送完成：成功" + ok + "条，失败" + (rows.Length - ok) + "条。");
        }

        private void InitializeComponent()
        {
            this.dgvVip = FormParts.Table("dgvVip", DockStyle.Fill);
            this.chkAll = new CheckBox();
            this.txtContent = new TextBox();
            this.btnSend = FormParts.NewButton("btnSend", "发送", 590, 32, 75, 23, this.btnSend_Click);
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).BeginInit();
            this.SuspendLayout();
            this.dgvVip.ReadOnly = false;
            FormParts.Place(this.chkAll, "chkAll", "全选", 10, 8, 80);
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            this.txtContent.Multiline = true;
            FormParts.Place(this.txtContent, "txtContent", "", 10, 32, 560);
            this.txtContent.Height = 80;
            FormParts.Window(this, "短信发送", 690, 460, this.dgvVip, FormParts.Bar(DockStyle.Bottom, 120, this.chkAll, this.txtContent, this.btnSend,
                FormParts.NewButton("btnClose", "关闭", 590, 72, 75, 23, delegate { Close(); })));
            this.Load += new EventHandler(this.Frm_NoteSend_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).EndInit();
            this.ResumeLayout(false);
        }
    }
}
