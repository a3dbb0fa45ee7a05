namespace QuadaDor
{
    partial class Frm_TimesAccount
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TimesAccount));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlTimes = new System.Windows.Forms.Panel();
            this.axPwdPadOCX1 = new AxPwdPadOCXLib.AxPwdPadOCX();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAccount = new System.Windows.Forms.Button();
            this.txtTimes = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudTimes = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.pnlTimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPwdPadOCX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlTimes);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 201);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算方式";
            // 
            // pnlTimes
            // 
            this.pnlTimes.Controls.Add(this.axPwdPadOCX1);
            this.pnlTimes.Controls.Add(this.btnClose);
            this.pnlTimes.Controls.Add(this.btnAccount);
            this.pnlTimes.Controls.Add(this.txtTimes);
            this.pnlTimes.Controls.Add(this.label14);
            this.pnlTimes.Controls.Add(this.label12);
            this.pnlTimes.Controls.Add(this.nudTimes);
            this.pnlTimes.Controls.Add(this.label11);
            this.pnlTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTimes.Location = new System.Drawing.Point(3, 17);
            this.pnlTimes.Name = "pnlTimes";
            this.pnlTimes.Size = new System.Drawing.Size(430, 181);
            this.pnlTimes.TabIndex = 22;
            this.pnlTimes.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTimes_Paint);
            // 
            // axPwdPadOCX1
            // 
            this.axPwdPadOCX1.Enabled = true;
            this.axPwdPadOCX1.Location = new System.Drawing.Point(376, 3);
            this.axPwdPadOCX1.Name = "axPwdPadOCX1";
            this.axPwdPadOCX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPwdPadOCX1.OcxState")));
            this.axPwdPadOCX1.Size = new System.Drawing.Size(45, 24);
            this.axPwdPadOCX1.TabIndex = 26;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(232, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAccount
            // 
            this.btnAccount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccount.Location = new System.Drawing.Point(126, 128);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(75, 29);
            this.btnAccount.TabIndex = 3;
            this.btnAccount.Text = "结账";
            this.btnAccount.UseVisualStyleBackColor = true;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // txtTimes
            // 
            this.txtTimes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTimes.Location = new System.Drawing.Point(171, 79);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.ReadOnly = true;
            this.txtTimes.Size = new System.Drawing.Size(120, 23);
            this.txtTimes.TabIndex = 2;
            this.txtTimes.Text = "0";
            this.txtTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTimes.TextChanged += new System.EventHandler(this.txtTimes_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(77, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 16);
            this.label14.TabIndex = 25;
            this.label14.Text = "卡内余次：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(297, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "次";
            // 
            // nudTimes
            // 
            this.nudTimes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudTimes.Location = new System.Drawing.Point(171, 22);
            this.nudTimes.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudTimes.Name = "nudTimes";
            this.nudTimes.ReadOnly = true;
            this.nudTimes.Size = new System.Drawing.Size(120, 23);
            this.nudTimes.TabIndex = 1;
            this.nudTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTimes.ValueChanged += new System.EventHandler(this.nudTimes_ValueChanged);
            this.nudTimes.Enter += new System.EventHandler(this.nudTimes_Enter);
            this.nudTimes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudTimes_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(77, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 16);
            this.label11.TabIndex = 23;
            this.label11.Text = "消费次数：";
            // 
            // Frm_TimesAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(436, 201);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TimesAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计次结账";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_TimesAccount_FormClosing);
            this.Load += new System.EventHandler(this.Frm_TimesAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_TimesAccount_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.pnlTimes.ResumeLayout(false);
            this.pnlTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPwdPadOCX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlTimes;
        private System.Windows.Forms.TextBox txtTimes;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudTimes;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAccount;
        private AxPwdPadOCXLib.AxPwdPadOCX axPwdPadOCX1;
    }
}
