namespace QuadaDor
{
    partial class Frm_CardSet
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One tab per card kind, in the order the code indexes them: 0 per-visit (计次卡), 1
        /// stored-value (储折卡), 2 grant (赠款卡), 3 points (积分卡), 4 package (套餐卡). Each tab has its
        /// entry fields, the add/update/delete/close buttons and the grid of that kind's types.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            System.Windows.Forms.TabPage tabTimes = new System.Windows.Forms.TabPage("计次卡");
            System.Windows.Forms.TabPage tabDisc = new System.Windows.Forms.TabPage("储折卡");
            System.Windows.Forms.TabPage tabGrant = new System.Windows.Forms.TabPage("赠款卡");
            System.Windows.Forms.TabPage tabInte = new System.Windows.Forms.TabPage("积分卡");
            System.Windows.Forms.TabPage tabPackage = new System.Windows.Forms.TabPage("套餐卡");
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();

            // 计次卡
            this.txtJCname = NameBox("txtJCname", "可输入百元八次卡等");
            this.nudJCcreate = Nud("nudJCcreate", 0M);
            this.cmbServe = new System.Windows.Forms.ComboBox();
            this.cmbServe.Name = "cmbServe";
            this.nudJCUse = Nud("nudJCUse", 0M);
            this.nudJCUse.DecimalPlaces = 0;
            this.nudjc = Nud("nudjc", 0M);
            this.numChongZhiJiCi = Nud("numChongZhiJiCi", 0M);
            this.btnJCADD = Btn("btnJCADD", "添加");
            this.btnJCupdate = Btn("btnJCupdate", "修改");
            this.btnJCdEL = Btn("btnJCdEL", "删除");
            this.btnJCclose = Btn("btnJCclose", "退出");
            this.dgvTimes = Grid("dgvTimes", "JCID", "CardName", "卡类名称", "CreateMoney", "办卡金额", "UseTimes", "使用次数", "ServeInfo", "服务项目", "JcDeduct", "办卡提成", "XiaoFeiTiCheng", "充值提成");
            Place(tabTimes, 0, 0, "卡类名称：", this.txtJCname);
            Place(tabTimes, 1, 0, "办卡金额：", this.nudJCcreate);
            Place(tabTimes, 0, 1, "服务项目：", this.cmbServe);
            Place(tabTimes, 1, 1, "使用次数：", this.nudJCUse);
            Place(tabTimes, 0, 2, "办卡提成：", this.nudjc);
            Place(tabTimes, 1, 2, "充值提成：", this.numChongZhiJiCi);
            Buttons(tabTimes, this.btnJCADD, this.btnJCupdate, this.btnJCdEL, this.btnJCclose);
            tabTimes.Controls.Add(this.dgvTimes);

            // 储折卡
            this.CZtxtName = NameBox("CZtxtName", "可输入金卡/银卡等");
            this.CZnudCreat = Nud("CZnudCreat", 0M);
            this.CZnudGoods = Nud("CZnudGoods", 100M);
            this.CZnudServer = Nud("CZnudServer", 100M);
            this.nudcz = Nud("nudcz", 0M);
            this.numChongZhiChuZhe = Nud("numChongZhiChuZhe", 0M);
            this.numMeiRongCZ = Nud("numMeiRongCZ", 100M);
            this.numQiTaCZ = Nud("numQiTaCZ", 100M);
            this.numDJSPCZ = Nud("numDJSPCZ", 100M);
            this.numTangRanCZ = Nud("numTangRanCZ", 100M);
            this.btnCZadd = Btn("btnCZadd", "添加");
            this.btnCZUpdate = Btn("btnCZUpdate", "修改");
            this.btnCZDEL = Btn("btnCZDEL", "删除");
            this.btnCZClose = Btn("btnCZClose", "退出");
            this.DgvCZK = Grid("DgvCZK", "ID", "CardName", "卡类名称", "CreateMoney", "办卡金额", "GoodsRebate", "商品折扣", "ServeRebate", "服务折扣", "CzDeduct", "办卡提成", "ChongZhiTiChengCZK", "充值提成");
            Place(tabDisc, 0, 0, "卡类名称：", this.CZtxtName);
            Place(tabDisc, 1, 0, "办卡金额：", this.CZnudCreat);
            Place(tabDisc, 0, 1, "商品折扣：", this.CZnudGoods);
            Place(tabDisc, 1, 1, "服务折扣：", this.CZnudServer);
            Place(tabDisc, 0, 2, "办卡提成：", this.nudcz);
            Place(tabDisc, 1, 2, "充值提成：", this.numChongZhiChuZhe);
            Place(tabDisc, 0, 3, "美容折扣：", this.numMeiRongCZ);
            Place(tabDisc, 1, 3, "烫染折扣：", this.numTangRanCZ);
            Place(tabDisc, 0, 4, "定价商品折扣：", this.numDJSPCZ);
            Place(tabDisc, 1, 4, "其他折扣：", this.numQiTaCZ);
            Buttons(tabDisc, this.btnCZadd, this.btnCZUpdate, this.btnCZDEL, this.btnCZClose);
            tabDisc.Controls.Add(this.DgvCZK);

            // 赠款卡
            this.ZKtxtname = NameBox("ZKtxtname", "可输入金卡/银卡等");
            this.ZKnudcreate = Nud("ZKnudcreate", 0M);
            this.ZKnudgrant = Nud("ZKnudgrant", 0M);
            this.nudzkGoods = Nud("nudzkGoods", 100M);
            this.nudZKSer = Nud("nudZKSer", 100M);
            this.nudzkDeduct = Nud("nudzkDeduct", 0M);
            this.numChongZhiZengKuai = Nud("numChongZhiZengKuai", 0M);
            this.zkMeiRongZK = Nud("zkMeiRongZK", 100M);
            this.zkQiTaZK = Nud("zkQiTaZK", 100M);
            this.zkDingJiaZK = Nud("zkDingJiaZK", 100M);
            this.zkTangRanZK = Nud("zkTangRanZK", 100M);
            this.btnZKadd = Btn("btnZKadd", "添加");
            this.btnZKupdate = Btn("btnZKupdate", "修改");
            this.btnZKDEL = Btn("btnZKDEL", "删除");
            this.btnZKclose = Btn("btnZKclose", "退出");
            this.dgvGrant = Grid("dgvGrant", "ZKID", "CardName", "卡类名称", "CreateMoney", "办卡金额", "GrantMoney", "赠送金额", "GoodsRebate", "商品折扣", "ServeRebate", "服务折扣", "ZkDeduct", "办卡提成", "ChongZhiTCzkk", "充值提成");
            Place(tabGrant, 0, 0, "卡类名称：", this.ZKtxtname);
            Place(tabGrant, 1, 0, "办卡金额：", this.ZKnudcreate);
            Place(tabGrant, 0, 1, "赠送金额：", this.ZKnudgrant);
            Place(tabGrant, 1, 1, "商品折扣：", this.nudzkGoods);
            Place(tabGrant, 0, 2, "服务折扣：", this.nudZKSer);
            Place(tabGrant, 1, 2, "办卡提成：", this.nudzkDeduct);
            Place(tabGrant, 0, 3, "充值提成：", this.numChongZhiZengKuai);
            Place(tabGrant, 1, 3, "美容折扣：", this.zkMeiRongZK);
            Place(tabGrant, 0, 4, "烫染折扣：", this.zkTangRanZK);
            Place(tabGrant, 1, 4, "定价商品折扣：", this.zkDingJiaZK);
            Place(tabGrant, 0, 5, "其他折扣：", this.zkQiTaZK);
            Buttons(tabGrant, this.btnZKadd, this.btnZKupdate, this.btnZKDEL, this.btnZKclose);
            tabGrant.Controls.Add(this.dgvGrant);

            // 积分卡
            this.JFtxtName = NameBox("JFtxtName", "可输入金卡/银卡等");
            this.JFnudCreate = Nud("JFnudCreate", 0M);
            this.JFnudgoodsmoney = Nud("JFnudgoodsmoney", 1M);
            this.JFnudgoodsjf = Nud("JFnudgoodsjf", 1M);
            this.JFnudsermoney = Nud("JFnudsermoney", 1M);
            this.JFnudserjf = Nud("JFnudserjf", 1M);
            this.nudjf = Nud("nudjf", 0M);
            this.btnJFADD = Btn("btnJFADD", "添加");
            this.btnJFupdate = Btn("btnJFupdate", "修改");
            this.btnJFdel = Btn("btnJFdel", "删除");
            this.btnJFclose = Btn("btnJFclose", "退出");
            this.dgvScore = Grid("dgvScore", "JFID", "CardName", "卡类名称", "CreateMoney", "办卡金额", "GoodsMoney", "商品消费金额", "GoodsIntegral", "商品积分", "ServeMoney", "服务消费金额", "ServeIntegral", "服务积分", "JfDeduct", "办卡提成");
            Place(tabInte, 0, 0, "卡类名称：", this.JFtxtName);
            Place(tabInte, 1, 0, "办卡金额：", this.JFnudCreate);
            Place(tabInte, 0, 1, "商品消费金额：", this.JFnudgoodsmoney);
            Place(tabInte, 1, 1, "商品积分：", this.JFnudgoodsjf);
            Place(tabInte, 0, 2, "服务消费金额：", this.JFnudsermoney);
            Place(tabInte, 1, 2, "服务积分：", this.JFnudserjf);
            Place(tabInte, 0, 3, "办卡提成：", this.nudjf);
            Buttons(tabInte, this.btnJFADD, this.btnJFupdate, this.btnJFdel, this.btnJFclose);
            tabInte.Controls.Add(this.dgvScore);

            // 套餐卡
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTCName = NameBox("txtTCName", "可输入金卡/银卡等");
            this.nudTCBanKa = Nud("nudTCBanKa", 0M);
            this.nudTCBanKaDeduct = Nud("nudTCBanKaDeduct", 0M);
            this.nudTCChongZhiDeduct = Nud("nudTCChongZhiDeduct", 0M);
            this.nudTCGoodsRebate = Nud("nudTCGoodsRebate", 100M);
            this.nudTCServerRebate = Nud("nudTCServerRebate", 100M);
            this.tcMeiRongZK = Nud("tcMeiRongZK", 100M);
            this.tcDingJiaZK = Nud("tcDingJiaZK", 100M);
            this.tcTangRanZK = Nud("tcTangRanZK", 100M);
            this.tcQiTaZK = Nud("tcQiTaZK", 100M);
            this.btnXzServer = Btn("btnXzServer", "套餐项目");
            this.btnTCAdd = Btn("btnTCAdd", "添加");
            this.btnTCUpdate = Btn("btnTCUpdate", "修改");
            this.btnTCDel = Btn("btnTCDel", "删除");
            this.btnTCExist = Btn("btnTCExist", "退出");
            this.dgvMainServers = Grid("dgvMainServers", null, "ItemsCode", "项目编号", "ItemsName", "项目名称", "UseTimes", "数量", "ValidTime", "有效天数", "ItemsNote", "类型");
            this.dgvMainServers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.dgvMainServers.Location = new System.Drawing.Point(500, 12);
            this.dgvMainServers.Size = new System.Drawing.Size(370, 150);
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem("删除");
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiUpdate = new System.Windows.Forms.ToolStripMenuItem("修改");
            this.tsmiUpdate.Name = "tsmiUpdate";
            System.Windows.Forms.ContextMenuStrip serversMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            serversMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiDel, this.tsmiUpdate });
            this.dgvMainServers.ContextMenuStrip = serversMenu;
            this.dgvTaoCan = Grid("dgvTaoCan", "TCID", "CardName", "卡类名称", "CreateMoney", "办卡金额", "BcDeduct", "办卡提成", "CzDeduct", "充值提成", "GoodsRebate", "商品折扣", "ServeRebate", "服务折扣");
            Place(this.panel1, 0, 0, "卡类名称：", this.txtTCName);
            Place(this.panel1, 1, 0, "办卡金额：", this.nudTCBanKa);
            Place(this.panel1, 0, 1, "办卡提成：", this.nudTCBanKaDeduct);
            Place(this.panel1, 1, 1, "充值提成：", this.nudTCChongZhiDeduct);
            Place(this.panel1, 0, 2, "商品折扣：", this.nudTCGoodsRebate);
            Place(this.panel1, 1, 2, "服务折扣：", this.nudTCServerRebate);
            Place(this.panel1, 0, 3, "美容折扣：", this.tcMeiRongZK);
            Place(this.panel1, 1, 3, "烫染折扣：", this.tcTangRanZK);
            Place(this.panel1, 0, 4, "定价商品折扣：", this.tcDingJiaZK);
            Place(this.panel1, 1, 4, "其他折扣：", this.tcQiTaZK);
            this.btnXzServer.Location = new System.Drawing.Point(500, 170);
            this.panel1.Controls.Add(this.btnXzServer);
            this.panel1.Controls.Add(this.dgvMainServers);
            Buttons(this.panel1, this.btnTCAdd, this.btnTCUpdate, this.btnTCDel, this.btnTCExist);
            this.panel1.Controls.Add(this.dgvTaoCan);
            tabPackage.Controls.Add(this.panel1);

            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(tabTimes);
            this.tabControl1.Controls.Add(tabDisc);
            this.tabControl1.Controls.Add(tabGrant);
            this.tabControl1.Controls.Add(tabInte);
            this.tabControl1.Controls.Add(tabPackage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;

            // Events: each handler on the control it serves.
            this.txtJCname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJCname_KeyDown);
            this.txtJCname.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtJCname_MouseDown);
            this.txtJCname.Leave += new System.EventHandler(this.txtJCname_Leave);
            this.nudJCcreate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudJCcreate_KeyDown);
            this.cmbServe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbServe_KeyDown);
            this.nudJCUse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudJCUse_KeyDown);
            this.btnJCADD.Click += new System.EventHandler(this.btnJCADD_Click);
            this.btnJCupdate.Click += new System.EventHandler(this.btnJCupdate_Click);
            this.btnJCdEL.Click += new System.EventHandler(this.btnJCdEL_Click);
            this.btnJCclose.Click += new System.EventHandler(this.btnJCclose_Click);
            this.dgvTimes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimes_CellClick);
            // The two name boxes' hint handlers test the other box's name, so each is wired to
            // the box it tests.
            this.CZtxtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZKtxtname_KeyDown);
            this.CZtxtName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ZKtxtname_MouseDown);
            this.CZtxtName.Leave += new System.EventHandler(this.ZKtxtname_Leave);
            this.CZnudCreat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CZnudCreat_KeyDown);
            this.CZnudGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CZnudGoods_KeyDown);
            this.CZnudServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CZnudServer_KeyDown);
            this.btnCZadd.Click += new System.EventHandler(this.btnCZadd_Click);
            this.btnCZUpdate.Click += new System.EventHandler(this.btnCZUpdate_Click);
            this.btnCZDEL.Click += new System.EventHandler(this.btnCZDEL_Click);
            this.btnCZClose.Click += new System.EventHandler(this.btnCZClose_Click);
            this.DgvCZK.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCZK_CellClick);
            this.DgvCZK.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCZK_CellContentClick);
            this.ZKtxtname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CZtxtName_KeyDown);
            this.ZKtxtname.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CZtxtName_MouseDown);
            this.ZKtxtname.Leave += new System.EventHandler(this.CZtxtName_Leave);
            this.ZKnudcreate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZKnudcreate_KeyDown);
            this.ZKnudcreate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ZKnudcreate_MouseDown);
            this.ZKnudgrant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZKnudgrant_KeyDown);
            this.nudzkGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudzkGoods_KeyDown);
            this.nudZKSer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudZKSer_KeyDown);
            this.btnZKadd.Click += new System.EventHandler(this.btnZKadd_Click);
            this.btnZKadd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnZKadd_MouseClick);
            this.btnZKadd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnZKadd_MouseMove);
            this.btnZKupdate.Click += new System.EventHandler(this.btnZKupdate_Click);
            this.btnZKDEL.Click += new System.EventHandler(this.btnZKDEL_Click);
            this.btnZKclose.Click += new System.EventHandler(this.btnZKclose_Click);
            this.dgvGrant.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrant_CellClick);
            this.JFtxtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFtxtName_KeyDown);
            this.JFtxtName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JFtxtName_MouseDown);
            this.JFtxtName.Leave += new System.EventHandler(this.JFtxtName_Leave);
            this.JFnudCreate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFnudCreate_KeyDown);
            this.JFnudgoodsmoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFnudgoodsmoney_KeyDown);
            this.JFnudgoodsjf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFnudgoodsjf_KeyDown);
            this.JFnudsermoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFnudsermoney_KeyDown);
            this.JFnudserjf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFnudserjf_KeyDown);
            this.btnJFADD.Click += new System.EventHandler(this.btnJFADD_Click);
            this.btnJFupdate.Click += new System.EventHandler(this.btnJFupdate_Click);
            this.btnJFdel.Click += new System.EventHandler(this.btnJFdel_Click);
            this.btnJFclose.Click += new System.EventHandler(this.btnJFclose_Click);
            this.dgvScore.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScore_CellClick);
            this.txtTCName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtTCName_MouseDown);
            this.txtTCName.MouseLeave += new System.EventHandler(this.txtTCName_MouseLeave);
            this.btnXzServer.Click += new System.EventHandler(this.btnXzServer_Click);
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            this.tsmiUpdate.Click += new System.EventHandler(this.tsmiUpdate_Click);
            this.btnTCAdd.Click += new System.EventHandler(this.btnTCAdd_Click);
            this.btnTCUpdate.Click += new System.EventHandler(this.btnTCUpdate_Click);
            this.btnTCDel.Click += new System.EventHandler(this.btnTCDel_Click);
            this.btnTCExist.Click += new System.EventHandler(this.btnTCExist_Click);
            this.dgvTaoCan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaoCan_CellClick);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);

            // 
            // Frm_CardSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 560);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CardSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "卡类设置";
            this.Load += new System.EventHandler(this.Frm_CardSet_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox NameBox(string name, string hint)
        {
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.Name = name;
            box.MaxLength = 50;
            box.Text = hint;
            box.ForeColor = System.Drawing.Color.DarkGray;
            return box;
        }

        private System.Windows.Forms.NumericUpDown Nud(string name, decimal value)
        {
            System.Windows.Forms.NumericUpDown nud = new System.Windows.Forms.NumericUpDown();
            nud.Name = name;
            nud.DecimalPlaces = 2;
            nud.Maximum = 10000000M;
            nud.Value = value;
            nud.Enter += new System.EventHandler(this.CZnudCreat_Enter);
            return nud;
        }

        private System.Windows.Forms.Button Btn(string name, string text)
        {
            System.Windows.Forms.Button btn = new System.Windows.Forms.Button();
            btn.Name = name;
            btn.Text = text;
            btn.Size = new System.Drawing.Size(75, 23);
            btn.UseVisualStyleBackColor = true;
            return btn;
        }

        /// <summary>A read-only grid below the fields; the id column (hidden) takes the name the code reads.</summary>
        private System.Windows.Forms.DataGridView Grid(string name, string idColumn, params string[] columns)
        {
            System.Windows.Forms.DataGridView grid = new System.Windows.Forms.DataGridView();
            grid.Name = name;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grid.Location = new System.Drawing.Point(6, 240);
            grid.Size = new System.Drawing.Size(874, 285);
            if (idColumn != null)
            {
                grid.Columns.Add(Column(idColumn, "ID", "编号", false));
            }
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                grid.Columns.Add(Column(columns[i], columns[i], columns[i + 1], true));
            }
            return grid;
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Column(string name, string property, string header, bool visible)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column.Name = name;
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Visible = visible;
            return column;
        }

        /// <summary>A caption and its field, in two columns of rows.</summary>
        private static void Place(System.Windows.Forms.Control parent, int col, int row, string caption, System.Windows.Forms.Control field)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12 + col * 240, 16 + row * 30);
            field.Location = new System.Drawing.Point(110 + col * 240, 12 + row * 30);
            field.Size = new System.Drawing.Size(120, 21);
            parent.Controls.Add(label);
            parent.Controls.Add(field);
        }

        private static void Buttons(System.Windows.Forms.Control parent, params System.Windows.Forms.Button[] buttons)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(12 + i * 90, 200);
                parent.Controls.Add(buttons[i]);
            }
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TextBox txtJCname;
        private System.Windows.Forms.NumericUpDown nudJCcreate;
        private System.Windows.Forms.ComboBox cmbServe;
        private System.Windows.Forms.NumericUpDown nudJCUse;
        private System.Windows.Forms.NumericUpDown nudjc;
        private System.Windows.Forms.NumericUpDown numChongZhiJiCi;
        private System.Windows.Forms.Button btnJCADD;
        private System.Windows.Forms.Button btnJCupdate;
        private System.Windows.Forms.Button btnJCdEL;
        private System.Windows.Forms.Button btnJCclose;
        private System.Windows.Forms.DataGridView dgvTimes;
        private System.Windows.Forms.TextBox CZtxtName;
        private System.Windows.Forms.NumericUpDown CZnudCreat;
        private System.Windows.Forms.NumericUpDown CZnudGoods;
        private System.Windows.Forms.NumericUpDown CZnudServer;
        private System.Windows.Forms.NumericUpDown nudcz;
        private System.Windows.Forms.NumericUpDown numChongZhiChuZhe;
        private System.Windows.Forms.NumericUpDown numMeiRongCZ;
        private System.Windows.Forms.NumericUpDown numQiTaCZ;
        private System.Windows.Forms.NumericUpDown numDJSPCZ;
        private System.Windows.Forms.NumericUpDown numTangRanCZ;
        private System.Windows.Forms.Button btnCZadd;
        private System.Windows.Forms.Button btnCZUpdate;
        private System.Windows.Forms.Button btnCZDEL;
        private System.Windows.Forms.Button btnCZClose;
        private System.Windows.Forms.DataGridView DgvCZK;
        private System.Windows.Forms.TextBox ZKtxtname;
        private System.Windows.Forms.NumericUpDown ZKnudcreate;
        private System.Windows.Forms.NumericUpDown ZKnudgrant;
        private System.Windows.Forms.NumericUpDown nudzkGoods;
        private System.Windows.Forms.NumericUpDown nudZKSer;
        private System.Windows.Forms.NumericUpDown nudzkDeduct;
        private System.Windows.Forms.NumericUpDown numChongZhiZengKuai;
        private System.Windows.Forms.NumericUpDown zkMeiRongZK;
        private System.Windows.Forms.NumericUpDown zkQiTaZK;
        private System.Windows.Forms.NumericUpDown zkDingJiaZK;
        private System.Windows.Forms.NumericUpDown zkTangRanZK;
        private System.Windows.Forms.Button btnZKadd;
        private System.Windows.Forms.Button btnZKupdate;
        private System.Windows.Forms.Button btnZKDEL;
        private System.Windows.Forms.Button btnZKclose;
        private System.Windows.Forms.DataGridView dgvGrant;
        private System.Windows.Forms.TextBox JFtxtName;
        private System.Windows.Forms.NumericUpDown JFnudCreate;
        private System.Windows.Forms.NumericUpDown JFnudgoodsmoney;
        private System.Windows.Forms.NumericUpDown JFnudgoodsjf;
        private System.Windows.Forms.NumericUpDown JFnudsermoney;
        private System.Windows.Forms.NumericUpDown JFnudserjf;
        private System.Windows.Forms.NumericUpDown nudjf;
        private System.Windows.Forms.Button btnJFADD;
        private System.Windows.Forms.Button btnJFupdate;
        private System.Windows.Forms.Button btnJFdel;
        private System.Windows.Forms.Button btnJFclose;
        private System.Windows.Forms.DataGridView dgvScore;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTCName;
        private System.Windows.Forms.NumericUpDown nudTCBanKa;
        private System.Windows.Forms.NumericUpDown nudTCBanKaDeduct;
        private System.Windows.Forms.NumericUpDown nudTCChongZhiDeduct;
        private System.Windows.Forms.NumericUpDown nudTCGoodsRebate;
        private System.Windows.Forms.NumericUpDown nudTCServerRebate;
        private System.Windows.Forms.NumericUpDown tcMeiRongZK;
        private System.Windows.Forms.NumericUpDown tcDingJiaZK;
        private System.Windows.Forms.NumericUpDown tcTangRanZK;
        private System.Windows.Forms.NumericUpDown tcQiTaZK;
        private System.Windows.Forms.Button btnXzServer;
        private System.Windows.Forms.DataGridView dgvMainServers;
        private System.Windows.Forms.ToolStripMenuItem tsmiDel;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdate;
        private System.Windows.Forms.Button btnTCAdd;
        private System.Windows.Forms.Button btnTCUpdate;
        private System.Windows.Forms.Button btnTCDel;
        private System.Windows.Forms.Button btnTCExist;
        private System.Windows.Forms.DataGridView dgvTaoCan;
    }
}
