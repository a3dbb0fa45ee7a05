namespace QuadaDor
{
    partial class Frm_Items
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Items));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rbtDoods = new System.Windows.Forms.RadioButton();
            this.label42 = new System.Windows.Forms.Label();
            this.rbtServers = new System.Windows.Forms.RadioButton();
            this.nudServerTimes = new System.Windows.Forms.NumericUpDown();
            this.nudValidTime = new System.Windows.Forms.NumericUpDown();
            this.btnServerOK = new System.Windows.Forms.Button();
            this.btnServerDel = new System.Windows.Forms.Button();
            this.btnServerUpdate = new System.Windows.Forms.Button();
            this.btnServerAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboGoods = new System.Windows.Forms.ComboBox();
            this.cboServers = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvMinorServers = new System.Windows.Forms.DataGridView();
            this.AID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackageNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudServerTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValidTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinorServers)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.rbtDoods);
            this.splitContainer1.Panel1.Controls.Add(this.label42);
            this.splitContainer1.Panel1.Controls.Add(this.rbtServers);
            this.splitContainer1.Panel1.Controls.Add(this.nudServerTimes);
            this.splitContainer1.Panel1.Controls.Add(this.nudValidTime);
            this.splitContainer1.Panel1.Controls.Add(this.btnServerOK);
            this.splitContainer1.Panel1.Controls.Add(this.btnServerDel);
            this.splitContainer1.Panel1.Controls.Add(this.btnServerUpdate);
            this.splitContainer1.Panel1.Controls.Add(this.btnServerAdd);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cboGoods);
            this.splitContainer1.Panel1.Controls.Add(this.cboServers);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvMinorServers);
            this.splitContainer1.Size = new System.Drawing.Size(387, 438);
            this.splitContainer1.SplitterDistance = 108;
            this.splitContainer1.TabIndex = 108;
            // 
            // rbtDoods
            // 
            this.rbtDoods.AutoSize = true;
            this.rbtDoods.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtDoods.Location = new System.Drawing.Point(199, 19);
            this.rbtDoods.Name = "rbtDoods";
            this.rbtDoods.Size = new System.Drawing.Size(88, 18);
            this.rbtDoods.TabIndex = 16;
            this.rbtDoods.Text = "选择商品:";
            this.rbtDoods.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label42.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label42.Location = new System.Drawing.Point(360, 48);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(18, 18);
            this.label42.TabIndex = 96;
            this.label42.Text = "天";
            // 
            // rbtServers
            // 
            this.rbtServers.AutoSize = true;
            this.rbtServers.Checked = true;
            this.rbtServers.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtServers.Location = new System.Drawing.Point(10, 19);
            this.rbtServers.Name = "rbtServers";
            this.rbtServers.Size = new System.Drawing.Size(88, 18);
            this.rbtServers.TabIndex = 15;
            this.rbtServers.TabStop = true;
            this.rbtServers.Text = "选择服务:";
            this.rbtServers.UseVisualStyleBackColor = true;
            this.rbtServers.CheckedChanged += new System.EventHandler(this.rbtServers_CheckedChanged);
            // 
            // nudServerTimes
            // 
            this.nudServerTimes.Location = new System.Drawing.Point(103, 47);
            this.nudServerTimes.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudServerTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudServerTimes.Name = "nudServerTimes";
            this.nudServerTimes.Size = new System.Drawing.Size(90, 21);
            this.nudServerTimes.TabIndex = 113;
            this.nudServerTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudValidTime
            // 
            this.nudValidTime.Location = new System.Drawing.Point(289, 47);
            this.nudValidTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudValidTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudValidTime.Name = "nudValidTime";
            this.nudValidTime.Size = new System.Drawing.Size(90, 21);
            this.nudValidTime.TabIndex = 15;
            this.nudValidTime.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nudValidTime.ValueChanged += new System.EventHandler(this.nudValidTime_ValueChanged);
            // 
            // btnServerOK
            // 
            this.btnServerOK.Location = new System.Drawing.Point(304, 77);
            this.btnServerOK.Name = "btnServerOK";
            this.btnServerOK.Size = new System.Drawing.Size(75, 23);
            this.btnServerOK.TabIndex = 112;
            this.btnServerOK.Text = "确定";
            this.btnServerOK.UseVisualStyleBackColor = true;
            this.btnServerOK.Click += new System.EventHandler(this.btnServerOK_Click);
            // 
            // btnServerDel
            // 
            this.btnServerDel.Location = new System.Drawing.Point(206, 77);
            this.btnServerDel.Name = "btnServerDel";
            this.btnServerDel.Size = new System.Drawing.Size(75, 23);
            this.btnServerDel.TabIndex = 112;
            this.btnServerDel.Text = "删除";
            this.btnServerDel.UseVisualStyleBackColor = true;
            this.btnServerDel.Click += new System.EventHandler(this.btnServerDel_Click);
            // 
            // btnServerUpdate
            // 
            this.btnServerUpdate.Location = new System.Drawing.Point(108, 77);
            this.btnServerUpdate.Name = "btnServerUpdate";
            this.btnServerUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnServerUpdate.TabIndex = 112;
            this.btnServerUpdate.Text = "修改";
            this.btnServerUpdate.UseVisualStyleBackColor = true;
            this.btnServerUpdate.Click += new System.EventHandler(this.btnServerUpdate_Click);
            // 
            // btnServerAdd
            // 
            this.btnServerAdd.Location = new System.Drawing.Point(10, 77);
            this.btnServerAdd.Name = "btnServerAdd";
            this.btnServerAdd.Size = new System.Drawing.Size(75, 23);
            this.btnServerAdd.TabIndex = 112;
            this.btnServerAdd.Text = "添加";
            this.btnServerAdd.UseVisualStyleBackColor = true;
            this.btnServerAdd.Click += new System.EventHandler(this.btnServerAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(213, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 110;
            this.label1.Text = "有效时间：";
            // 
            // cboGoods
            // 
            this.cboGoods.BackColor = System.Drawing.SystemColors.Window;
            this.cboGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGoods.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboGoods.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboGoods.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboGoods.FormattingEnabled = true;
            this.cboGoods.Location = new System.Drawing.Point(289, 18);
            this.cboGoods.Name = "cboGoods";
            this.cboGoods.Size = new System.Drawing.Size(90, 22);
            this.cboGoods.TabIndex = 109;
            // 
            // cboServers
            // 
            this.cboServers.BackColor = System.Drawing.SystemColors.Window;
            this.cboServers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServers.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboServers.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboServers.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboServers.FormattingEnabled = true;
            this.cboServers.Location = new System.Drawing.Point(103, 18);
            this.cboServers.Name = "cboServers";
            this.cboServers.Size = new System.Drawing.Size(90, 22);
            this.cboServers.TabIndex = 109;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(25, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 108;
            this.label2.Text = "选择数量：";
            // 
            // dgvMinorServers
            // 
            this.dgvMinorServers.AllowUserToAddRows = false;
            this.dgvMinorServers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvMinorServers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMinorServers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMinorServers.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMinorServers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMinorServers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AID,
            this.PackageNum,
            this.ItemsCode,
            this.ItemsName,
            this.UseTimes,
            this.ValidTime,
            this.ItemsNote,
            this.CreateTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMinorServers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMinorServers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMinorServers.EnableHeadersVisualStyles = false;
            this.dgvMinorServers.Location = new System.Drawing.Point(0, 0);
            this.dgvMinorServers.Name = "dgvMinorServers";
            this.dgvMinorServers.ReadOnly = true;
            this.dgvMinorServers.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvMinorServers.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMinorServers.RowTemplate.Height = 23;
            this.dgvMinorServers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMinorServers.Size = new System.Drawing.Size(387, 326);
            this.dgvMinorServers.TabIndex = 14;
            this.dgvMinorServers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMinorServers_CellClick);
            // 
            // AID
            // 
            this.AID.DataPropertyName = "AID";
            this.AID.HeaderText = "标识";
            this.AID.Name = "AID";
            this.AID.ReadOnly = true;
            this.AID.Visible = false;
            // 
            // PackageNum
            // 
            this.PackageNum.DataPropertyName = "PackageNum";
            this.PackageNum.HeaderText = "所属套餐";
            this.PackageNum.Name = "PackageNum";
            this.PackageNum.ReadOnly = true;
            this.PackageNum.Visible = false;
            // 
            // ItemsCode
            // 
            this.ItemsCode.DataPropertyName = "ItemsCode";
            this.ItemsCode.HeaderText = "项目编号";
            this.ItemsCode.Name = "ItemsCode";
            this.ItemsCode.ReadOnly = true;
            this.ItemsCode.Visible = false;
            // 
            // ItemsName
            // 
            this.ItemsName.DataPropertyName = "ItemsName";
            this.ItemsName.HeaderText = "项目名称";
            this.ItemsName.Name = "ItemsName";
            this.ItemsName.ReadOnly = true;
            // 
            // UseTimes
            // 
            this.UseTimes.DataPropertyName = "UseTimes";
            this.UseTimes.HeaderText = "次数";
            this.UseTimes.Name = "UseTimes";
            this.UseTimes.ReadOnly = true;
            // 
            // ValidTime
            // 
            this.ValidTime.DataPropertyName = "ValidTime";
            this.ValidTime.HeaderText = "有效时间";
            this.ValidTime.Name = "ValidTime";
            this.ValidTime.ReadOnly = true;
            // 
            // ItemsNote
            // 
            this.ItemsNote.DataPropertyName = "ItemsNote";
            this.ItemsNote.HeaderText = "项目类型";
            this.ItemsNote.Name = "ItemsNote";
            this.ItemsNote.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "添加时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Visible = false;
            // 
            // Frm_Items
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 438);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Frm_Items";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加服务项目";
            this.Load += new System.EventHandler(this.Frm_Items_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudServerTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValidTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinorServers)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboServers;
        public System.Windows.Forms.DataGridView dgvMinorServers;
        private System.Windows.Forms.Button btnServerOK;
        private System.Windows.Forms.Button btnServerDel;
        private System.Windows.Forms.Button btnServerUpdate;
        private System.Windows.Forms.Button btnServerAdd;
        private System.Windows.Forms.NumericUpDown nudServerTimes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboGoods;
        private System.Windows.Forms.NumericUpDown nudValidTime;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.RadioButton rbtDoods;
        private System.Windows.Forms.RadioButton rbtServers;
        private System.Windows.Forms.DataGridViewTextBoxColumn AID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackageNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
    }
}
