namespace QuadaDor
{
    partial class Frm_Operate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Operate));
            this.卡类设置 = new System.Windows.Forms.Label();
            this.店内设置 = new System.Windows.Forms.Label();
            this.员工设置 = new System.Windows.Forms.Label();
            this.商品设置 = new System.Windows.Forms.Label();
            this.服务设置 = new System.Windows.Forms.Label();
            this.会员办卡 = new System.Windows.Forms.Label();
            this.商品采购 = new System.Windows.Forms.Label();
            this.会员充值 = new System.Windows.Forms.Label();
            this.顾客结账 = new System.Windows.Forms.Label();
            this.营业账目 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // 卡类设置
            // 
            this.卡类设置.BackColor = System.Drawing.Color.Transparent;
            this.卡类设置.Location = new System.Drawing.Point(109, 109);
            this.卡类设置.Name = "卡类设置";
            this.卡类设置.Size = new System.Drawing.Size(105, 24);
            this.卡类设置.TabIndex = 0;
            this.卡类设置.Tag = "QuadaDor.Frm_CardSet";
            this.卡类设置.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 店内设置
            // 
            this.店内设置.BackColor = System.Drawing.Color.Transparent;
            this.店内设置.Location = new System.Drawing.Point(109, 152);
            this.店内设置.Name = "店内设置";
            this.店内设置.Size = new System.Drawing.Size(105, 24);
            this.店内设置.TabIndex = 1;
            this.店内设置.Tag = "QuadaDor.Frm_StoreSet";
            this.店内设置.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 员工设置
            // 
            this.员工设置.BackColor = System.Drawing.Color.Transparent;
            this.员工设置.Location = new System.Drawing.Point(109, 196);
            this.员工设置.Name = "员工设置";
            this.员工设置.Size = new System.Drawing.Size(105, 24);
            this.员工设置.TabIndex = 2;
            this.员工设置.Tag = "QuadaDor.Frm_EmpBaseSet";
            this.员工设置.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 商品设置
            // 
            this.商品设置.BackColor = System.Drawing.Color.Transparent;
            this.商品设置.Location = new System.Drawing.Point(109, 241);
            this.商品设置.Name = "商品设置";
            this.商品设置.Size = new System.Drawing.Size(105, 24);
            this.商品设置.TabIndex = 3;
            this.商品设置.Tag = "QuadaDor.Frm_GoodsSet";
            this.商品设置.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 服务设置
            // 
            this.服务设置.BackColor = System.Drawing.Color.Transparent;
            this.服务设置.Location = new System.Drawing.Point(109, 287);
            this.服务设置.Name = "服务设置";
            this.服务设置.Size = new System.Drawing.Size(105, 24);
            this.服务设置.TabIndex = 4;
            this.服务设置.Tag = "QuadaDor.Frm_ServerSet";
            this.服务设置.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 会员办卡
            // 
            this.会员办卡.BackColor = System.Drawing.Color.Transparent;
            this.会员办卡.Location = new System.Drawing.Point(275, 128);
            this.会员办卡.Name = "会员办卡";
            this.会员办卡.Size = new System.Drawing.Size(105, 24);
            this.会员办卡.TabIndex = 5;
            this.会员办卡.Tag = "QuadaDor.Frm_CreateCard";
            this.会员办卡.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 商品采购
            // 
            this.商品采购.BackColor = System.Drawing.Color.Transparent;
            this.商品采购.Location = new System.Drawing.Point(275, 262);
            this.商品采购.Name = "商品采购";
            this.商品采购.Size = new System.Drawing.Size(105, 24);
            this.商品采购.TabIndex = 6;
            this.商品采购.Tag = "QuadaDor.Frm_GoodsBuy";
            this.商品采购.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 会员充值
            // 
            this.会员充值.BackColor = System.Drawing.Color.Transparent;
            this.会员充值.Location = new System.Drawing.Point(442, 127);
            this.会员充值.Name = "会员充值";
            this.会员充值.Size = new System.Drawing.Size(105, 24);
            this.会员充值.TabIndex = 7;
            this.会员充值.Tag = "QuadaDor.Frm_VipRecharge";
            this.会员充值.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 顾客结账
            // 
            this.顾客结账.BackColor = System.Drawing.Color.Transparent;
            this.顾客结账.Location = new System.Drawing.Point(442, 260);
            this.顾客结账.Name = "顾客结账";
            this.顾客结账.Size = new System.Drawing.Size(105, 24);
            this.顾客结账.TabIndex = 8;
            this.顾客结账.Tag = "QuadaDor.Frm_CustExpense";
            this.顾客结账.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // 营业账目
            // 
            this.营业账目.BackColor = System.Drawing.Color.Transparent;
            this.营业账目.Location = new System.Drawing.Point(598, 187);
            this.营业账目.Name = "营业账目";
            this.营业账目.Size = new System.Drawing.Size(105, 24);
            this.营业账目.TabIndex = 9;
            this.营业账目.Tag = "QuadaDor.Frm_BusinessInfo";
            this.营业账目.Click += new System.EventHandler(this.PublicLable_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(628, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "退出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Frm_Operate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::QuadaDor.Properties.Resources.操作向导_1_;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(744, 388);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.营业账目);
            this.Controls.Add(this.顾客结账);
            this.Controls.Add(this.会员充值);
            this.Controls.Add(this.商品采购);
            this.Controls.Add(this.会员办卡);
            this.Controls.Add(this.服务设置);
            this.Controls.Add(this.商品设置);
            this.Controls.Add(this.员工设置);
            this.Controls.Add(this.店内设置);
            this.Controls.Add(this.卡类设置);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Operate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件操作向导";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Operate_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label 卡类设置;
        private System.Windows.Forms.Label 店内设置;
        private System.Windows.Forms.Label 员工设置;
        private System.Windows.Forms.Label 商品设置;
        private System.Windows.Forms.Label 服务设置;
        private System.Windows.Forms.Label 会员办卡;
        private System.Windows.Forms.Label 商品采购;
        private System.Windows.Forms.Label 会员充值;
        private System.Windows.Forms.Label 顾客结账;
        private System.Windows.Forms.Label 营业账目;
        private System.Windows.Forms.Button button1;
    }
}
