namespace QuadaDor
{
    partial class Frm_MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_MainForm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.店员交班 = new System.Windows.Forms.Panel();
            this.日常提醒 = new System.Windows.Forms.Panel();
            this.短信发送 = new System.Windows.Forms.Panel();
            this.商品盘点 = new System.Windows.Forms.Panel();
            this.商品采购 = new System.Windows.Forms.Panel();
            this.会员查询 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dqLaiPhone1 = new WFALaiDianXianShi.DqLaiPhone();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStoreRmd = new System.Windows.Forms.Label();
            this.lblUBackup = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStoreVip = new System.Windows.Forms.Label();
            this.lblClockemp = new System.Windows.Forms.Label();
            this.lblUseDay = new System.Windows.Forms.Label();
            this.lblRechRmd = new System.Windows.Forms.Label();
            this.lblBirthRmd = new System.Windows.Forms.Label();
            this.lblVipRecharge = new System.Windows.Forms.Label();
            this.lblBcard = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.营业账目 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.员工提成 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.员工考勤 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.会员充值 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.会员办卡 = new System.Windows.Forms.Panel();
            this.顾客结账 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslloginid = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslLoginName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCurdate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.软件设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.卡类设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.服务设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.短信设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内会员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员办卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员充值ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员挂失toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.会员补卡toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.会员退卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退卡记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.补卡记录toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.会员查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工提成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.考勤记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.提成记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品采购ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品盘点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.采购记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退货查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存变动toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.盘点记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.营业报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.结账单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.积分兑换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.短信发送ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日常提醒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.点评管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预约管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.退出软件 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::QuadaDor.Properties.Resources.美容;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(134, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(709, 575);
            this.panel3.TabIndex = 16;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::QuadaDor.Properties.Resources.中间靠下背景;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.groupBox14);
            this.panel4.Controls.Add(this.groupBox13);
            this.panel4.Controls.Add(this.groupBox12);
            this.panel4.Controls.Add(this.groupBox11);
            this.panel4.Controls.Add(this.groupBox10);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.店员交班);
            this.panel4.Controls.Add(this.日常提醒);
            this.panel4.Controls.Add(this.短信发送);
            this.panel4.Controls.Add(this.商品盘点);
            this.panel4.Controls.Add(this.商品采购);
            this.panel4.Controls.Add(this.会员查询);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(134, 602);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(709, 95);
            this.panel4.TabIndex = 17;
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(582, 2);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1, 100);
            this.groupBox14.TabIndex = 13;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "groupBox14";
            // 
            // groupBox13
            // 
            this.groupBox13.Location = new System.Drawing.Point(468, 1);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(1, 100);
            this.groupBox13.TabIndex = 12;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "groupBox13";
            // 
            // groupBox12
            // 
            this.groupBox12.Location = new System.Drawing.Point(356, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1, 100);
            this.groupBox12.TabIndex = 11;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "groupBox12";
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(241, -1);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1, 100);
            this.groupBox11.TabIndex = 10;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "groupBox11";
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(126, -2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1, 100);
            this.groupBox10.TabIndex = 9;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "groupBox10";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(617, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "店员交班";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(499, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "日常提醒";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(387, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "短信发送";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(268, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "商品盘点";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(158, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "商品采购";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(44, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "会员查询";
            // 
            // 店员交班
            // 
            this.店员交班.BackgroundImage = global::QuadaDor.Properties.Resources.店员交班;
            this.店员交班.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.店员交班.Location = new System.Drawing.Point(601, 4);
            this.店员交班.Name = "店员交班";
            this.店员交班.Size = new System.Drawing.Size(84, 65);
            this.店员交班.TabIndex = 2;
            this.店员交班.Tag = "QuadaDor.Frm_Login";
            this.店员交班.Click += new System.EventHandler(this.panel10_Click);
            this.店员交班.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.店员交班.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // 日常提醒
            // 
            this.日常提醒.BackgroundImage = global::QuadaDor.Properties.Resources.日常提醒;
            this.日常提醒.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.日常提醒.Location = new System.Drawing.Point(483, 4);
            this.日常提醒.Name = "日常提醒";
            this.日常提醒.Size = new System.Drawing.Size(84, 65);
            this.日常提醒.TabIndex = 2;
            this.日常提醒.Tag = "QuadaDor.Frm_Remind";
            this.日常提醒.Click += new System.EventHandler(this.PublicPanel_Click);
            this.日常提醒.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.日常提醒.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // 短信发送
            // 
            this.短信发送.BackgroundImage = global::QuadaDor.Properties.Resources.短信发送1;
            this.短信发送.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.短信发送.Location = new System.Drawing.Point(368, 5);
            this.短信发送.Name = "短信发送";
            this.短信发送.Size = new System.Drawing.Size(84, 65);
            this.短信发送.TabIndex = 2;
            this.短信发送.Tag = "QuadaDor.Frm_NoteSend";
            this.短信发送.Click += new System.EventHandler(this.PublicPanel_Click);
            this.短信发送.Paint += new System.Windows.Forms.PaintEventHandler(this.短信发送_Paint);
            this.短信发送.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.短信发送.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // 商品盘点
            // 
            this.商品盘点.BackgroundImage = global::QuadaDor.Properties.Resources.商品盘点;
            this.商品盘点.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.商品盘点.Location = new System.Drawing.Point(256, 5);
            this.商品盘点.Name = "商品盘点";
            this.商品盘点.Size = new System.Drawing.Size(84, 65);
            this.商品盘点.TabIndex = 2;
            this.商品盘点.Tag = "QuadaDor.Frm_StockCheck";
            this.商品盘点.Click += new System.EventHandler(this.PublicPanel_Click);
            this.商品盘点.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.商品盘点.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // 商品采购
            // 
            this.商品采购.BackgroundImage = global::QuadaDor.Properties.Resources.商品采购;
            this.商品采购.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.商品采购.Location = new System.Drawing.Point(140, 5);
            this.商品采购.Name = "商品采购";
            this.商品采购.Size = new System.Drawing.Size(84, 65);
            this.商品采购.TabIndex = 2;
            this.商品采购.Tag = "QuadaDor.Frm_GoodsBuy";
            this.商品采购.Click += new System.EventHandler(this.PublicPanel_Click);
            this.商品采购.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.商品采购.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // 会员查询
            // 
            this.会员查询.BackgroundImage = global::QuadaDor.Properties.Resources.会员查询;
            this.会员查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.会员查询.Location = new System.Drawing.Point(24, 5);
            this.会员查询.Name = "会员查询";
            this.会员查询.Size = new System.Drawing.Size(84, 65);
            this.会员查询.TabIndex = 1;
            this.会员查询.Tag = "QuadaDor.Frm_VipQuery";
            this.会员查询.Click += new System.EventHandler(this.PublicPanel_Click);
            this.会员查询.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.会员查询.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::QuadaDor.Properties.Resources.右边背景1;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.dqLaiPhone1);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblStoreRmd);
            this.panel2.Controls.Add(this.lblUBackup);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.lblStoreVip);
            this.panel2.Controls.Add(this.lblClockemp);
            this.panel2.Controls.Add(this.lblUseDay);
            this.panel2.Controls.Add(this.lblRechRmd);
            this.panel2.Controls.Add(this.lblBirthRmd);
            this.panel2.Controls.Add(this.lblVipRecharge);
            this.panel2.Controls.Add(this.lblBcard);
            this.panel2.Controls.Add(this.lblAccount);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(843, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(175, 670);
            this.panel2.TabIndex = 13;
            // 
            // dqLaiPhone1
            // 
            this.dqLaiPhone1.BackColor = System.Drawing.Color.Transparent;
            this.dqLaiPhone1.Location = new System.Drawing.Point(85, 623);
            this.dqLaiPhone1.Name = "dqLaiPhone1";
            this.dqLaiPhone1.Size = new System.Drawing.Size(61, 21);
            this.dqLaiPhone1.TabIndex = 27;
            this.dqLaiPhone1.Visible = false;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Image = global::QuadaDor.Properties.Resources.u盘备份1;
            this.label16.Location = new System.Drawing.Point(14, 573);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(147, 37);
            this.label16.TabIndex = 39;
            this.label16.Text = "  云备份";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Image = global::QuadaDor.Properties.Resources.联系我们2_1;
            this.label1.Location = new System.Drawing.Point(15, 598);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 69);
            this.label1.TabIndex = 38;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStoreRmd
            // 
            this.lblStoreRmd.Font = new System.Drawing.Font("幼圆", 15F, System.Drawing.FontStyle.Bold);
            this.lblStoreRmd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblStoreRmd.Image = global::QuadaDor.Properties.Resources.店内提醒1;
            this.lblStoreRmd.Location = new System.Drawing.Point(14, 15);
            this.lblStoreRmd.Name = "lblStoreRmd";
            this.lblStoreRmd.Size = new System.Drawing.Size(152, 46);
            this.lblStoreRmd.TabIndex = 1;
            this.lblStoreRmd.Text = "店内提醒";
            this.lblStoreRmd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUBackup
            // 
            this.lblUBackup.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUBackup.ForeColor = System.Drawing.Color.Black;
            this.lblUBackup.Image = global::QuadaDor.Properties.Resources.u盘备份1;
            this.lblUBackup.Location = new System.Drawing.Point(14, 506);
            this.lblUBackup.Name = "lblUBackup";
            this.lblUBackup.Size = new System.Drawing.Size(147, 37);
            this.lblUBackup.TabIndex = 37;
            this.lblUBackup.Text = "  U盘备份";
            this.lblUBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUBackup.Click += new System.EventHandler(this.lblUBackup_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(0, 496);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(175, 1);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 1);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 1);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            // 
            // lblStoreVip
            // 
            this.lblStoreVip.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreVip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStoreVip.Image = ((System.Drawing.Image)(resources.GetObject("lblStoreVip.Image")));
            this.lblStoreVip.Location = new System.Drawing.Point(14, 129);
            this.lblStoreVip.Name = "lblStoreVip";
            this.lblStoreVip.Size = new System.Drawing.Size(146, 38);
            this.lblStoreVip.TabIndex = 36;
            this.lblStoreVip.Text = "店内会员:  0个";
            this.lblStoreVip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStoreVip.Click += new System.EventHandler(this.lblStoreVip_Click);
            // 
            // lblClockemp
            // 
            this.lblClockemp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblClockemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblClockemp.Image = ((System.Drawing.Image)(resources.GetObject("lblClockemp.Image")));
            this.lblClockemp.Location = new System.Drawing.Point(14, 446);
            this.lblClockemp.Name = "lblClockemp";
            this.lblClockemp.Size = new System.Drawing.Size(146, 38);
            this.lblClockemp.TabIndex = 35;
            this.lblClockemp.Text = "今日考勤:  0个";
            this.lblClockemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblClockemp.Click += new System.EventHandler(this.lblClockemp_Click);
            // 
            // lblUseDay
            // 
            this.lblUseDay.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUseDay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUseDay.Image = ((System.Drawing.Image)(resources.GetObject("lblUseDay.Image")));
            this.lblUseDay.Location = new System.Drawing.Point(14, 395);
            this.lblUseDay.Name = "lblUseDay";
            this.lblUseDay.Size = new System.Drawing.Size(146, 38);
            this.lblUseDay.TabIndex = 34;
            this.lblUseDay.Text = "使用天数: 0天";
            this.lblUseDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUseDay.Click += new System.EventHandler(this.lblUseDay_Click);
            // 
            // lblRechRmd
            // 
            this.lblRechRmd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRechRmd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRechRmd.Image = ((System.Drawing.Image)(resources.GetObject("lblRechRmd.Image")));
            this.lblRechRmd.Location = new System.Drawing.Point(14, 346);
            this.lblRechRmd.Name = "lblRechRmd";
            this.lblRechRmd.Size = new System.Drawing.Size(146, 38);
            this.lblRechRmd.TabIndex = 33;
            this.lblRechRmd.Text = "充值提醒:  0个";
            this.lblRechRmd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRechRmd.Click += new System.EventHandler(this.lblRechRmd_Click);
            // 
            // lblBirthRmd
            // 
            this.lblBirthRmd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBirthRmd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBirthRmd.Image = ((System.Drawing.Image)(resources.GetObject("lblBirthRmd.Image")));
            this.lblBirthRmd.Location = new System.Drawing.Point(14, 298);
            this.lblBirthRmd.Name = "lblBirthRmd";
            this.lblBirthRmd.Size = new System.Drawing.Size(146, 38);
            this.lblBirthRmd.TabIndex = 32;
            this.lblBirthRmd.Text = "生日提醒:  0个";
            this.lblBirthRmd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBirthRmd.Click += new System.EventHandler(this.lblBirthRmd_Click);
            // 
            // lblVipRecharge
            // 
            this.lblVipRecharge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVipRecharge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVipRecharge.Image = ((System.Drawing.Image)(resources.GetObject("lblVipRecharge.Image")));
            this.lblVipRecharge.Location = new System.Drawing.Point(14, 234);
            this.lblVipRecharge.Name = "lblVipRecharge";
            this.lblVipRecharge.Size = new System.Drawing.Size(146, 38);
            this.lblVipRecharge.TabIndex = 31;
            this.lblVipRecharge.Text = "今日充值:  0个";
            this.lblVipRecharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVipRecharge.Click += new System.EventHandler(this.lblVipRecharge_Click);
            // 
            // lblBcard
            // 
            this.lblBcard.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBcard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBcard.Image = ((System.Drawing.Image)(resources.GetObject("lblBcard.Image")));
            this.lblBcard.Location = new System.Drawing.Point(14, 182);
            this.lblBcard.Name = "lblBcard";
            this.lblBcard.Size = new System.Drawing.Size(146, 38);
            this.lblBcard.TabIndex = 30;
            this.lblBcard.Text = "今日办卡:  0个";
            this.lblBcard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBcard.Click += new System.EventHandler(this.lblBcard_Click);
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAccount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAccount.Image = ((System.Drawing.Image)(resources.GetObject("lblAccount.Image")));
            this.lblAccount.Location = new System.Drawing.Point(14, 77);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(146, 38);
            this.lblAccount.TabIndex = 29;
            this.lblAccount.Text = "今日单据:  0张";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAccount.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(16, 548);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 17);
            this.label2.TabIndex = 28;
            this.label2.Text = "请定期备份，防数据丢失！";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::QuadaDor.Properties.Resources.左边背景1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.营业账目);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.员工提成);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.员工考勤);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.会员充值);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.会员办卡);
            this.panel1.Controls.Add(this.顾客结账);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(134, 670);
            this.panel1.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("幼圆", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label15.Image = global::QuadaDor.Properties.Resources.操作向导2;
            this.label15.Location = new System.Drawing.Point(10, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 43);
            this.label15.TabIndex = 4;
            this.label15.Text = "操作向导";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.Click += new System.EventHandler(this.panel5_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(0, 565);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(139, 1);
            this.groupBox9.TabIndex = 30;
            this.groupBox9.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(0, 463);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(139, 1);
            this.groupBox8.TabIndex = 30;
            this.groupBox8.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(0, 361);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(139, 1);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(0, 261);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(139, 1);
            this.groupBox6.TabIndex = 29;
            this.groupBox6.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 160);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(139, 1);
            this.groupBox5.TabIndex = 28;
            this.groupBox5.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 60);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(139, 1);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(42, 651);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "营业账目";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(42, 548);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "员工提成";
            // 
            // 营业账目
            // 
            this.营业账目.BackgroundImage = global::QuadaDor.Properties.Resources.营业账目1;
            this.营业账目.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.营业账目.Location = new System.Drawing.Point(25, 575);
            this.营业账目.Name = "营业账目";
            this.营业账目.Size = new System.Drawing.Size(84, 65);
            this.营业账目.TabIndex = 5;
            this.营业账目.Tag = "QuadaDor.Frm_BusinessInfo";
            this.营业账目.Click += new System.EventHandler(this.PublicPanel_Click);
            this.营业账目.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.营业账目.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(42, 447);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "员工考勤";
            // 
            // 员工提成
            // 
            this.员工提成.BackgroundImage = global::QuadaDor.Properties.Resources.员工提成1;
            this.员工提成.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.员工提成.Location = new System.Drawing.Point(25, 473);
            this.员工提成.Name = "员工提成";
            this.员工提成.Size = new System.Drawing.Size(84, 65);
            this.员工提成.TabIndex = 5;
            this.员工提成.Tag = "QuadaDor.Frm_EmpDeduct";
            this.员工提成.Click += new System.EventHandler(this.PublicPanel_Click);
            this.员工提成.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.员工提成.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(42, 345);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "会员充值";
            // 
            // 员工考勤
            // 
            this.员工考勤.BackColor = System.Drawing.Color.Transparent;
            this.员工考勤.BackgroundImage = global::QuadaDor.Properties.Resources.员工考勤用这个;
            this.员工考勤.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.员工考勤.Location = new System.Drawing.Point(25, 371);
            this.员工考勤.Name = "员工考勤";
            this.员工考勤.Size = new System.Drawing.Size(84, 65);
            this.员工考勤.TabIndex = 5;
            this.员工考勤.Tag = "QuadaDor.Frm_ClockLogin";
            this.员工考勤.Click += new System.EventHandler(this.PublicPanel_Click);
            this.员工考勤.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.员工考勤.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(42, 245);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "会员办卡";
            // 
            // 会员充值
            // 
            this.会员充值.BackgroundImage = global::QuadaDor.Properties.Resources.会员充值;
            this.会员充值.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.会员充值.Location = new System.Drawing.Point(25, 271);
            this.会员充值.Name = "会员充值";
            this.会员充值.Size = new System.Drawing.Size(84, 65);
            this.会员充值.TabIndex = 5;
            this.会员充值.Tag = "QuadaDor.Frm_VipRecharge";
            this.会员充值.Click += new System.EventHandler(this.PublicPanel_Click);
            this.会员充值.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.会员充值.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(42, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "顾客结账";
            // 
            // 会员办卡
            // 
            this.会员办卡.BackgroundImage = global::QuadaDor.Properties.Resources.会员办卡;
            this.会员办卡.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.会员办卡.Location = new System.Drawing.Point(25, 170);
            this.会员办卡.Name = "会员办卡";
            this.会员办卡.Size = new System.Drawing.Size(84, 65);
            this.会员办卡.TabIndex = 5;
            this.会员办卡.Tag = "QuadaDor.Frm_CreateCard";
            this.会员办卡.Click += new System.EventHandler(this.PublicPanel_Click);
            this.会员办卡.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.会员办卡.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // 顾客结账
            // 
            this.顾客结账.BackgroundImage = global::QuadaDor.Properties.Resources.顾客结账1;
            this.顾客结账.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.顾客结账.Location = new System.Drawing.Point(25, 72);
            this.顾客结账.Name = "顾客结账";
            this.顾客结账.Size = new System.Drawing.Size(84, 65);
            this.顾客结账.TabIndex = 3;
            this.顾客结账.Tag = "QuadaDor.Frm_CustExpense";
            this.顾客结账.Click += new System.EventHandler(this.PublicPanel_Click);
            this.顾客结账.Paint += new System.Windows.Forms.PaintEventHandler(this.顾客结账_Paint);
            this.顾客结账.MouseLeave += new System.EventHandler(this.店员交班_MouseLeave);
            this.顾客结账.MouseMove += new System.Windows.Forms.MouseEventHandler(this.店员交班_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = global::QuadaDor.Properties.Resources.最底下背景;
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel4,
            this.tsslloginid,
            this.toolStripStatusLabel1,
            this.tsslLoginName,
            this.toolStripStatusLabel3,
            this.tsslCurdate,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6});
            this.statusStrip1.Location = new System.Drawing.Point(0, 697);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1018, 23);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(80, 18);
            this.toolStripStatusLabel4.Text = "操作员编号：";
            this.toolStripStatusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsslloginid
            // 
            this.tsslloginid.AutoSize = false;
            this.tsslloginid.BackColor = System.Drawing.Color.Transparent;
            this.tsslloginid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsslloginid.Name = "tsslloginid";
            this.tsslloginid.Size = new System.Drawing.Size(40, 18);
            this.tsslloginid.Text = " ";
            this.tsslloginid.Click += new System.EventHandler(this.tsslloginid_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(70, 18);
            this.toolStripStatusLabel1.Text = "登录用户：";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsslLoginName
            // 
            this.tsslLoginName.AutoSize = false;
            this.tsslLoginName.BackColor = System.Drawing.Color.Transparent;
            this.tsslLoginName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsslLoginName.Name = "tsslLoginName";
            this.tsslLoginName.Size = new System.Drawing.Size(45, 18);
            this.tsslLoginName.Text = " ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(70, 18);
            this.toolStripStatusLabel3.Text = " 当前日期：";
            this.toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsslCurdate
            // 
            this.tsslCurdate.BackColor = System.Drawing.Color.Transparent;
            this.tsslCurdate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsslCurdate.Name = "tsslCurdate";
            this.tsslCurdate.Size = new System.Drawing.Size(15, 18);
            this.tsslCurdate.Text = "  ";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.AutoSize = false;
            this.toolStripStatusLabel5.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(55, 18);
            this.toolStripStatusLabel5.Text = "快捷键：";
            this.toolStripStatusLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(423, 18);
            this.toolStripStatusLabel6.Text = "ESC退出键  F1结账  F2办卡  F3充值  F4考勤  F5提成  F6营业账目 F7会员查询";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = global::QuadaDor.Properties.Resources.最上边标题栏;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.软件设置ToolStripMenuItem,
            this.顾客管理ToolStripMenuItem,
            this.员工管理ToolStripMenuItem,
            this.商品管理ToolStripMenuItem,
            this.店内管理ToolStripMenuItem,
            this.tsmiHelp,
            this.退出软件});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1018, 27);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 软件设置ToolStripMenuItem
            // 
            this.软件设置ToolStripMenuItem.AutoSize = false;
            this.软件设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.卡类设置ToolStripMenuItem,
            this.商品设置ToolStripMenuItem,
            this.服务设置ToolStripMenuItem,
            this.员工设置ToolStripMenuItem,
            this.店内设置ToolStripMenuItem,
            this.数据管理ToolStripMenuItem,
            this.短信设置ToolStripMenuItem,
            this.基本设置ToolStripMenuItem});
            this.软件设置ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.软件设置ToolStripMenuItem.Name = "软件设置ToolStripMenuItem";
            this.软件设置ToolStripMenuItem.Size = new System.Drawing.Size(110, 23);
            this.软件设置ToolStripMenuItem.Text = "软件设置&Z";
            this.软件设置ToolStripMenuItem.MouseLeave += new System.EventHandler(this.软件设置ToolStripMenuItem_MouseLeave);
            // 
            // 卡类设置ToolStripMenuItem
            // 
            this.卡类设置ToolStripMenuItem.Name = "卡类设置ToolStripMenuItem";
            this.卡类设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.卡类设置ToolStripMenuItem.Tag = "QuadaDor.Frm_CardSet";
            this.卡类设置ToolStripMenuItem.Text = "卡类设置";
            this.卡类设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 商品设置ToolStripMenuItem
            // 
            this.商品设置ToolStripMenuItem.Name = "商品设置ToolStripMenuItem";
            this.商品设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.商品设置ToolStripMenuItem.Tag = "QuadaDor.Frm_GoodsSet";
            this.商品设置ToolStripMenuItem.Text = "商品设置";
            this.商品设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 服务设置ToolStripMenuItem
            // 
            this.服务设置ToolStripMenuItem.Name = "服务设置ToolStripMenuItem";
            this.服务设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.服务设置ToolStripMenuItem.Tag = "QuadaDor.Frm_ServerSet";
            this.服务设置ToolStripMenuItem.Text = "服务设置";
            this.服务设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工设置ToolStripMenuItem
            // 
            this.员工设置ToolStripMenuItem.Name = "员工设置ToolStripMenuItem";
            this.员工设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.员工设置ToolStripMenuItem.Tag = "QuadaDor.Frm_EmpBaseSet";
            this.员工设置ToolStripMenuItem.Text = "员工设置";
            this.员工设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 店内设置ToolStripMenuItem
            // 
            this.店内设置ToolStripMenuItem.Name = "店内设置ToolStripMenuItem";
            this.店内设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.店内设置ToolStripMenuItem.Tag = "QuadaDor.Frm_StoreSet";
            this.店内设置ToolStripMenuItem.Text = "店内设置";
            this.店内设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 数据管理ToolStripMenuItem
            // 
            this.数据管理ToolStripMenuItem.Name = "数据管理ToolStripMenuItem";
            this.数据管理ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.数据管理ToolStripMenuItem.Tag = "QuadaDor.Frm_DataManager";
            this.数据管理ToolStripMenuItem.Text = "数据管理";
            this.数据管理ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 短信设置ToolStripMenuItem
            // 
            this.短信设置ToolStripMenuItem.Name = "短信设置ToolStripMenuItem";
            this.短信设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.短信设置ToolStripMenuItem.Text = "短信设置";
            this.短信设置ToolStripMenuItem.Click += new System.EventHandler(this.短信设置ToolStripMenuItem_Click);
            // 
            // 基本设置ToolStripMenuItem
            // 
            this.基本设置ToolStripMenuItem.Name = "基本设置ToolStripMenuItem";
            this.基本设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.基本设置ToolStripMenuItem.Tag = "QuadaDor.Frm_JiBenSet";
            this.基本设置ToolStripMenuItem.Text = "基本设置";
            this.基本设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 顾客管理ToolStripMenuItem
            // 
            this.顾客管理ToolStripMenuItem.AutoSize = false;
            this.顾客管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.顾客结账ToolStripMenuItem,
            this.店内会员ToolStripMenuItem,
            this.会员办卡ToolStripMenuItem,
            this.会员充值ToolStripMenuItem,
            this.会员挂失toolStripMenuItem2,
            this.会员补卡toolStripMenuItem1,
            this.会员退卡ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.退卡记录ToolStripMenuItem,
            this.补卡记录toolStripMenuItem1,
            this.会员查询ToolStripMenuItem});
            this.顾客管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.顾客管理ToolStripMenuItem.Name = "顾客管理ToolStripMenuItem";
            this.顾客管理ToolStripMenuItem.Size = new System.Drawing.Size(110, 23);
            this.顾客管理ToolStripMenuItem.Text = "顾客管理&X";
            this.顾客管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.软件设置ToolStripMenuItem_MouseLeave);
            // 
            // 顾客结账ToolStripMenuItem
            // 
            this.顾客结账ToolStripMenuItem.Name = "顾客结账ToolStripMenuItem";
            this.顾客结账ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.顾客结账ToolStripMenuItem.Tag = "QuadaDor.Frm_CustExpense";
            this.顾客结账ToolStripMenuItem.Text = "顾客结账";
            this.顾客结账ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 店内会员ToolStripMenuItem
            // 
            this.店内会员ToolStripMenuItem.Name = "店内会员ToolStripMenuItem";
            this.店内会员ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.店内会员ToolStripMenuItem.Tag = "QuadaDor.Frm_StoreVip";
            this.店内会员ToolStripMenuItem.Text = "店内会员";
            this.店内会员ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员办卡ToolStripMenuItem
            // 
            this.会员办卡ToolStripMenuItem.Name = "会员办卡ToolStripMenuItem";
            this.会员办卡ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.会员办卡ToolStripMenuItem.Tag = "QuadaDor.Frm_CreateCard";
            this.会员办卡ToolStripMenuItem.Text = "会员办卡";
            this.会员办卡ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员充值ToolStripMenuItem
            // 
            this.会员充值ToolStripMenuItem.Name = "会员充值ToolStripMenuItem";
            this.会员充值ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.会员充值ToolStripMenuItem.Tag = "QuadaDor.Frm_VipRecharge";
            this.会员充值ToolStripMenuItem.Text = "会员充值";
            this.会员充值ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员挂失toolStripMenuItem2
            // 
            this.会员挂失toolStripMenuItem2.Name = "会员挂失toolStripMenuItem2";
            this.会员挂失toolStripMenuItem2.Size = new System.Drawing.Size(142, 24);
            this.会员挂失toolStripMenuItem2.Tag = "QuadaDor.Frm_CardLoss";
            this.会员挂失toolStripMenuItem2.Text = "会员挂失";
            this.会员挂失toolStripMenuItem2.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员补卡toolStripMenuItem1
            // 
            this.会员补卡toolStripMenuItem1.Name = "会员补卡toolStripMenuItem1";
            this.会员补卡toolStripMenuItem1.Size = new System.Drawing.Size(142, 24);
            this.会员补卡toolStripMenuItem1.Tag = "QuadaDor.Frm_VipChange";
            this.会员补卡toolStripMenuItem1.Text = "会员补卡";
            this.会员补卡toolStripMenuItem1.Visible = false;
            this.会员补卡toolStripMenuItem1.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员退卡ToolStripMenuItem
            // 
            this.会员退卡ToolStripMenuItem.Name = "会员退卡ToolStripMenuItem";
            this.会员退卡ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.会员退卡ToolStripMenuItem.Tag = "QuadaDor.Frm_VipReturn";
            this.会员退卡ToolStripMenuItem.Text = "会员退卡";
            this.会员退卡ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 24);
            this.toolStripMenuItem2.Text = "快捷消费";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 24);
            this.toolStripMenuItem1.Text = "快捷退款";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // 退卡记录ToolStripMenuItem
            // 
            this.退卡记录ToolStripMenuItem.Name = "退卡记录ToolStripMenuItem";
            this.退卡记录ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.退卡记录ToolStripMenuItem.Tag = "QuadaDor.Frm_ReturnQuery";
            this.退卡记录ToolStripMenuItem.Text = "退卡记录";
            this.退卡记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 补卡记录toolStripMenuItem1
            // 
            this.补卡记录toolStripMenuItem1.Name = "补卡记录toolStripMenuItem1";
            this.补卡记录toolStripMenuItem1.Size = new System.Drawing.Size(142, 24);
            this.补卡记录toolStripMenuItem1.Tag = "QuadaDor.Frm_VipChangeQuery";
            this.补卡记录toolStripMenuItem1.Text = "补卡记录";
            this.补卡记录toolStripMenuItem1.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 会员查询ToolStripMenuItem
            // 
            this.会员查询ToolStripMenuItem.Name = "会员查询ToolStripMenuItem";
            this.会员查询ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.会员查询ToolStripMenuItem.Tag = "QuadaDor.Frm_VipQuery";
            this.会员查询ToolStripMenuItem.Text = "会员查询";
            this.会员查询ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工管理ToolStripMenuItem
            // 
            this.员工管理ToolStripMenuItem.AutoSize = false;
            this.员工管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.考勤设置ToolStripMenuItem,
            this.考勤登记ToolStripMenuItem,
            this.员工提成ToolStripMenuItem,
            this.toolStripSeparator3,
            this.考勤记录ToolStripMenuItem,
            this.提成记录ToolStripMenuItem,
            this.员工查询ToolStripMenuItem});
            this.员工管理ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.员工管理ToolStripMenuItem.Name = "员工管理ToolStripMenuItem";
            this.员工管理ToolStripMenuItem.Size = new System.Drawing.Size(110, 23);
            this.员工管理ToolStripMenuItem.Text = "员工管理&C";
            this.员工管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.软件设置ToolStripMenuItem_MouseLeave);
            // 
            // 考勤设置ToolStripMenuItem
            // 
            this.考勤设置ToolStripMenuItem.Name = "考勤设置ToolStripMenuItem";
            this.考勤设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.考勤设置ToolStripMenuItem.Tag = "QuadaDor.Frm_ClockInSet";
            this.考勤设置ToolStripMenuItem.Text = "考勤设置";
            this.考勤设置ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 考勤登记ToolStripMenuItem
            // 
            this.考勤登记ToolStripMenuItem.Name = "考勤登记ToolStripMenuItem";
            this.考勤登记ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.考勤登记ToolStripMenuItem.Tag = "QuadaDor.Frm_ClockLogin";
            this.考勤登记ToolStripMenuItem.Text = "员工考勤";
            this.考勤登记ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工提成ToolStripMenuItem
            // 
            this.员工提成ToolStripMenuItem.Name = "员工提成ToolStripMenuItem";
            this.员工提成ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.员工提成ToolStripMenuItem.Tag = "QuadaDor.Frm_EmpDeduct";
            this.员工提成ToolStripMenuItem.Text = "员工提成";
            this.员工提成ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // 考勤记录ToolStripMenuItem
            // 
            this.考勤记录ToolStripMenuItem.Name = "考勤记录ToolStripMenuItem";
            this.考勤记录ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.考勤记录ToolStripMenuItem.Tag = "QuadaDor.Frm_LoginRecord";
            this.考勤记录ToolStripMenuItem.Text = "考勤记录";
            this.考勤记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 提成记录ToolStripMenuItem
            // 
            this.提成记录ToolStripMenuItem.Name = "提成记录ToolStripMenuItem";
            this.提成记录ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.提成记录ToolStripMenuItem.Tag = "QuadaDor.Frm_DeductRecord";
            this.提成记录ToolStripMenuItem.Text = "提成记录";
            this.提成记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 员工查询ToolStripMenuItem
            // 
            this.员工查询ToolStripMenuItem.Name = "员工查询ToolStripMenuItem";
            this.员工查询ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.员工查询ToolStripMenuItem.Tag = "QuadaDor.Frm_ShowEmpQuery";
            this.员工查询ToolStripMenuItem.Text = "员工查询";
            this.员工查询ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 商品管理ToolStripMenuItem
            // 
            this.商品管理ToolStripMenuItem.AutoSize = false;
            this.商品管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.商品采购ToolStripMenuItem,
            this.采购退货ToolStripMenuItem,
            this.商品盘点ToolStripMenuItem,
            this.toolStripSeparator2,
            this.采购记录ToolStripMenuItem,
            this.退货查询ToolStripMenuItem,
            this.库存变动toolStripMenuItem1,
            this.盘点记录ToolStripMenuItem});
            this.商品管理ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.商品管理ToolStripMenuItem.Name = "商品管理ToolStripMenuItem";
            this.商品管理ToolStripMenuItem.Size = new System.Drawing.Size(110, 23);
            this.商品管理ToolStripMenuItem.Text = "商品管理&V";
            this.商品管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.软件设置ToolStripMenuItem_MouseLeave);
            // 
            // 商品采购ToolStripMenuItem
            // 
            this.商品采购ToolStripMenuItem.Name = "商品采购ToolStripMenuItem";
            this.商品采购ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.商品采购ToolStripMenuItem.Tag = "QuadaDor.Frm_GoodsBuy";
            this.商品采购ToolStripMenuItem.Text = "商品采购";
            this.商品采购ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 采购退货ToolStripMenuItem
            // 
            this.采购退货ToolStripMenuItem.Name = "采购退货ToolStripMenuItem";
            this.采购退货ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.采购退货ToolStripMenuItem.Tag = "QuadaDor.Frm_BuyCancel";
            this.采购退货ToolStripMenuItem.Text = "采购退货";
            this.采购退货ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 商品盘点ToolStripMenuItem
            // 
            this.商品盘点ToolStripMenuItem.Name = "商品盘点ToolStripMenuItem";
            this.商品盘点ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.商品盘点ToolStripMenuItem.Tag = "QuadaDor.Frm_StockCheck";
            this.商品盘点ToolStripMenuItem.Text = "商品盘点";
            this.商品盘点ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // 采购记录ToolStripMenuItem
            // 
            this.采购记录ToolStripMenuItem.Name = "采购记录ToolStripMenuItem";
            this.采购记录ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.采购记录ToolStripMenuItem.Tag = "QuadaDor.Frm_GoodsQuery";
            this.采购记录ToolStripMenuItem.Text = "采购记录";
            this.采购记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 退货查询ToolStripMenuItem
            // 
            this.退货查询ToolStripMenuItem.Name = "退货查询ToolStripMenuItem";
            this.退货查询ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.退货查询ToolStripMenuItem.Tag = "QuadaDor.Frm_CancelQuery";
            this.退货查询ToolStripMenuItem.Text = "退货记录";
            this.退货查询ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 库存变动toolStripMenuItem1
            // 
            this.库存变动toolStripMenuItem1.Name = "库存变动toolStripMenuItem1";
            this.库存变动toolStripMenuItem1.Size = new System.Drawing.Size(142, 24);
            this.库存变动toolStripMenuItem1.Tag = "QuadaDor.Frm_ChangeQuery";
            this.库存变动toolStripMenuItem1.Text = "库存变动";
            this.库存变动toolStripMenuItem1.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 盘点记录ToolStripMenuItem
            // 
            this.盘点记录ToolStripMenuItem.Name = "盘点记录ToolStripMenuItem";
            this.盘点记录ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.盘点记录ToolStripMenuItem.Tag = "QuadaDor.Frm_CheckQuery";
            this.盘点记录ToolStripMenuItem.Text = "盘点记录";
            this.盘点记录ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 店内管理ToolStripMenuItem
            // 
            this.店内管理ToolStripMenuItem.AutoSize = false;
            this.店内管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.营业报表ToolStripMenuItem,
            this.结账单据ToolStripMenuItem,
            this.积分兑换ToolStripMenuItem,
            this.短信发送ToolStripMenuItem,
            this.日常提醒ToolStripMenuItem,
            this.点评管理ToolStripMenuItem,
            this.预约管理ToolStripMenuItem});
            this.店内管理ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.店内管理ToolStripMenuItem.Name = "店内管理ToolStripMenuItem";
            this.店内管理ToolStripMenuItem.Size = new System.Drawing.Size(94, 23);
            this.店内管理ToolStripMenuItem.Text = "店内管理&B";
            this.店内管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.软件设置ToolStripMenuItem_MouseLeave);
            // 
            // 营业报表ToolStripMenuItem
            // 
            this.营业报表ToolStripMenuItem.Name = "营业报表ToolStripMenuItem";
            this.营业报表ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.营业报表ToolStripMenuItem.Tag = "QuadaDor.Frm_BusinessInfo";
            this.营业报表ToolStripMenuItem.Text = "营业账目";
            this.营业报表ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 结账单据ToolStripMenuItem
            // 
            this.结账单据ToolStripMenuItem.Name = "结账单据ToolStripMenuItem";
            this.结账单据ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.结账单据ToolStripMenuItem.Tag = "QuadaDor.Frm_AccountTable";
            this.结账单据ToolStripMenuItem.Text = "单据管理";
            this.结账单据ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 积分兑换ToolStripMenuItem
            // 
            this.积分兑换ToolStripMenuItem.Name = "积分兑换ToolStripMenuItem";
            this.积分兑换ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.积分兑换ToolStripMenuItem.Text = "积分兑换";
            this.积分兑换ToolStripMenuItem.Click += new System.EventHandler(this.积分兑换ToolStripMenuItem_Click);
            // 
            // 短信发送ToolStripMenuItem
            // 
            this.短信发送ToolStripMenuItem.Name = "短信发送ToolStripMenuItem";
            this.短信发送ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.短信发送ToolStripMenuItem.Tag = "QuadaDor.Frm_NoteSend";
            this.短信发送ToolStripMenuItem.Text = "短信发送";
            this.短信发送ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 日常提醒ToolStripMenuItem
            // 
            this.日常提醒ToolStripMenuItem.Name = "日常提醒ToolStripMenuItem";
            this.日常提醒ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.日常提醒ToolStripMenuItem.Tag = "QuadaDor.Frm_Remind";
            this.日常提醒ToolStripMenuItem.Text = "日常提醒";
            this.日常提醒ToolStripMenuItem.Click += new System.EventHandler(this.PublicMenuItem_Click);
            // 
            // 点评管理ToolStripMenuItem
            // 
            this.点评管理ToolStripMenuItem.Name = "点评管理ToolStripMenuItem";
            this.点评管理ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.点评管理ToolStripMenuItem.Text = "点评管理";
            this.点评管理ToolStripMenuItem.Click += new System.EventHandler(this.点评管理ToolStripMenuItem_Click);
            // 
            // 预约管理ToolStripMenuItem
            // 
            this.预约管理ToolStripMenuItem.Name = "预约管理ToolStripMenuItem";
            this.预约管理ToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.预约管理ToolStripMenuItem.Text = "预约管理";
            this.预约管理ToolStripMenuItem.Click += new System.EventHandler(this.预约管理ToolStripMenuItem_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(96, 23);
            this.tsmiHelp.Text = "软件帮助&H";
            this.tsmiHelp.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 退出软件
            // 
            this.退出软件.AutoSize = false;
            this.退出软件.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.退出软件.Name = "退出软件";
            this.退出软件.Size = new System.Drawing.Size(110, 23);
            this.退出软件.Text = "退出软件&E";
            this.退出软件.Click += new System.EventHandler(this.btnExist_Click);
            this.退出软件.MouseLeave += new System.EventHandler(this.软件设置ToolStripMenuItem_MouseLeave);
            // 
            // Frm_MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 720);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "美容美发管理系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_MainForm_FormClosed);
            this.Load += new System.EventHandler(this.Frm_MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frm_MainForm_KeyUp);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tsslCurdate;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 软件设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 卡类设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 服务设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 店内设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 顾客管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 顾客结账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 店内会员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员办卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员充值ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员退卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 退卡记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 考勤设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 考勤登记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工提成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 考勤记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 提成记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品采购ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购退货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品盘点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退货查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 盘点记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 店内管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 营业报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 短信发送ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 日常提醒ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出软件;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblStoreRmd;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label lblClockemp;
        private System.Windows.Forms.Label lblBirthRmd;
        private System.Windows.Forms.Label lblVipRecharge;
        private System.Windows.Forms.Label lblBcard;
        private System.Windows.Forms.Label lblStoreVip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblUBackup;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel 店员交班;
        private System.Windows.Forms.Panel 日常提醒;
        private System.Windows.Forms.Panel 短信发送;
        private System.Windows.Forms.Panel 商品盘点;
        private System.Windows.Forms.Panel 商品采购;
        private System.Windows.Forms.Panel 会员查询;
        private System.Windows.Forms.Panel 顾客结账;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel 营业账目;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel 员工提成;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel 员工考勤;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel 会员充值;
        private System.Windows.Forms.Panel 会员办卡;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        public System.Windows.Forms.Label lblRechRmd;
        public System.Windows.Forms.ToolStripStatusLabel tsslLoginName;
        public System.Windows.Forms.ToolStripStatusLabel tsslloginid;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        public System.Windows.Forms.Label lblUseDay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 库存变动toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 会员挂失toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 会员补卡toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 补卡记录toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 结账单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 积分兑换ToolStripMenuItem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripMenuItem 基本设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 短信设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 点评管理ToolStripMenuItem;
        private WFALaiDianXianShi.DqLaiPhone dqLaiPhone1;
        private System.Windows.Forms.ToolStripMenuItem 预约管理ToolStripMenuItem;
    }
}
