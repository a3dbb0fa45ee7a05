namespace QuadaDor
{
    partial class Frm_Account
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Account));
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ckbDebt = new System.Windows.Forms.CheckBox();
            this.ckbOpen = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtShould = new System.Windows.Forms.TextBox();
            this.txtFact = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblzl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtzl = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numQiTa = new System.Windows.Forms.NumericUpDown();
            this.numYinLian = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCard = new System.Windows.Forms.NumericUpDown();
            this.numQuan = new System.Windows.Forms.NumericUpDown();
            this.nudCash = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.axPwdPadOCX1 = new AxPwdPadOCXLib.AxPwdPadOCX();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQiTa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYinLian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPwdPadOCX1)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(398, 266);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 82;
            this.button2.Text = "关闭";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(32, 266);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.TabIndex = 81;
            this.button1.Text = "结账";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ckbDebt
            // 
            this.ckbDebt.AutoSize = true;
            this.ckbDebt.Location = new System.Drawing.Point(251, 239);
            this.ckbDebt.Name = "ckbDebt";
            this.ckbDebt.Size = new System.Drawing.Size(72, 16);
            this.ckbDebt.TabIndex = 80;
            this.ckbDebt.Text = "是否现付";
            this.ckbDebt.UseVisualStyleBackColor = true;
            this.ckbDebt.Visible = false;
            this.ckbDebt.CheckedChanged += new System.EventHandler(this.ckbDebt_CheckedChanged);
            // 
            // ckbOpen
            // 
            this.ckbOpen.AutoSize = true;
            this.ckbOpen.Checked = true;
            this.ckbOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbOpen.Location = new System.Drawing.Point(135, 239);
            this.ckbOpen.Name = "ckbOpen";
            this.ckbOpen.Size = new System.Drawing.Size(72, 16);
            this.ckbOpen.TabIndex = 79;
            this.ckbOpen.Text = "打开钱箱";
            this.ckbOpen.UseVisualStyleBackColor = true;
            this.ckbOpen.Visible = false;
            this.ckbOpen.CheckedChanged += new System.EventHandler(this.ckbOpen_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(154, 266);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 28);
            this.button3.TabIndex = 85;
            this.button3.Text = "充值";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(276, 266);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 28);
            this.button4.TabIndex = 86;
            this.button4.Text = "办卡";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(201, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 19);
            this.label12.TabIndex = 62;
            this.label12.Text = "元";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(438, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 19);
            this.label13.TabIndex = 63;
            this.label13.Text = "元";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(201, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 19);
            this.label11.TabIndex = 61;
            this.label11.Text = "元";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(438, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 19);
            this.label8.TabIndex = 58;
            this.label8.Text = "元";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(257, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 19);
            this.label7.TabIndex = 55;
            this.label7.Text = "实付金额：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(20, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 19);
            this.label6.TabIndex = 54;
            this.label6.Text = "现金支付：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(20, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 19);
            this.label5.TabIndex = 53;
            this.label5.Text = "卡内支付：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(257, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 19);
            this.label2.TabIndex = 50;
            this.label2.Text = "实收金额：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(201, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 19);
            this.label1.TabIndex = 49;
            this.label1.Text = "元";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(20, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 19);
            this.label28.TabIndex = 48;
            this.label28.Text = "应付合计：";
            // 
            // txtShould
            // 
            this.txtShould.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShould.Location = new System.Drawing.Point(352, 10);
            this.txtShould.MaxLength = 30;
            this.txtShould.Name = "txtShould";
            this.txtShould.ReadOnly = true;
            this.txtShould.Size = new System.Drawing.Size(85, 26);
            this.txtShould.TabIndex = 67;
            this.txtShould.Text = "0";
            // 
            // txtFact
            // 
            this.txtFact.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFact.ForeColor = System.Drawing.Color.Red;
            this.txtFact.Location = new System.Drawing.Point(352, 157);
            this.txtFact.MaxLength = 30;
            this.txtFact.Name = "txtFact";
            this.txtFact.ReadOnly = true;
            this.txtFact.Size = new System.Drawing.Size(85, 23);
            this.txtFact.TabIndex = 72;
            this.txtFact.Text = "0";
            this.txtFact.TextChanged += new System.EventHandler(this.txtFact_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(115, 14);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(85, 23);
            this.lblTotal.TabIndex = 66;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblzl
            // 
            this.lblzl.AutoSize = true;
            this.lblzl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblzl.Location = new System.Drawing.Point(353, 184);
            this.lblzl.Name = "lblzl";
            this.lblzl.Size = new System.Drawing.Size(11, 12);
            this.lblzl.TabIndex = 74;
            this.lblzl.Text = "0";
            this.lblzl.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(201, 253);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 19);
            this.label4.TabIndex = 76;
            this.label4.Text = "元";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(20, 254);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 19);
            this.label3.TabIndex = 75;
            this.label3.Text = "单据找零：";
            // 
            // txtzl
            // 
            this.txtzl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtzl.ForeColor = System.Drawing.Color.Red;
            this.txtzl.Location = new System.Drawing.Point(115, 253);
            this.txtzl.MaxLength = 30;
            this.txtzl.Name = "txtzl";
            this.txtzl.ReadOnly = true;
            this.txtzl.Size = new System.Drawing.Size(85, 23);
            this.txtzl.TabIndex = 77;
            this.txtzl.Text = "0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numQiTa);
            this.panel2.Controls.Add(this.numYinLian);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txtCard);
            this.panel2.Controls.Add(this.numQuan);
            this.panel2.Controls.Add(this.nudCash);
            this.panel2.Controls.Add(this.txtzl);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblzl);
            this.panel2.Controls.Add(this.lblTotal);
            this.panel2.Controls.Add(this.txtFact);
            this.panel2.Controls.Add(this.txtShould);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(8, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(492, 206);
            this.panel2.TabIndex = 84;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // numQiTa
            // 
            this.numQiTa.DecimalPlaces = 2;
            this.numQiTa.Location = new System.Drawing.Point(352, 107);
            this.numQiTa.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numQiTa.Name = "numQiTa";
            this.numQiTa.Size = new System.Drawing.Size(85, 21);
            this.numQiTa.TabIndex = 82;
            this.numQiTa.ValueChanged += new System.EventHandler(this.numQiTa_ValueChanged);
            // 
            // numYinLian
            // 
            this.numYinLian.DecimalPlaces = 2;
            this.numYinLian.Location = new System.Drawing.Point(352, 56);
            this.numYinLian.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numYinLian.Name = "numYinLian";
            this.numYinLian.Size = new System.Drawing.Size(85, 21);
            this.numYinLian.TabIndex = 82;
            this.numYinLian.ValueChanged += new System.EventHandler(this.numYinLian_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(257, 107);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 19);
            this.label17.TabIndex = 80;
            this.label17.Text = "其它支付：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(257, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 19);
            this.label9.TabIndex = 80;
            this.label9.Text = "银联支付：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(438, 107);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 19);
            this.label16.TabIndex = 81;
            this.label16.Text = "元";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(438, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 19);
            this.label10.TabIndex = 81;
            this.label10.Text = "元";
            // 
            // txtCard
            // 
            this.txtCard.DecimalPlaces = 2;
            this.txtCard.Location = new System.Drawing.Point(115, 160);
            this.txtCard.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(85, 21);
            this.txtCard.TabIndex = 79;
            this.txtCard.ValueChanged += new System.EventHandler(this.txtCard_TextChanged);
            this.txtCard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCard_KeyUp);
            // 
            // numQuan
            // 
            this.numQuan.DecimalPlaces = 2;
            this.numQuan.Location = new System.Drawing.Point(115, 107);
            this.numQuan.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numQuan.Name = "numQuan";
            this.numQuan.Size = new System.Drawing.Size(85, 21);
            this.numQuan.TabIndex = 78;
            this.numQuan.ValueChanged += new System.EventHandler(this.numQuan_ValueChanged);
            // 
            // nudCash
            // 
            this.nudCash.DecimalPlaces = 2;
            this.nudCash.Location = new System.Drawing.Point(115, 56);
            this.nudCash.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudCash.Name = "nudCash";
            this.nudCash.Size = new System.Drawing.Size(85, 21);
            this.nudCash.TabIndex = 78;
            this.nudCash.ValueChanged += new System.EventHandler(this.nudCash_ValueChanged_1);
            this.nudCash.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCash_KeyUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(20, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 19);
            this.label15.TabIndex = 54;
            this.label15.Text = "券支付：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(201, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 19);
            this.label14.TabIndex = 62;
            this.label14.Text = "元";
            // 
            // axPwdPadOCX1
            // 
            this.axPwdPadOCX1.Enabled = true;
            this.axPwdPadOCX1.Location = new System.Drawing.Point(442, 224);
            this.axPwdPadOCX1.Name = "axPwdPadOCX1";
            this.axPwdPadOCX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPwdPadOCX1.OcxState")));
            this.axPwdPadOCX1.Size = new System.Drawing.Size(58, 30);
            this.axPwdPadOCX1.TabIndex = 87;
            // 
            // Frm_Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 317);
            this.Controls.Add(this.axPwdPadOCX1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ckbDebt);
            this.Controls.Add(this.ckbOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Account";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消费结账单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Account_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Account_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Account_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQiTa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYinLian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPwdPadOCX1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox ckbDebt;
        private System.Windows.Forms.CheckBox ckbOpen;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtShould;
        public System.Windows.Forms.TextBox txtFact;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblzl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtzl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nudCash;
        private System.Windows.Forms.NumericUpDown txtCard;
        private System.Windows.Forms.NumericUpDown numQiTa;
        private System.Windows.Forms.NumericUpDown numYinLian;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numQuan;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private AxPwdPadOCXLib.AxPwdPadOCX axPwdPadOCX1;
    }
}
