namespace QuadaDor
{
    partial class Frm_ShowBuyGoods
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ShowBuyGoods));
            this.dgvbuy = new System.Windows.Forms.DataGridView();
            this.GoodsBuyNum1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfdeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zldeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DgvGoods = new System.Windows.Forms.DataGridView();
            this.GoodsBuyNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbuy)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvbuy
            // 
            this.dgvbuy.AllowUserToAddRows = false;
            this.dgvbuy.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvbuy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvbuy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvbuy.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvbuy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvbuy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsBuyNum1,
            this.GoodsName1,
            this.GoodsCode1,
            this.dataGridViewTextBoxColumn4,
            this.GoodsAmount1,
            this.BuyPrice1,
            this.SuppName1,
            this.Column1,
            this.SuppCode,
            this.ID1,
            this.sfdeduct,
            this.zldeduct});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvbuy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvbuy.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvbuy.EnableHeadersVisualStyles = false;
            this.dgvbuy.Location = new System.Drawing.Point(0, 0);
            this.dgvbuy.Name = "dgvbuy";
            this.dgvbuy.ReadOnly = true;
            this.dgvbuy.RowHeadersVisible = false;
            this.dgvbuy.RowTemplate.Height = 23;
            this.dgvbuy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvbuy.Size = new System.Drawing.Size(451, 438);
            this.dgvbuy.TabIndex = 9;
            this.dgvbuy.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvbuy_CellMouseDoubleClick);
            // 
            // GoodsBuyNum1
            // 
            this.GoodsBuyNum1.DataPropertyName = "GoodsBuyNum";
            this.GoodsBuyNum1.HeaderText = "采购编号";
            this.GoodsBuyNum1.Name = "GoodsBuyNum1";
            this.GoodsBuyNum1.ReadOnly = true;
            // 
            // GoodsName1
            // 
            this.GoodsName1.DataPropertyName = "GoodsName";
            this.GoodsName1.HeaderText = "商品名称";
            this.GoodsName1.Name = "GoodsName1";
            this.GoodsName1.ReadOnly = true;
            // 
            // GoodsCode1
            // 
            this.GoodsCode1.DataPropertyName = "GoodsCode";
            this.GoodsCode1.HeaderText = "商品编号";
            this.GoodsCode1.Name = "GoodsCode1";
            this.GoodsCode1.ReadOnly = true;
            this.GoodsCode1.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "GoodsSpell";
            this.dataGridViewTextBoxColumn4.HeaderText = "助记符";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // GoodsAmount1
            // 
            this.GoodsAmount1.DataPropertyName = "GoodsAmount";
            this.GoodsAmount1.HeaderText = "商品库存";
            this.GoodsAmount1.Name = "GoodsAmount1";
            this.GoodsAmount1.ReadOnly = true;
            // 
            // BuyPrice1
            // 
            this.BuyPrice1.DataPropertyName = "BuyPrice";
            this.BuyPrice1.HeaderText = "采购价";
            this.BuyPrice1.Name = "BuyPrice1";
            this.BuyPrice1.ReadOnly = true;
            // 
            // SuppName1
            // 
            this.SuppName1.DataPropertyName = "SuppName";
            this.SuppName1.HeaderText = "供应商";
            this.SuppName1.Name = "SuppName1";
            this.SuppName1.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "BuyDate";
            this.Column1.HeaderText = "采购日期";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // SuppCode
            // 
            this.SuppCode.DataPropertyName = "SuppCode";
            this.SuppCode.HeaderText = "供应商编号";
            this.SuppCode.Name = "SuppCode";
            this.SuppCode.ReadOnly = true;
            this.SuppCode.Visible = false;
            // 
            // ID1
            // 
            this.ID1.DataPropertyName = "ID";
            this.ID1.HeaderText = "ID";
            this.ID1.Name = "ID1";
            this.ID1.ReadOnly = true;
            this.ID1.Visible = false;
            // 
            // sfdeduct
            // 
            this.sfdeduct.DataPropertyName = "sfdeduct";
            this.sfdeduct.HeaderText = "师傅提成";
            this.sfdeduct.Name = "sfdeduct";
            this.sfdeduct.ReadOnly = true;
            // 
            // zldeduct
            // 
            this.zldeduct.DataPropertyName = "zldeduct";
            this.zldeduct.HeaderText = "助理提成";
            this.zldeduct.Name = "zldeduct";
            this.zldeduct.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 438);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 31);
            this.panel1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "双击信息，可以选择XXX供应商的XXX商品！";
            // 
            // DgvGoods
            // 
            this.DgvGoods.AllowUserToAddRows = false;
            this.DgvGoods.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.DgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvGoods.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DgvGoods.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsBuyNum,
            this.GoodsName,
            this.GoodsCode,
            this.GoodsSpell,
            this.GoodsAmount,
            this.BuyPrice,
            this.SuppName,
            this.SuppCode1,
            this.ID});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGoods.DefaultCellStyle = dataGridViewCellStyle4;
            this.DgvGoods.EnableHeadersVisualStyles = false;
            this.DgvGoods.Location = new System.Drawing.Point(0, 0);
            this.DgvGoods.Name = "DgvGoods";
            this.DgvGoods.ReadOnly = true;
            this.DgvGoods.RowHeadersVisible = false;
            this.DgvGoods.RowTemplate.Height = 23;
            this.DgvGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvGoods.Size = new System.Drawing.Size(451, 438);
            this.DgvGoods.TabIndex = 12;
            this.DgvGoods.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvGoods_CellMouseDoubleClick);
            // 
            // GoodsBuyNum
            // 
            this.GoodsBuyNum.DataPropertyName = "GoodsBuyNum";
            this.GoodsBuyNum.HeaderText = "采购编号";
            this.GoodsBuyNum.Name = "GoodsBuyNum";
            this.GoodsBuyNum.ReadOnly = true;
            this.GoodsBuyNum.Visible = false;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "商品编号";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Visible = false;
            // 
            // GoodsSpell
            // 
            this.GoodsSpell.DataPropertyName = "GoodsSpell";
            this.GoodsSpell.HeaderText = "助记符";
            this.GoodsSpell.Name = "GoodsSpell";
            this.GoodsSpell.ReadOnly = true;
            this.GoodsSpell.Visible = false;
            // 
            // GoodsAmount
            // 
            this.GoodsAmount.DataPropertyName = "GoodsAmount";
            this.GoodsAmount.HeaderText = "商品库存";
            this.GoodsAmount.Name = "GoodsAmount";
            this.GoodsAmount.ReadOnly = true;
            // 
            // BuyPrice
            // 
            this.BuyPrice.DataPropertyName = "BuyPrice";
            this.BuyPrice.HeaderText = "采购价";
            this.BuyPrice.Name = "BuyPrice";
            this.BuyPrice.ReadOnly = true;
            this.BuyPrice.Visible = false;
            // 
            // SuppName
            // 
            this.SuppName.DataPropertyName = "SuppName";
            this.SuppName.HeaderText = "供应商";
            this.SuppName.Name = "SuppName";
            this.SuppName.ReadOnly = true;
            // 
            // SuppCode1
            // 
            this.SuppCode1.DataPropertyName = "SuppCode";
            this.SuppCode1.HeaderText = "供应商编号";
            this.SuppCode1.Name = "SuppCode1";
            this.SuppCode1.ReadOnly = true;
            this.SuppCode1.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Frm_ShowBuyGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 469);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvbuy);
            this.Controls.Add(this.DgvGoods);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ShowBuyGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购商品信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ShowBuyGoods_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ShowBuyGoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ShowBuyGoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvbuy)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvGoods)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView dgvbuy;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView DgvGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsBuyNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpell;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsBuyNum1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sfdeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn zldeduct;



    }
}
