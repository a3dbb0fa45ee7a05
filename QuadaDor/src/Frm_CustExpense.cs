/*
 * Runs a till checkout. The customer starts as a walk-in, or is looked up from a chip card or a
 * typed card number. Each added service or good becomes a grid line, and Reprice recomputes every
 * line's discount, the totals and the SMS text after each change. On checkout every line is saved
 * as a SaleDetail row before a payment dialog opens. The sale counts as paid only if a SaleMain
 * row with its number exists afterwards; otherwise those detail rows are deleted again.
 * SetCustomer clears card discounts and packages, so btnQuery_Click sets them after calling it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;
using ZhongKa.Entity;

namespace QuadaDor
{
    /// <summary>
    /// 顾客结账: a walk-in customer (散客) or a member found by card number, the services, goods
    /// and package items of the sale in dgvSaleInfo (priced at the member's card discount), then
    /// payment in Frm_Account, or Frm_TimesAccount for a per-visit card. The payment dialogs read
    /// the sale from this form, their Owner.
    /// </summary>
    public class Frm_CustExpense : Form
    {
        // The customer, as the payment dialogs read it: 散客 / SK for a walk-in, else the card.
        public string getcardnum = "散客";
        /// <summary>
        /// Chooses the row discounts and SMS text in Reprice and the payment dialog in
        /// btnAccount_Click, and makes btnAdd_Click refuse 套餐卡 sales.
        /// </summary>
        public string GetCardType = "散客";
        /// <summary>The member's VipCode ("SK" for a walk-in), written to the sale as VipCode.</summary>
        public string Spell = "SK";
        /// <summary>The issuing shop's code of another shop's chip card (外店卡).</summary>
        public string WaiDianKaDaiMa = "";
        /// <summary>
        /// Member name, phone and card name: they open the SMS text, and the first two become
        /// ClientName and ClientTel on member sales.
        /// </summary>
        public string getvipname = "";
        public string getviptel = "";
        public string kaming = "";
        public GongGongData dataDuanXin = new GongGongData();
        /// <summary>Whether the payment dialog sends the member the SMS in richTextBox1.</summary>
        public bool CheckState { get { return chkSms.Checked; } }

        /// <summary>
        /// Read-only sale number, set by NewSale; every SaleDetail row of one checkout carries it,
        /// and the SaleMain lookup after payment uses it too.
        /// </summary>
        public TextBox txtNum;
        public TextBox txtSgNum;
        public TextBox txtcardnum;
        public TextBox txtSkName;
        public TextBox txtSkTel;
        /// <summary>
        /// Walk-in discount in percent; Reprice treats text that does not parse as a number as 100.
        /// </summary>
        public TextBox txtRebate;
        public Label lblcardname;
        /// <summary>The card's balance: money, points (积分卡) or visits left (计次卡).</summary>
        public Label lblcomm;
        /// <summary>The sale's total before discount.</summary>
        public Label lblShould;
        /// <summary>The total to pay, after discount.</summary>
        public NumericUpDown nudFact;
        /// <summary>The member's package items (VipTcSub); a double-click adds one to the sale.</summary>
        public TreeView tvTC;
        /// <summary>
        /// Its 15 columns line up one to one with the values AddItem adds. Cells keep boxed decimal
        /// and int values, which Reprice and btnAccount_Click unbox with direct casts, so the value
        /// types must not change.
        /// </summary>
        public DataGridView dgvSaleInfo;
        private Label lblVip;
        private ComboBox cboItems;
        private NumericUpDown nudPrice;
        private NumericUpDown nudAmount;
        private ComboBox cboAppoint;
        private ComboBox cboZl;
        private CheckBox chkSms;
        private RichTextBox richTextBox1;
        private Button btnQuery;
        private Button btnAdd;
        private Button btnAccount;

        RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        RALDEFEN.SaleDetail dalsdetail = new RALDEFEN.SaleDetail();
        RALDEFEN.SaleMain dalsmain = new RALDEFEN.SaleMain();
        RALDEFEN.StockInfo dalstock = new RALDEFEN.StockInfo();
        ComLib dqlib = new ComLib();
        /// <summary>
        /// Services and goods on sale: ItemsCode, ItemsName, ItemsNote, Price, sfDeduct, zlDeduct.
        /// A service's price is typed at the sale (ServeInfo holds none); goods take SalePrice.
        /// </summary>
        DataTable items = new DataTable();
        /// <summary>
        /// Card discounts in percent, where 100 means full price. SetCustomer resets both, and
        /// btnQuery_Click sets them only for 储折卡, 赠款卡 and 套餐卡 kinds that have a matching card row.
        /// </summary>
        decimal goodsRebate = 100;
        decimal serveRebate = 100;

        public Frm_CustExpense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are created before rows so that the decimal columns take typed values. Service
        /// rows are priced at 0 and goods at SalePrice.
        /// </summary>
        private void Frm_CustExpense_Load(object sender, EventArgs e)
        {
            items.Columns.Add("ItemsCode");
            items.Columns.Add("ItemsName");
            items.Columns.Add("ItemsNote");
            items.Columns.Add("Price", typeof(decimal));
            items.Columns.Add("sfDeduct", typeof(decimal));
            items.Columns.Add("zlDeduct", typeof(decimal));
            foreach (DataRow r in new RALDEFEN.ServeInfo().GetList("").Tables[0].Rows)
                items.Rows.Add(r["ServeCode"], r["ServeName"], "服务开单", 0, Money(r["sfDeduct"]), Money(r["zlDeduct"]));
            foreach (DataRow r in new RALDEFEN.GoodsInfo().GetList("").Tables[0].Rows)
                items.Rows.Add(r["GoodsCode"], r["GoodsName"], "商品销售", Money(r["SalePrice"]), Money(r["sfDeduct"]), Money(r["zlDeduct"]));
            cboItems.DisplayMember = "ItemsName";
            cboItems.DataSource = items;
            DataTable emp = new RALDEFEN.EmpInfo().GetList("").Tables[0];
            // A blank first row lets "no staff" be picked. Its empty Text makes AddItem record no
            // name, no code and a zero deduction.
            emp.Rows.InsertAt(emp.NewRow(), 0);
            // Each combo gets its own table: two combos bound to one DataTable share a position
            // under the form's BindingContext, so picking in one would move the other.
            Staff(cboAppoint, emp.Copy());
            Staff(cboZl, emp);
            dqlib.SetIme(this);
            // Runs after cboItems and the staff combos are bound, because the reset ends in
            // Reprice.
            NewSale();
        }

        /// <summary>
        /// Parses the value's text. Anything that does not parse, such as DBNull's empty text,
        /// gives 0, and "12.50" gives 12.50.
        /// </summary>
        private static decimal Money(object value)
        {
            decimal d;
            return decimal.TryParse(value.ToString(), out d) ? d : 0;
        }

        private static void Staff(ComboBox cbo, DataTable emp)
        {
            cbo.DisplayMember = "EmpName";
            cbo.ValueMember = "EmpCode";
            cbo.DataSource = emp;
        }

        /// <summary>An empty sale for a walk-in customer under the next sale number.</summary>
        private void NewSale()
        {
            dgvSaleInfo.Rows.Clear();
            txtNum.Text = DbHelperSQL.GetMaxNum("SaleNum", "SaleDetail", "XF");
            txtSgNum.Text = txtSkName.Text = txtSkTel.Text = "";
            txtRebate.Text = "100";
            btnSk_Click(null, null);
        }

        /// <summary>
        /// Overwrites every customer field, clears the 外店卡 shop code, resets both card discounts to
        /// 100 and empties the package tree. The closing Reprice reprices lines already in the grid
        /// for the new customer.
        /// </summary>
        private void SetCustomer(string cardnum, string cardtype, string vipcode, string name, string tel, string cardname, string balance)
        {
            getcardnum = cardnum;
            GetCardType = cardtype;
            Spell = vipcode;
            getvipname = name;
            getviptel = tel;
            kaming = lblcardname.Text = cardname;
            lblcomm.Text = balance;
            WaiDianKaDaiMa = "";
            goodsRebate = serveRebate = 100;
            lblVip.Text = cardtype == "散客" ? "散客" : name + " " + tel + " " + cardtype;
            tvTC.Nodes.Clear();
            tvTC.Enabled = true;
            Reprice();
        }

        private void btnSk_Click(object sender, EventArgs e)
        {
            txtcardnum.Text = "";
            // A walk-in has balance "0", no name and VipCode SK.
            SetCustomer("散客", "散客", "SK", "", "", "", "0");
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A chip card in the reader goes before a typed number; one from another chain shop
            // (外店卡) is known only by its chip.
            ShePinCardModal chip;
            DcCardfei reader = new DcCardfei();
            reader.InitIC();
            reader.ReadCard(out chip);
            reader.ExitIC();
            // An empty chip number means no card was read, and the number typed in txtcardnum is
            // used instead.
            if (!string.IsNullOrEmpty(chip.CardNums))
            {
                txtcardnum.Text = chip.CardNums;
                // The card is treated as 外店卡 only if its shop code differs from this shop's and is
                // listed in Comment.WaiDianDaiMa. Such a card is set up from the chip alone, with
                // the card number as VipCode, no local lookup, no card discount and no packages.
                if (chip.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(chip.DianDaiMa))
                {
                    SetCustomer(chip.CardNums, "外店卡", chip.CardNums, "", "", chip.CardName, chip.CardMoney);
                    WaiDianKaDaiMa = chip.DianDaiMa;
                    return;
                }
            }
            // Cards marked 退卡 are left out, and only the first matching row is used.
            DataSet ds = dalvip.GetList("CardNum=? and IsLoss<>'退卡'", txtcardnum.Text.Trim());
            if (ds.Tables[0].Rows.Count == 0)
            {
                dqlib.ShowExclamation("不存在该会员信息 请核实！");
                return;
            }
            DataRow vip = ds.Tables[0].Rows[0];
            if (vip["IsLoss"].ToString() == "是")
            {
                dqlib.ShowWarning("该卡为已挂失的会员卡 禁止消费！");
                return;
            }
            if (vip["CardPwd"].ToString() != "")
            {
                new Frm_VipCard(vip["CardNum"].ToString(), vip["CardPwd"].ToString()).ShowDialog(this);
                // Continues only when the password dialog leaves ComLib.select as 正确.
                if (ComLib.select != "正确")
                    return;
            }
            string type = vip["CardType"].ToString().Trim();
            // A 计次卡 shows visits left and a 积分卡 points; every other type shows money, which
            // Reprice subtracts from for the SMS.
            string balance = (type == "计次卡" ? vip["CardTimes"] : type == "积分卡" ? vip["CardIntegral"] : vip["CardMoney"]).ToString();
            SetCustomer(vip["CardNum"].ToString(), type, vip["VipCode"].ToString(), vip["VipName"].ToString(), vip["VipMobile"].ToString(), vip["CardName"].ToString(), balance);
            // The card kind's discounts, in percent, for goods and for services.
            string kind = vip["CardName"].ToString();
            DataSet card = type == "储折卡" ? new RALDEFEN.DiscountCard().GetList("CardName=?", kind) : type == "赠款卡" ? new RALDEFEN.GrantCard().GetList("CardName=?", kind) : type == "套餐卡" ? new RALDEFEN.PackageCard().GetList("CardName=?", kind) : null;
            if (card != null && card.Tables[0].Rows.Count > 0)
            {
                goodsRebate = Money(card.Tables[0].Rows[0]["GoodsRebate"]);
                serveRebate = Money(card.Tables[0].Rows[0]["ServeRebate"]);
            }
            // Spell now holds the VipCode set by SetCustomer. Each node keeps its VipTcSub row in
            // Tag for the double-click handler.
            foreach (DataRow r in new RALDEFEN.VipTcSub().GetList("VipCode=?", Spell).Tables[0].Rows)
            {
                TreeNode node = tvTC.Nodes.Add(r["ItemsName"] + " 剩余" + r["Times"] + "次 " + r["ValidTime"]);
                node.Tag = r;
            }
            // Runs again because the Reprice inside SetCustomer still used the reset discounts of
            // 100.
            Reprice();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (GetCardType == "套餐卡")
            {
                dqlib.ShowExclamation("套餐卡请双击套餐项目消费！");
                return;
            }
            DataRowView item = cboItems.SelectedItem as DataRowView;
            if (item == null)
            {
                dqlib.ShowExclamation("请选择消费项目！");
                return;
            }
            AddItem(item.Row);
        }

        private void tvTC_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            DataRow sub = (DataRow)e.Node.Tag;
            // Single quotes are doubled, as DataTable.Select filter syntax requires. The match
            // needs both the code and the category, because a service and a good may share a code.
            // With no match, nothing is added.
            DataRow[] found = items.Select("ItemsCode='" + sub["ItemsCode"].ToString().Replace("'", "''") + "' and ItemsNote='" + sub["ItemsNote"].ToString().Replace("'", "''") + "'");
            if (found.Length > 0)
                AddItem(found[0]);
        }

        private void cboItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView item = cboItems.SelectedItem as DataRowView;
            if (item != null)
                nudPrice.Value = (decimal)item["Price"];
        }

        private void AddItem(DataRow item)
        {
            // Gross amount is price times quantity: 35.00 × 3 gives 105.00. Rebate starts at 100
            // and ShouldMoney equals the gross until Reprice below overwrites both.
            int amount = (int)nudAmount.Value;
            decimal money = nudPrice.Value * amount;
            // Staff names and codes end in "/". An empty pick gives empty strings and a zero
            // deduction.
            string appoint = cboAppoint.Text == "" ? "" : cboAppoint.Text + "/";
            string zl = cboZl.Text == "" ? "" : cboZl.Text + "/";
            // Goods leave the stock of the first supplier that stocks them.
            DataTable stock = dalstock.GetList("GoodsCode=?", item["ItemsCode"].ToString()).Tables[0];
            // Deductions scale with quantity: an sfDeduct of 5 × 3 records 15. A supplier name is
            // filled only for goods with a stock row.
            dgvSaleInfo.Rows.Add(item["ItemsCode"], item["ItemsName"], item["ItemsNote"], nudPrice.Value, amount, money, 100, money,
                appoint, zl, appoint == "" ? "" : cboAppoint.SelectedValue + "/", zl == "" ? "" : cboZl.SelectedValue + "/",
                appoint == "" ? 0 : (decimal)item["sfDeduct"] * amount, zl == "" ? 0 : (decimal)item["zlDeduct"] * amount,
                item["ItemsNote"].ToString() == "商品销售" && stock.Rows.Count > 0 ? stock.Rows[0]["SuppName"] : "");
            Reprice();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSaleInfo.SelectedRows)
                dgvSaleInfo.Rows.Remove(row);
            Reprice();
        }

        private void txtRebate_TextChanged(object sender, EventArgs e)
        {
            Reprice();
        }

        /// <summary>
        /// Each row's discount (the walk-in rebate, or the card's for goods or services), the
        /// totals and the SMS the member is sent.
        /// </summary>
        private void Reprice()
        {
            decimal skRebate;
            if (!decimal.TryParse(txtRebate.Text, out skRebate))
                skRebate = 100;
            decimal total = 0, should = 0;
            foreach (DataGridViewRow row in dgvSaleInfo.Rows)
            {
                decimal rebate = GetCardType == "散客" ? skRebate : row.Cells["ItemsNote"].Value.ToString() == "商品销售" ? goodsRebate : serveRebate;
                decimal money = (decimal)row.Cells["SaleMoney"].Value;
                row.Cells["ItemsRebate"].Value = rebate;
                row.Cells["ShouldMoney"].Value = decimal.Round(money * rebate / 100, 2);
                total += money;
                should += (decimal)row.Cells["ShouldMoney"].Value;
            }
            lblShould.Text = total.ToString("0.00");
            nudFact.Value = should;
            string head = getvipname + "您好，您卡号为" + getcardnum + "的" + kaming;
            if (GetCardType == "散客")
                richTextBox1.Text = "";
            else if (GetCardType == "计次卡")
                richTextBox1.Text = head + "本次消费成功，当前卡内剩余次数" + lblcomm.Text + "次。";
            else if (GetCardType == "储折卡" || GetCardType == "赠款卡" || GetCardType == "外店卡")
                richTextBox1.Text = head + "本次消费" + should + "元，当前卡内余额" + (Money(lblcomm.Text) - should) + "元。";
            else
                richTextBox1.Text = head + "本次消费" + should + "元。";
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            if (dgvSaleInfo.Rows.Count == 0)
            {
                dqlib.ShowExclamation("请添加消费项目！");
                return;
            }
            string num = txtNum.Text.Trim();
            // Every line is written before any payment happens, so the payment dialogs can find it
            // under this sale number.
            foreach (DataGridViewRow row in dgvSaleInfo.Rows)
            {
                MRMFMDL.SaleDetail d = new MRMFMDL.SaleDetail();
                d.SaleNum = num;
                d.ItemsCode = row.Cells["ItemsCode"].Value.ToString();
                d.ItemsName = row.Cells["ItemsName"].Value.ToString();
                d.ItemsNote = row.Cells["ItemsNote"].Value.ToString();
                d.SalePrice = (decimal)row.Cells["SalePrice"].Value;
                d.SaleAmount = (int)row.Cells["SaleAmount"].Value;
                d.SaleMoney = (decimal)row.Cells["SaleMoney"].Value;
                d.ItemsRebate = (decimal)row.Cells["ItemsRebate"].Value;
                d.ShouldMoney = (decimal)row.Cells["ShouldMoney"].Value;
                d.AppointName = row.Cells["AppointName"].Value.ToString();
                d.ZlSerName = row.Cells["ZlSerName"].Value.ToString();
                d.AppointPerson = row.Cells["AppointPerson"].Value.ToString();
                d.ZlSer = row.Cells["ZlSer"].Value.ToString();
                d.sfDeduct = (decimal)row.Cells["sfDeduct"].Value;
                d.zlDeduct = (decimal)row.Cells["zlDeduct"].Value;
                d.SuppName = row.Cells["SuppName"].Value.ToString();
                d.VipCode = Spell;
                d.CardNum = getcardnum;
                // Walk-ins take the typed name and phone; members take the card holder's.
                d.ClientName = GetCardType == "散客" ? txtSkName.Text.Trim() : getvipname;
                d.ClientTel = GetCardType == "散客" ? txtSkTel.Text.Trim() : getviptel;
                d.SgNum = txtSgNum.Text.Trim();
                dalsdetail.Add(d);
            }
            // A 计次卡 pays through Frm_TimesAccount, which gets the first line's quantity, the sale
            // number and the visits left. All other customers pay through Frm_Account. Both get
            // the SMS box.
            Form pay = GetCardType == "计次卡"
                ? (Form)new Frm_TimesAccount(dgvSaleInfo.Rows[0].Cells["SaleAmount"].Value.ToString(), num, lblcomm.Text, richTextBox1)
                : new Frm_Account(richTextBox1);
            pay.ShowDialog(this);
            pay.Dispose();
            DataTable sale = dalsmain.GetList("SaleNum=?", num).Tables[0];
            // With no SaleMain row, the detail rows are deleted so a retry does not store them
            // twice, and the grid is left as it was.
            if (sale.Rows.Count == 0)
            {
                // Not paid: the lines wait in the grid for the next try.
                DbHelperSQL.ExecuteSql("delete from SaleDetail where SaleNum=?", num);
                return;
            }
            decimal total = Money(sale.Rows[0]["TotalShould"]), fact = Money(sale.Rows[0]["TotalFact"]);
            using (FrmYuYinBoBao bobao = new FrmYuYinBoBao())
            {
                // Change is paid minus due, never below zero: due 92.40 and paid 100 gives 7.60.
                bobao.playsound("您好，您本次消费共计" + total + "元，收款" + fact + "元，找零" + Math.Max(0, fact - total) + "元。");
            }
            new EmpDeduct().UpdateTCXX(1);
            NewSale();
        }

        /// <summary>
        /// Builds the layout in code and wires every handler, Load included, so the item and staff
        /// lists are filled only when the form first loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNum = new TextBox();
            this.txtSgNum = new TextBox();
            this.txtcardnum = new TextBox();
            this.txtSkName = new TextBox();
            this.txtSkTel = new TextBox();
            this.txtRebate = new TextBox();
            this.lblcardname = new Label();
            this.lblcomm = new Label();
            this.lblShould = new Label();
            this.lblVip = new Label();
            this.nudFact = new NumericUpDown();
            this.tvTC = new TreeView();
            this.dgvSaleInfo = new DataGridView();
            this.cboItems = new ComboBox();
            this.nudPrice = new NumericUpDown();
            this.nudAmount = new NumericUpDown();
            this.cboAppoint = new ComboBox();
            this.cboZl = new ComboBox();
            this.chkSms = new CheckBox();
            this.richTextBox1 = new RichTextBox();
            this.btnQuery = FormParts.NewButton("btnQuery", "查询", 240, 40, 75, 23, this.btnQuery_Click);
            this.btnAdd = FormParts.NewButton("btnAdd", "添加", 700, 135, 75, 23, this.btnAdd_Click);
            this.btnAccount = FormParts.NewButton("btnAccount", "结账", 700, 465, 75, 23, this.btnAccount_Click);
            this.SuspendLayout();
            Field("单号：", this.txtNum, "txtNum", 12, 12, 150, 68);
            this.txtNum.ReadOnly = true;
            Field("手工单号：", this.txtSgNum, "txtSgNum", 250, 12, 120, 70);
            Field("会员卡号：", this.txtcardnum, "txtcardnum", 12, 42, 150, 68);
            this.Controls.AddRange(new Control[] { this.btnQuery, FormParts.NewButton("btnSk", "散客", 320, 40, 75, 23, this.btnSk_Click) });
            this.lblVip.AutoSize = true;
            this.lblVip.Location = new Point(410, 45);
            this.lblVip.Name = "lblVip";
            Caption("卡名：", 12, 75);
            this.lblcardname.AutoSize = true;
            this.lblcardname.Location = new Point(80, 75);
            this.lblcardname.Name = "lblcardname";
            Caption("卡内余额：", 250, 75);
            this.lblcomm.AutoSize = true;
            this.lblcomm.Location = new Point(320, 75);
            this.lblcomm.Name = "lblcomm";
            Field("散客姓名：", this.txtSkName, "txtSkName", 12, 102, 150, 68);
            Field("散客电话：", this.txtSkTel, "txtSkTel", 250, 102, 120, 70);
            Field("折扣(%)：", this.txtRebate, "txtRebate", 460, 102, 60, 70);
            this.txtRebate.TextChanged += new EventHandler(this.txtRebate_TextChanged);
            Field("项目：", this.cboItems, "cboItems", 12, 137, 140, 48);
            this.cboItems.SelectedIndexChanged += new EventHandler(this.cboItems_SelectedIndexChanged);
            Field("单价：", this.nudPrice, "nudPrice", 210, 137, 80, 40);
            this.nudPrice.DecimalPlaces = 2;
            this.nudPrice.Maximum = 1000000;
            Field("数量：", this.nudAmount, "nudAmount", 340, 137, 50, 40);
            this.nudAmount.Maximum = 10000;
            this.nudAmount.Minimum = 1;
            Field("指定：", this.cboAppoint, "cboAppoint", 440, 137, 80, 40);
            Field("助理：", this.cboZl, "cboZl", 570, 137, 80, 40);
            this.Controls.AddRange(new Control[] { this.btnAdd, FormParts.NewButton("btnDel", "删除", 780, 135, 75, 23, this.btnDel_Click) });
            this.cboItems.DropDownStyle = this.cboAppoint.DropDownStyle = this.cboZl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tvTC.Location = new Point(12, 170);
            this.tvTC.Name = "tvTC";
            this.tvTC.Size = new Size(180, 250);
            this.tvTC.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvTC_NodeMouseDoubleClick);
            this.dgvSaleInfo.AllowUserToAddRows = false;
            this.dgvSaleInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaleInfo.Location = new Point(200, 170);
            this.dgvSaleInfo.Name = "dgvSaleInfo";
            this.dgvSaleInfo.ReadOnly = true;
            this.dgvSaleInfo.RowHeadersVisible = false;
            this.dgvSaleInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleInfo.Size = new Size(660, 250);
            this.dgvSaleInfo.Columns.AddRange(new DataGridViewColumn[] { FormParts.Col("ItemsCode", "编号"), FormParts.Col("ItemsName", "项目"),
                FormParts.Col("ItemsNote", "类别"), FormParts.Col("SalePrice", "单价"), FormParts.Col("SaleAmount", "数量"), FormParts.Col("SaleMoney", "金额"),
                FormParts.Col("ItemsRebate", "折扣"), FormParts.Col("ShouldMoney", "应收"), FormParts.Col("AppointName", "指定"), FormParts.Col("ZlSerName", "助理"),
                FormParts.Col("AppointPerson", "", false), FormParts.Col("ZlSer", "", false), FormParts.Col("sfDeduct", "", false),
                FormParts.Col("zlDeduct", "", false), FormParts.Col("SuppName", "", false) });
            Caption("合计：", 12, 435);
            this.lblShould.AutoSize = true;
            this.lblShould.Location = new Point(60, 435);
            this.lblShould.Name = "lblShould";
            Field("应收：", this.nudFact, "nudFact", 150, 431, 90, 40);
            this.nudFact.DecimalPlaces = 2;
            this.nudFact.Maximum = 1000000;
            this.chkSms.AutoSize = true;
            this.chkSms.Location = new Point(300, 434);
            this.chkSms.Name = "chkSms";
            this.chkSms.Text = "发送短信";
            this.richTextBox1.Location = new Point(12, 465);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(680, 50);
            FormParts.Window(this, "顾客结账", 872, 530, this.lblVip, this.lblcardname, this.lblcomm, this.tvTC, this.dgvSaleInfo, this.lblShould,
                this.chkSms, this.richTextBox1, this.btnAccount, FormParts.NewButton("btnClose", "关闭", 785, 465, 75, 23, delegate { Close(); }));
            this.Load += new EventHandler(this.Frm_CustExpense_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Caption(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x, y);
            label.Text = text;
            this.Controls.Add(label);
        }

        /// <summary>
        /// The box gets its name after FormParts.Field has placed it beside its caption.
        /// </summary>
        private void Field(string caption, Control box, string name, int x, int y, int width, int gap)
        {
            FormParts.Field(this, new Label(), caption, box, x, y, width, gap);
            box.Name = name;
        }
    }
}
