namespace QuadaDor
{
    partial class FrmWaiDianCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("收银现金");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("收银卡内");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("收银银联");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("收银券");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("收银其它");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("收银营业", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("充值现金");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("充值银联");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("充值券");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("充值其它");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("充值营业", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("外店营业收入", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode11});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWaiDianCard));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TVbusiness = new System.Windows.Forms.TreeView();
            this.dgvExpense = new System.Windows.Forms.DataGridView();
            this.CreateTime5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNum4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalShould = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRecharge = new System.Windows.Forms.DataGridView();
            this.CreateTime4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vrechargeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRFactMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipCode3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNum3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipMobile3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardMoney3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecharge)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 61);
            this.panel1.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(698, 17);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 29);
            this.button2.TabIndex = 7;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(483, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(89, 20);
            this.comboBox1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(412, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "外店代码：";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(599, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 29);
            this.button1.TabIndex = 4;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(272, 22);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "截止时间：";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(84, 22);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始时间：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 61);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TVbusiness);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvExpense);
            this.splitContainer1.Panel2.Controls.Add(this.dgvRecharge);
            this.splitContainer1.Size = new System.Drawing.Size(827, 498);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // TVbusiness
            // 
            this.TVbusiness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVbusiness.Location = new System.Drawing.Point(0, 0);
            this.TVbusiness.Name = "TVbusiness";
            treeNode1.Name = "节点6";
            treeNode1.Text = "收银现金";
            treeNode2.Name = "节点7";
            treeNode2.Text = "收银卡内";
            treeNode3.Name = "节点8";
            treeNode3.Text = "收银银联";
            treeNode4.Name = "节点9";
            treeNode4.Text = "收银券";
            treeNode5.Name = "节点10";
            treeNode5.Text = "收银其它";
            treeNode6.Name = "节点1";
            treeNode6.Text = "收银营业";
            treeNode7.Name = "节点2";
            treeNode7.Text = "充值现金";
            treeNode8.Name = "节点3";
            treeNode8.Text = "充值银联";
            treeNode9.Name = "节点4";
            treeNode9.Text = "充值券";
            treeNode10.Name = "节点5";
            treeNode10.Text = "充值其它";
            treeNode11.Name = "节点0";
            treeNode11.Text = "充值营业";
            treeNode12.Name = "节点11";
            treeNode12.Text = "外店营业收入";
            this.TVbusiness.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12});
            this.TVbusiness.Size = new System.Drawing.Size(200, 498);
            this.TVbusiness.TabIndex = 0;
            this.TVbusiness.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TVbusiness_NodeMouseClick);
            // 
            // dgvExpense
            // 
            this.dgvExpense.AllowUserToAddRows = false;
            this.dgvExpense.AllowUserToDeleteRows = false;
            this.dgvExpense.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExpense.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExpense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime5,
            this.Column5,
            this.Column9,
            this.Column10,
            this.SaleNum,
            this.ItemsName,
            this.SaleAmount,
            this.Column8,
            this.Column11,
            this.DiscountMoney,
            this.CardNum4,
            this.ClientName,
            this.ClientTel,
            this.TotalShould,
            this.Rebate,
            this.TotalFact,
            this.Column2,
            this.CardPay,
            this.CashPay,
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column20,
            this.CreateName4,
            this.Remark});
            this.dgvExpense.EnableHeadersVisualStyles = false;
            this.dgvExpense.Location = new System.Drawing.Point(279, 70);
            this.dgvExpense.Name = "dgvExpense";
            this.dgvExpense.ReadOnly = true;
            this.dgvExpense.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvExpense.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExpense.RowTemplate.Height = 23;
            this.dgvExpense.Size = new System.Drawing.Size(191, 146);
            this.dgvExpense.TabIndex = 125;
            // 
            // CreateTime5
            // 
            this.CreateTime5.DataPropertyName = "CreateTime";
            this.CreateTime5.HeaderText = "消费时间";
            this.CreateTime5.Name = "CreateTime5";
            this.CreateTime5.ReadOnly = true;
            this.CreateTime5.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "wDianName";
            this.Column5.HeaderText = "外店店名";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "wLuMing";
            this.Column9.HeaderText = "外店路名";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "wRemark";
            this.Column10.HeaderText = "外店备注";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // SaleNum
            // 
            this.SaleNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SaleNum.DataPropertyName = "SaleNum";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SaleNum.DefaultCellStyle = dataGridViewCellStyle3;
            this.SaleNum.HeaderText = "收银单号";
            this.SaleNum.Name = "SaleNum";
            this.SaleNum.ReadOnly = true;
            this.SaleNum.Width = 88;
            // 
            // ItemsName
            // 
            this.ItemsName.DataPropertyName = "ItemsName";
            this.ItemsName.HeaderText = "消费项目";
            this.ItemsName.Name = "ItemsName";
            this.ItemsName.ReadOnly = true;
            // 
            // SaleAmount
            // 
            this.SaleAmount.DataPropertyName = "SaleAmount";
            this.SaleAmount.HeaderText = "消费数量";
            this.SaleAmount.Name = "SaleAmount";
            this.SaleAmount.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "SalePrice";
            this.Column8.HeaderText = "项目单价";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "ItemsRebate";
            this.Column11.HeaderText = "项目折扣";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // DiscountMoney
            // 
            this.DiscountMoney.DataPropertyName = "ShouldMoney";
            this.DiscountMoney.HeaderText = "消费金额";
            this.DiscountMoney.Name = "DiscountMoney";
            this.DiscountMoney.ReadOnly = true;
            // 
            // CardNum4
            // 
            this.CardNum4.DataPropertyName = "CardNum";
            this.CardNum4.HeaderText = "客户卡号";
            this.CardNum4.Name = "CardNum4";
            this.CardNum4.ReadOnly = true;
            // 
            // ClientName
            // 
            this.ClientName.DataPropertyName = "ClientName";
            this.ClientName.HeaderText = "客户姓名";
            this.ClientName.Name = "ClientName";
            this.ClientName.ReadOnly = true;
            // 
            // ClientTel
            // 
            this.ClientTel.DataPropertyName = "ClientTel";
            this.ClientTel.HeaderText = "客户电话";
            this.ClientTel.Name = "ClientTel";
            this.ClientTel.ReadOnly = true;
            // 
            // TotalShould
            // 
            this.TotalShould.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TotalShould.DefaultCellStyle = dataGridViewCellStyle4;
            this.TotalShould.HeaderText = "应收总额";
            this.TotalShould.Name = "TotalShould";
            this.TotalShould.ReadOnly = true;
            // 
            // Rebate
            // 
            this.Rebate.DataPropertyName = "Rebate";
            this.Rebate.HeaderText = "单据折扣";
            this.Rebate.Name = "Rebate";
            this.Rebate.ReadOnly = true;
            // 
            // TotalFact
            // 
            this.TotalFact.DataPropertyName = "TotalFact";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TotalFact.DefaultCellStyle = dataGridViewCellStyle5;
            this.TotalFact.HeaderText = "实收总额";
            this.TotalFact.Name = "TotalFact";
            this.TotalFact.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "WaiDianDaiMa";
            this.Column2.HeaderText = "外店代码";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // CardPay
            // 
            this.CardPay.DataPropertyName = "CardPay";
            this.CardPay.HeaderText = "卡支付";
            this.CardPay.Name = "CardPay";
            this.CardPay.ReadOnly = true;
            // 
            // CashPay
            // 
            this.CashPay.DataPropertyName = "CashPay";
            dataGridViewCellStyle6.NullValue = "0";
            this.CashPay.DefaultCellStyle = dataGridViewCellStyle6;
            this.CashPay.HeaderText = "现金支付";
            this.CashPay.Name = "CashPay";
            this.CashPay.ReadOnly = true;
            // 
            // Column27
            // 
            this.Column27.DataPropertyName = "YinLianMoney";
            dataGridViewCellStyle7.Format = "N1";
            dataGridViewCellStyle7.NullValue = "0";
            this.Column27.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column27.HeaderText = "银联支付";
            this.Column27.Name = "Column27";
            this.Column27.ReadOnly = true;
            // 
            // Column28
            // 
            this.Column28.DataPropertyName = "QuanMoney";
            dataGridViewCellStyle8.Format = "N1";
            dataGridViewCellStyle8.NullValue = "0";
            this.Column28.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column28.HeaderText = "券支付";
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            // 
            // Column29
            // 
            this.Column29.DataPropertyName = "QiTaMoney";
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = "0";
            this.Column29.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column29.HeaderText = "其它支付";
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "sgNum";
            this.Column20.HeaderText = "手工单号";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            // 
            // CreateName4
            // 
            this.CreateName4.DataPropertyName = "CreateName";
            this.CreateName4.HeaderText = "操作员";
            this.CreateName4.Name = "CreateName4";
            this.CreateName4.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            // 
            // dgvRecharge
            // 
            this.dgvRecharge.AllowUserToAddRows = false;
            this.dgvRecharge.AllowUserToDeleteRows = false;
            this.dgvRecharge.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRecharge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecharge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRecharge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime4,
            this.cl,
            this.Column3,
            this.Column4,
            this.vrechargeMoney,
            this.Column6,
            this.Column7,
            this.VRFactMoney,
            this.Column16,
            this.Column1,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.VipCode3,
            this.CardType3,
            this.CardName3,
            this.CardNum3,
            this.VipName3,
            this.VipMobile3,
            this.CardMoney3,
            this.VRCreateName,
            this.VRemark});
            this.dgvRecharge.EnableHeadersVisualStyles = false;
            this.dgvRecharge.Location = new System.Drawing.Point(53, 70);
            this.dgvRecharge.Name = "dgvRecharge";
            this.dgvRecharge.ReadOnly = true;
            this.dgvRecharge.RowHeadersVisible = false;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvRecharge.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvRecharge.RowTemplate.Height = 23;
            this.dgvRecharge.Size = new System.Drawing.Size(192, 148);
            this.dgvRecharge.TabIndex = 124;
            // 
            // CreateTime4
            // 
            this.CreateTime4.DataPropertyName = "VRCreateTime";
            this.CreateTime4.HeaderText = "充值时间";
            this.CreateTime4.Name = "CreateTime4";
            this.CreateTime4.ReadOnly = true;
            // 
            // cl
            // 
            this.cl.DataPropertyName = "wDianName";
            this.cl.HeaderText = "外店店名";
            this.cl.Name = "cl";
            this.cl.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "wLuMing";
            this.Column3.HeaderText = "外店路名";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "wRemark";
            this.Column4.HeaderText = "外店备注";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // vrechargeMoney
            // 
            this.vrechargeMoney.DataPropertyName = "RechargeMoney";
            this.vrechargeMoney.HeaderText = "充值金额";
            this.vrechargeMoney.Name = "vrechargeMoney";
            this.vrechargeMoney.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "grantMoney";
            this.Column6.HeaderText = "充值赠款";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "GrantTimes";
            this.Column7.HeaderText = "充值次数";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            // 
            // VRFactMoney
            // 
            this.VRFactMoney.DataPropertyName = "VRShouldMoney";
            this.VRFactMoney.HeaderText = "应收金额";
            this.VRFactMoney.Name = "VRFactMoney";
            this.VRFactMoney.ReadOnly = true;
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "VRFactMoney";
            this.Column16.HeaderText = "实收金额";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "WaiDianDaiMa";
            this.Column1.HeaderText = "外店代码";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column34
            // 
            this.Column34.DataPropertyName = "VRXinJinMoney";
            dataGridViewCellStyle12.Format = "N1";
            dataGridViewCellStyle12.NullValue = "0";
            this.Column34.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column34.HeaderText = "现金";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            // 
            // Column35
            // 
            this.Column35.DataPropertyName = "VRYinLianMoney";
            dataGridViewCellStyle13.Format = "N1";
            dataGridViewCellStyle13.NullValue = "0";
            this.Column35.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column35.HeaderText = "银联";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            // 
            // Column36
            // 
            this.Column36.DataPropertyName = "VRQuanMoney";
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = "0";
            this.Column36.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column36.HeaderText = "券";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            // 
            // Column37
            // 
            this.Column37.DataPropertyName = "VRQiTaMoney";
            dataGridViewCellStyle15.Format = "N1";
            dataGridViewCellStyle15.NullValue = "0";
            this.Column37.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column37.HeaderText = "其它";
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            // 
            // VipCode3
            // 
            this.VipCode3.DataPropertyName = "VipCode";
            this.VipCode3.HeaderText = "会员编号";
            this.VipCode3.Name = "VipCode3";
            this.VipCode3.ReadOnly = true;
            this.VipCode3.Visible = false;
            // 
            // CardType3
            // 
            this.CardType3.DataPropertyName = "WaiDianCardType";
            this.CardType3.HeaderText = "会员卡类";
            this.CardType3.Name = "CardType3";
            this.CardType3.ReadOnly = true;
            // 
            // CardName3
            // 
            this.CardName3.DataPropertyName = "WaiDianCardName";
            this.CardName3.HeaderText = "会员卡名";
            this.CardName3.Name = "CardName3";
            this.CardName3.ReadOnly = true;
            // 
            // CardNum3
            // 
            this.CardNum3.DataPropertyName = "WaiDianCardNum";
            this.CardNum3.HeaderText = "会员卡号";
            this.CardNum3.Name = "CardNum3";
            this.CardNum3.ReadOnly = true;
            // 
            // VipName3
            // 
            this.VipName3.DataPropertyName = "WaiDianName";
            this.VipName3.HeaderText = "会员姓名";
            this.VipName3.Name = "VipName3";
            this.VipName3.ReadOnly = true;
            // 
            // VipMobile3
            // 
            this.VipMobile3.DataPropertyName = "WaiDianPhone";
            this.VipMobile3.HeaderText = "会员电话";
            this.VipMobile3.Name = "VipMobile3";
            this.VipMobile3.ReadOnly = true;
            // 
            // CardMoney3
            // 
            this.CardMoney3.DataPropertyName = "VRCardMoney";
            this.CardMoney3.HeaderText = "卡内余额";
            this.CardMoney3.Name = "CardMoney3";
            this.CardMoney3.ReadOnly = true;
            // 
            // VRCreateName
            // 
            this.VRCreateName.DataPropertyName = "VRCreateName";
            this.VRCreateName.HeaderText = "操作员";
            this.VRCreateName.Name = "VRCreateName";
            this.VRCreateName.ReadOnly = true;
            // 
            // VRemark
            // 
            this.VRemark.DataPropertyName = "VRemark";
            this.VRemark.HeaderText = "备注";
            this.VRemark.Name = "VRemark";
            this.VRemark.ReadOnly = true;
            // 
            // FrmWaiDianCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(827, 559);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmWaiDianCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外店消费查询";
            this.Load += new System.EventHandler(this.FrmWaiDianCard_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecharge)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView TVbusiness;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgvExpense;
        private System.Windows.Forms.DataGridView dgvRecharge;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNum4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalShould;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalFact;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn vrechargeMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn VRFactMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipCode3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardType3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNum3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipMobile3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardMoney3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VRCreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VRemark;
    }
}
