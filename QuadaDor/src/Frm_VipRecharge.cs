/*
 * Recharges a member card from one dialog. The operator types a card number, or a chip card is
 * read through DcCardfei, and btnQuery_Click checks the card, loads the member row and fills the
 * form. Setting cmbName fires cmbName_TextChanged, which loads the card type's price, use count
 * and grant into shared fields. nudRecharge_ValueChanged turns those into the amount due.
 * btnSave_Click checks the payment split, builds the recharge record and commission, writes any
 * chip, saves, extends package items, and may send an SMS and print. ThreadRool rebuilds the SMS
 * text in richTextBox1 from placeholder fragments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO ;
using MITARA ;
using QuadaDor.ZhiJiePrint;
using ZhongKa.Entity;
namespace QuadaDor
{
    /// <summary>
    /// Keeps one card's state from a query to the following save. btnQuery_Click and BindVipInfo
    /// set vipID, GetVipCode, GetCardType, CardType and CardModal, and btnSave_Click reads them
    /// back, so a save acts on the card last queried and not on whatever txtNum now holds.
    /// btnSave_Click refuses to save when the two card numbers differ.
    /// </summary>
    public class Frm_VipRecharge : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Card number the operator enters; Enter runs the query, and a chip read during the query
        /// overwrites it with the number from the chip.
        /// </summary>
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox txtCardYE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtname;
        public System.Windows.Forms.TextBox txtmobile;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Amount to recharge, or for a 计次卡 the number of uses to add; every change reprices the
        /// form through nudRecharge_ValueChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRecharge;
        private GroupBox groupBox2;
        private TextBox txtNote;
        private Label label11;
        private Label label17;
        private Label label21;
        private Label label22;
        private Label label23;
        /// <summary>
        /// Number of the card last bound by a query. btnSave_Click compares it with txtNum,
        /// ShePinWriteCard compares it with the chip on the reader, and its changes feed the
        /// card-number fragment of the SMS text.
        /// </summary>
        private TextBox TxtCardNum;
        private Label label24;
        private TextBox TxtPwd;
        private Label label25;
        /// <summary>
        /// Balance after the recharge, computed only since the box is disabled; btnSave_Click adds
        /// nudRechGrant to it to get the new card balance, and its changes feed the balance
        /// fragment of the SMS text.
        /// </summary>
        private NumericUpDown nudTotalCard;
        private Label label3;
        public TextBox txtbirth;
        private Label label12;
        private GroupBox groupBox4;
        private Label label8;
        private Label label14;
        /// <summary>
        /// Amount due, disabled so only code sets it; its TextChanged handler copies the value into
        /// TxtFactshould, so the cash payment defaults to the full amount.
        /// </summary>
        private TextBox TxtRefact;
        /// <summary>
        /// Cash part of the payment; FuKuaiMoney checks it together with txtYinLian, txtQuan and
        /// txtQiTa against TxtRefact.
        /// </summary>
        private TextBox TxtFactshould;
        private Label lblRemain;
        private Label lblcomm;
        /// <summary>
        /// Grant added on top of the recharge; BindVipInfo enables it only for card types other
        /// than 计次卡, 储折卡 and 套餐卡, and nudRecharge_ValueChanged computes it for 赠款卡.
        /// </summary>
        private NumericUpDown nudRechGrant;
        public TextBox txtServe;
        public TextBox cmbIsshow;
        public TextBox cmbCardType;
        public TextBox cmbName;
        /// <summary>
        /// Whether to send the SMS after a save; btnSave_Click stores its state in the 充值 app
        /// setting and in GongGongData.ChongZhiState.
        /// </summary>
        private CheckBox checkBox1;
        /// <summary>
        /// SMS text that is sent as is, so edits the operator makes here are sent too.
        /// </summary>
        private RichTextBox richTextBox1;
        private GroupBox groupBox3;
        private Label label2;
        private Button button1;
        /// <summary>
        /// Name of the commission employee chosen through button1_Click; the matching code is kept
        /// in GetECode.
        /// </summary>
        private TextBox CmbDeduct;
        protected internal Button btnQuery;
        private TextBox txtQiTa;
        private Label label7;
        private Label label9;
        private TextBox txtQuan;
        private Label label10;
        private TextBox txtYinLian;
        /// <summary>
        /// Hidden marker that shows 外店卡 when a foreign-shop chip card is bound; each query hides it
        /// again first.
        /// </summary>
        private Label label13;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container's components before the base form cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VipRecharge));
            this.label6 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudRechGrant = new System.Windows.Forms.NumericUpDown();
            this.cmbName = new System.Windows.Forms.TextBox();
            this.cmbCardType = new System.Windows.Forms.TextBox();
            this.lblcomm = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudTotalCard = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudRecharge = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCardYE = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbIsshow = new System.Windows.Forms.TextBox();
            this.txtServe = new System.Windows.Forms.TextBox();
            this.txtbirth = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.TxtCardNum = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.TxtPwd = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtQiTa = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQuan = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtYinLian = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.CmbDeduct = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRemain = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.TxtRefact = new System.Windows.Forms.TextBox();
            this.TxtFactshould = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRechGrant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecharge)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(28, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 95;
            this.label6.Text = "充值/充次：";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.Color.Black;
            this.btnQuery.Location = new System.Drawing.Point(487, 15);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(58, 27);
            this.btnQuery.TabIndex = 85;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtNum
            // 
            this.txtNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNum.Location = new System.Drawing.Point(344, 18);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(125, 23);
            this.txtNum.TabIndex = 1;
            this.txtNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNum_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(261, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 83;
            this.label1.Text = "会员卡号：";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.nudRechGrant);
            this.groupBox1.Controls.Add(this.cmbName);
            this.groupBox1.Controls.Add(this.cmbCardType);
            this.groupBox1.Controls.Add(this.lblcomm);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.nudTotalCard);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nudRecharge);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtCardYE);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(12, 204);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 114);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  卡类信息";
            // 
            // nudRechGrant
            // 
            this.nudRechGrant.DecimalPlaces = 1;
            this.nudRechGrant.ForeColor = System.Drawing.Color.Black;
            this.nudRechGrant.Location = new System.Drawing.Point(619, 73);
            this.nudRechGrant.Maximum = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.nudRechGrant.Name = "nudRechGrant";
            this.nudRechGrant.Size = new System.Drawing.Size(130, 21);
            this.nudRechGrant.TabIndex = 103;
            this.nudRechGrant.Enter += new System.EventHandler(this.nudFact_Enter);
            this.nudRechGrant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudRechGrant_KeyDown);
            // 
            // cmbName
            // 
            this.cmbName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbName.Location = new System.Drawing.Point(348, 26);
            this.cmbName.MaxLength = 20;
            this.cmbName.Name = "cmbName";
            this.cmbName.ReadOnly = true;
            this.cmbName.Size = new System.Drawing.Size(135, 21);
            this.cmbName.TabIndex = 60;
            this.cmbName.TextChanged += new System.EventHandler(this.cmbName_TextChanged);
            // 
            // cmbCardType
            // 
            this.cmbCardType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCardType.Location = new System.Drawing.Point(99, 26);
            this.cmbCardType.MaxLength = 20;
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.ReadOnly = true;
            this.cmbCardType.Size = new System.Drawing.Size(130, 21);
            this.cmbCardType.TabIndex = 61;
            // 
            // lblcomm
            // 
            this.lblcomm.AutoSize = true;
            this.lblcomm.Location = new System.Drawing.Point(239, 72);
            this.lblcomm.Name = "lblcomm";
            this.lblcomm.Size = new System.Drawing.Size(23, 12);
            this.lblcomm.TabIndex = 93;
            this.lblcomm.Text = "元 ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(545, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 102;
            this.label12.Text = "充值赠款：";
            // 
            // nudTotalCard
            // 
            this.nudTotalCard.DecimalPlaces = 2;
            this.nudTotalCard.Enabled = false;
            this.nudTotalCard.ForeColor = System.Drawing.Color.Black;
            this.nudTotalCard.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalCard.Location = new System.Drawing.Point(348, 68);
            this.nudTotalCard.Maximum = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.nudTotalCard.Name = "nudTotalCard";
            this.nudTotalCard.Size = new System.Drawing.Size(135, 21);
            this.nudTotalCard.TabIndex = 3;
            this.nudTotalCard.ValueChanged += new System.EventHandler(this.nudTotalCard_ValueChanged);
            this.nudTotalCard.Enter += new System.EventHandler(this.nudFact_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(276, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 100;
            this.label3.Text = "充后金额：";
            // 
            // nudRecharge
            // 
            this.nudRecharge.ForeColor = System.Drawing.Color.Black;
            this.nudRecharge.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRecharge.Location = new System.Drawing.Point(99, 68);
            this.nudRecharge.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.nudRecharge.Name = "nudRecharge";
            this.nudRecharge.Size = new System.Drawing.Size(130, 21);
            this.nudRecharge.TabIndex = 2;
            this.nudRecharge.ValueChanged += new System.EventHandler(this.nudRecharge_ValueChanged);
            this.nudRecharge.Enter += new System.EventHandler(this.nudFact_Enter);
            this.nudRecharge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudRecharge_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(274, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 81;
            this.label20.Text = "会员卡名：";
            // 
            // txtCardYE
            // 
            this.txtCardYE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardYE.Location = new System.Drawing.Point(619, 26);
            this.txtCardYE.MaxLength = 50;
            this.txtCardYE.Name = "txtCardYE";
            this.txtCardYE.ReadOnly = true;
            this.txtCardYE.Size = new System.Drawing.Size(129, 21);
            this.txtCardYE.TabIndex = 78;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(548, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 77;
            this.label4.Text = "卡内剩余：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(30, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 67;
            this.label5.Text = "办卡类型：";
            // 
            // txtname
            // 
            this.txtname.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtname.Location = new System.Drawing.Point(99, 20);
            this.txtname.MaxLength = 20;
            this.txtname.Name = "txtname";
            this.txtname.ReadOnly = true;
            this.txtname.Size = new System.Drawing.Size(138, 21);
            this.txtname.TabIndex = 26;
            this.txtname.TextChanged += new System.EventHandler(this.txtname_TextChanged);
            // 
            // txtmobile
            // 
            this.txtmobile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtmobile.Location = new System.Drawing.Point(345, 20);
            this.txtmobile.MaxLength = 11;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.ReadOnly = true;
            this.txtmobile.Size = new System.Drawing.Size(138, 21);
            this.txtmobile.TabIndex = 31;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(285, 450);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "充值";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(439, 450);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbIsshow);
            this.groupBox2.Controls.Add(this.txtServe);
            this.groupBox2.Controls.Add(this.txtbirth);
            this.groupBox2.Controls.Add(this.txtNote);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.TxtCardNum);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.TxtPwd);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.txtname);
            this.groupBox2.Controls.Add(this.txtmobile);
            this.groupBox2.Location = new System.Drawing.Point(12, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(800, 134);
            this.groupBox2.TabIndex = 102;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员信息";
            // 
            // cmbIsshow
            // 
            this.cmbIsshow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbIsshow.Location = new System.Drawing.Point(619, 97);
            this.cmbIsshow.MaxLength = 20;
            this.cmbIsshow.Name = "cmbIsshow";
            this.cmbIsshow.ReadOnly = true;
            this.cmbIsshow.Size = new System.Drawing.Size(130, 21);
            this.cmbIsshow.TabIndex = 62;
            // 
            // txtServe
            // 
            this.txtServe.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtServe.Location = new System.Drawing.Point(619, 53);
            this.txtServe.MaxLength = 11;
            this.txtServe.Name = "txtServe";
            this.txtServe.ReadOnly = true;
            this.txtServe.Size = new System.Drawing.Size(130, 21);
            this.txtServe.TabIndex = 59;
            // 
            // txtbirth
            // 
            this.txtbirth.Location = new System.Drawing.Point(345, 56);
            this.txtbirth.Name = "txtbirth";
            this.txtbirth.ReadOnly = true;
            this.txtbirth.Size = new System.Drawing.Size(138, 21);
            this.txtbirth.TabIndex = 58;
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNote.Location = new System.Drawing.Point(99, 97);
            this.txtNote.MaxLength = 50;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(384, 21);
            this.txtNote.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(548, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 56;
            this.label11.Text = "办卡人员：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(28, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 50;
            this.label17.Text = "会员备注：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(546, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "会员卡号：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(274, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 31;
            this.label22.Text = "会员生日：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(274, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 48;
            this.label23.Text = "会员电话：";
            // 
            // TxtCardNum
            // 
            this.TxtCardNum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtCardNum.Location = new System.Drawing.Point(619, 20);
            this.TxtCardNum.MaxLength = 50;
            this.TxtCardNum.Name = "TxtCardNum";
            this.TxtCardNum.ReadOnly = true;
            this.TxtCardNum.Size = new System.Drawing.Size(130, 21);
            this.TxtCardNum.TabIndex = 4;
            this.TxtCardNum.TextChanged += new System.EventHandler(this.TxtCardNum_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(28, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 4;
            this.label24.Text = "会员姓名：";
            // 
            // TxtPwd
            // 
            this.TxtPwd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtPwd.Location = new System.Drawing.Point(99, 56);
            this.TxtPwd.MaxLength = 50;
            this.TxtPwd.Name = "TxtPwd";
            this.TxtPwd.PasswordChar = '*';
            this.TxtPwd.ReadOnly = true;
            this.TxtPwd.Size = new System.Drawing.Size(138, 21);
            this.TxtPwd.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(28, 59);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 44;
            this.label25.Text = "会员密码：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtQiTa);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtQuan);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtYinLian);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.CmbDeduct);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.lblRemain);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.TxtRefact);
            this.groupBox4.Controls.Add(this.TxtFactshould);
            this.groupBox4.Location = new System.Drawing.Point(12, 324);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(800, 111);
            this.groupBox4.TabIndex = 103;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "结账付款";
            // 
            // txtQiTa
            // 
            this.txtQiTa.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQiTa.ForeColor = System.Drawing.Color.Red;
            this.txtQiTa.Location = new System.Drawing.Point(619, 75);
            this.txtQiTa.Name = "txtQiTa";
            this.txtQiTa.Size = new System.Drawing.Size(130, 21);
            this.txtQiTa.TabIndex = 114;
            this.txtQiTa.Text = "0";
            this.txtQiTa.TextChanged += new System.EventHandler(this.txtQiTa_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(548, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 113;
            this.label7.Text = "其它支付：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(271, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 112;
            this.label9.Text = "券支付：";
            // 
            // txtQuan
            // 
            this.txtQuan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQuan.ForeColor = System.Drawing.Color.Red;
            this.txtQuan.Location = new System.Drawing.Point(348, 75);
            this.txtQuan.Name = "txtQuan";
            this.txtQuan.Size = new System.Drawing.Size(128, 21);
            this.txtQuan.TabIndex = 111;
            this.txtQuan.Text = "0";
            this.txtQuan.TextChanged += new System.EventHandler(this.txtQuan_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(30, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 110;
            this.label10.Text = "实收银联：";
            // 
            // txtYinLian
            // 
            this.txtYinLian.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYinLian.ForeColor = System.Drawing.Color.Red;
            this.txtYinLian.Location = new System.Drawing.Point(99, 78);
            this.txtYinLian.Name = "txtYinLian";
            this.txtYinLian.Size = new System.Drawing.Size(130, 21);
            this.txtYinLian.TabIndex = 109;
            this.txtYinLian.Text = "0";
            this.txtYinLian.TextChanged += new System.EventHandler(this.txtYinLian_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(483, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 23);
            this.button1.TabIndex = 95;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CmbDeduct
            // 
            this.CmbDeduct.Location = new System.Drawing.Point(348, 29);
            this.CmbDeduct.Name = "CmbDeduct";
            this.CmbDeduct.Size = new System.Drawing.Size(128, 21);
            this.CmbDeduct.TabIndex = 94;
            this.CmbDeduct.TextChanged += new System.EventHandler(this.CmbDeduct_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(271, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 93;
            this.label2.Text = "服务人员：";
            // 
            // lblRemain
            // 
            this.lblRemain.AutoSize = true;
            this.lblRemain.Location = new System.Drawing.Point(622, 53);
            this.lblRemain.Name = "lblRemain";
            this.lblRemain.Size = new System.Drawing.Size(11, 12);
            this.lblRemain.TabIndex = 92;
            this.lblRemain.Text = " ";
            this.lblRemain.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(30, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 90;
            this.label8.Text = "实付金额：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(545, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 54;
            this.label14.Text = "实收现金：";
            // 
            // TxtRefact
            // 
            this.TxtRefact.Enabled = false;
            this.TxtRefact.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRefact.Location = new System.Drawing.Point(101, 26);
            this.TxtRefact.Name = "TxtRefact";
            this.TxtRefact.Size = new System.Drawing.Size(128, 21);
            this.TxtRefact.TabIndex = 5;
            this.TxtRefact.Text = "0";
            this.TxtRefact.TextChanged += new System.EventHandler(this.TxtRefact_TextChanged);
            this.TxtRefact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFactshould_KeyPress);
            // 
            // TxtFactshould
            // 
            this.TxtFactshould.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtFactshould.ForeColor = System.Drawing.Color.Red;
            this.TxtFactshould.Location = new System.Drawing.Point(619, 29);
            this.TxtFactshould.Name = "TxtFactshould";
            this.TxtFactshould.Size = new System.Drawing.Size(129, 21);
            this.TxtFactshould.TabIndex = 6;
            this.TxtFactshould.Text = "0";
            this.TxtFactshould.TextChanged += new System.EventHandler(this.TxtFactshould_TextChanged);
            this.TxtFactshould.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFactshould_KeyDown);
            this.TxtFactshould.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFactshould_KeyPress);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkBox1.Location = new System.Drawing.Point(620, 454);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 18);
            this.checkBox1.TabIndex = 104;
            this.checkBox1.Text = "发送短信";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(13, 22);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(736, 46);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "姓名 您好，您卡号为kahao的卡名  已成功充值，当前卡内余额yue元，赠款余额" +
    "zengkuai 元   。";
            this.richTextBox1.Click += new System.EventHandler(this.richTextBox1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.richTextBox1);
            this.groupBox3.Location = new System.Drawing.Point(12, 485);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(774, 76);
            this.groupBox3.TabIndex = 105;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "短信内容";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(585, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 16);
            this.label13.TabIndex = 106;
            this.label13.Visible = false;
            // 
            // Frm_VipRecharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(821, 569);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VipRecharge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.Frm_VipRecharge_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRechGrant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecharge)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Data-access objects for members and for each card type; the card-type ones are queried
        /// by CardName to read prices, use counts, grants and commission rates.
        /// </summary>
        RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        RALDEFEN.TimesCard daltimes = new RALDEFEN.TimesCard();
        RALDEFEN.DiscountCard daldisc = new RALDEFEN.DiscountCard();
        RALDEFEN.GrantCard dalgrant = new RALDEFEN.GrantCard();
        RALDEFEN.IntegralCard dalinter = new RALDEFEN.IntegralCard();
        /// <summary>
        /// Member model of the card last queried; it is null after a foreign-shop card is bound,
        /// and btnSave_Click reloads it by vipID before updating.
        /// </summary>
        MRMFMDL.VipInfo mdlvip = new MRMFMDL.VipInfo();
        ComLib dqlib = new ComLib(); 
        RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        RALDEFEN.VipRecharge dalrech = new RALDEFEN.VipRecharge();
        /// <summary>
        /// Recharge record being saved; btnSave_Click replaces it with a new one on every save.
        /// </summary>
        MRMFMDL.VipRecharge mdlrech = new MRMFMDL.VipRecharge();
        RALDEFEN.PackageCard dalpkgc = new RALDEFEN.PackageCard();
        /// <summary>
        /// Member row ID as text, set by BindVipInfo and empty for a foreign-shop card;
        /// btnSave_Click reloads the member with it.
        /// </summary>
        string vipID = "";
        /// <summary>
        /// Card type of the bound member. The constructor that takes a card code presets it to 套餐卡,
        /// and BindVipInfo replaces it with the real type.
        /// </summary>
        string GetCardType = "";

        RALDEFEN.ShopInfo dalshop = new RALDEFEN.ShopInfo();
        Maticsoft.DAL.DuanXinYangBei dalyangbei = new Maticsoft.DAL.DuanXinYangBei();
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        /// <summary>
        /// SMS sender used by btnSave_Click through its LianJie overloads.
        /// </summary>
        GongGongData dataDuanXin = new GongGongData();

        /// <summary>
        /// Builds the SMS fragments from the placeholder fields. The placeholders already hold
        /// their values here because field initializers run before the constructor body, and each
        /// fragment keeps its placeholder so that ThreadRool can later swap it for a real value.
        /// </summary>
        public Frm_VipRecharge()
        {
            InitializeComponent();
            // With name = 姓名, nameNeiRong becomes 姓名您好，; ThreadRool later replaces 姓名 with the
            // member's name.
            nameNeiRong = name + "您好，";
            KaHaoNeiRong = "您卡号为 " + kahao + "的";
            KaMingNeiRong = kaming + "已成功充值";
            YuENeiRong = "，当前卡内余额" + yue + "元 ";
            ZengKuaiNeiRong = "赠款余额" + zengkuai + "元";
        }
        /// <summary>
        /// Opens the form already querying the given card. The reader is read and the query runs
        /// before the form is shown, and Frm_VipRecharge_Load then picks the SMS text from whatever
        /// GetCardType holds after that query.
        /// </summary>
        public Frm_VipRecharge(string GetCardCode)
        {
            InitializeComponent();
            nameNeiRong = name + "您好，";
            KaHaoNeiRong = "您卡号为 " + kahao + "的";
            KaMingNeiRong = kaming + "已成功充值";
            YuENeiRong = "，当前卡内余额" + yue + "元 ";
            ZengKuaiNeiRong = "赠款余额" + zengkuai + "元";
            // A null or empty code opens a blank form, as the parameterless constructor does.
            if (GetCardCode != null && GetCardCode != "")
            {
                GetCardType = "套餐卡";
                txtNum.Text = GetCardCode;
                btnQuery_Click(btnQuery, new EventArgs());
            }
        }
        /// <summary>
        /// Print switch and print count, read from the first shop row in Frm_VipRecharge_Load; only
        /// the value 是 turns on the receipt prompt after a save.
        /// </summary>
        string isPrint = "否";
        string GetPrintcount = "0";

        List<string> StrList = new List<string>();
        /// <summary>
        /// Values currently held in the SMS fragments. ThreadRool replaces the old value and then
        /// stores the new one, so the next change finds the text to replace; after one member is
        /// bound, name holds that member's name and the next member's name replaces it.
        /// </summary>
        private string name = "姓名";
        private string kahao = "kahao";
        private string yue = "yue";
        private string zengkuai = "0";
        private string kaming = "卡名";
        DuanXinYanZheng yanzheng = new DuanXinYanZheng();
        /// <summary>
        /// Fragments joined by ThreadRool into the SMS text; each holds a placeholder until a real
        /// value replaces it.
        /// </summary>
        private string nameNeiRong = string.Empty;
        private string KaHaoNeiRong = string.Empty;
        private string YuENeiRong = string.Empty;
        private string ZengKuaiNeiRong = string.Empty;
        private string KaMingNeiRong = string.Empty;
        string GetCardname = "";

        /// <summary>
        /// 新的射频卡实体
        /// </summary>
        ShePinCardModal CardModal = new ShePinCardModal();
        /// <summary>
        /// 磁条卡 by default; each query resets it, and GetKaHaoData switches it to 射频卡 when the
        /// reader returns a card number.
        /// </summary>
        string CardType = "磁条卡";
        RALDEFEN.ShopInfo shopinfo = new RALDEFEN.ShopInfo();
        /// <summary>
        /// Rebuilds the SMS text in richTextBox1 after a bound field changes: the sender decides
        /// which fragment gets its placeholder replaced, then the message is joined from the
        /// fragments according to the card type.
        /// </summary>
        private void ThreadRool(object sender, EventArgs e)
        {
            if (sender == this.txtname)
            {
                // A name box emptied by ClearTxt leaves both the fragment and name unchanged, so
                // the next member's name still finds the old value to replace.
                if (txtname.Text.Length > 0)
                {
                    // Replace swaps every occurrence of the old value in the fragment, so it
                    // relies on that value appearing only where it was inserted.
                    nameNeiRong = nameNeiRong.Replace(name, txtname.Text);
                    name = txtname.Text;
                }
            }
            if (sender == this.cmbName)
            {
                if (cmbName.Text != "")
                {
                    KaMingNeiRong = KaMingNeiRong.Replace(kaming, cmbName.Text);
                    kaming = cmbName.Text;
                }
            }
            if (sender == this.TxtCardNum)
            {
                if (TxtCardNum.Text.Length > 0)
                {
                    KaHaoNeiRong = KaHaoNeiRong.Replace(kahao, TxtCardNum.Text);
                    kahao = TxtCardNum.Text;
                }
            }
            if (sender == this.nudTotalCard)
            {
                // A zero balance leaves the balance fragment and yue unchanged.
                if (nudTotalCard.Value > 0)
                {
                    YuENeiRong = YuENeiRong.Replace(yue, nudTotalCard.Value.ToString());
                    yue = nudTotalCard.Value.ToString();
                }
            }
            if (sender == this.nudRechGrant)
            {
                ZengKuaiNeiRong = ZengKuaiNeiRong.Replace(zengkuai, nudRechGrant.Value.ToString());
            }

            // 计次卡 and 套餐卡 messages leave out the balance fragment; every other card type,
            // including an empty one, ends with it.
            if (cmbCardType.Text.Trim() == "计次卡")
            {
                richTextBox1.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
            }
            else if (cmbCardType.Text.Trim() == "套餐卡")
            {
                richTextBox1.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
            }
            else
            {
                richTextBox1.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong + YuENeiRong ;
            }
        }
        /// <summary>
        /// Sets the first SMS text, loads the print settings and restores the SMS checkbox.
        /// </summary>
        private void Frm_VipRecharge_Load(object sender, System.EventArgs e)
        {

            // When GetCardType is 套餐卡, the message is set without the balance; otherwise the
            // balance fragment is appended to the text already in the box.
            if (GetCardType.Trim() == "套餐卡")
            {
                richTextBox1.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
            }
            else
            {
                richTextBox1.Text += YuENeiRong;
            }

            // GetList with an empty condition; only the first row's IsPrint and PrintCount are
            // used, and with no rows printing stays 否.
            DataSet ds = dalshop.GetList("");//打印
            if (ds.Tables[0].Rows.Count > 0)
            {
                isPrint = ds.Tables[0].Rows[0]["IsPrint"].ToString();
                GetPrintcount = ds.Tables[0].Rows[0]["PrintCount"].ToString();
            }
            txtNum.Focus();
            dqlib.SetIme(this);
            // The checkbox state is read from the 充值 app setting only once per process; after that
            // GongGongData.ChongZhiState holds it. A setting of 0 or empty clears the box, any
            // other value checks it.
            if (!GongGongData.ChongZhiState.HasValue)
            {
                string str = System.Configuration.ConfigurationManager.AppSettings["充值"].ToString();
                if (str == "0" || str == "")
                {
                    checkBox1.Checked = false;
                }
                else
                {
                    checkBox1.Checked = true;
                }
                GongGongData.ChongZhiState = checkBox1.Checked;
            }
            else
            {
                checkBox1.Checked = GongGongData.ChongZhiState.Value;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Code of the employee chosen through button1_Click, stored as DeductEmp of the recharge;
        /// CmbDeduct_TextChanged empties it when the name is cleared.
        /// </summary>
        string GetECode = "";
        /// <summary>
        /// Member code of the bound card; it becomes the CardNum of the recharge record.
        /// </summary>
        string GetVipCode = "";
        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // A chip card whose shop code differs from Comment.DianDiama skips every check here,
            // so btnQuery_Click alone decides whether it is an acceptable foreign-shop card.
            if (CardType == "射频卡" && CardModal.DianDaiMa != Comment.DianDiama)
            {
                return true;
            }
            else
            {
                if (txtNum.Text.Trim() == "" || txtNum.Text.Trim() == null)
                {
                    dqlib.ShowExclamation("充值卡号不能为空！");
                    txtNum.Focus();
                    return false;
                }
                // Lost cards (IsLoss = 是) are refused; quotes in the number are doubled so the
                // value stays inside the SQL literal.
                DataSet ds = dalvip.GetList("CardNum='" + txtNum.Text.Trim().Replace("'", "''") + "' and IsLoss='是'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dqlib.ShowWarning("该卡为已挂失的会员卡 禁止充值！");
                    txtNum.Focus();
                    return false;
                }
                // A 积分卡 that has not been returned is refused and the form is cleared; returned
                // cards are not matched by this test.
                DataSet ds2 = dalvip.GetList("CardNum='" + txtNum.Text.Trim().Replace("'", "''") + "' and CardType='积分卡' and IsLoss<>'退卡'");
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    dqlib.ShowExclamation("此卡为积分卡，禁止充值");
                    ClearTxt();
                    txtNum.Focus();
                    return false;
                }
                else
                    return true;
            }
        }
        /// <summary>
        /// Resets the member and card boxes; cmbCardType and cmbName keep their text. Setting a
        /// non-zero recharge back to 0 fires nudRecharge_ValueChanged for the card type still
        /// shown, and TxtRefact's handler copies its 0 into TxtFactshould.
        /// </summary>
        private void ClearTxt()
        {
            txtCardYE.Text = "0";
            txtNote.Text = "";
            TxtCardNum.Text = "";
            txtbirth.Text = "";
            txtServe.Text = "";
            txtmobile.Text = "";
            txtname.Text = "";
            TxtCardNum.Text = "";
            TxtRefact.Text = "0";
            TxtFactshould.Text = "0";
            // The chained assignment sets nudRecharge first, then gives nudRechGrant the same 0.
            nudRechGrant.Value = nudRecharge.Value = 0;
            cmbIsshow.Text = "";
            CmbDeduct.Text = "";
            GetECode = "";
        }

        /// <summary>
        /// Looks up the card from txtNum or the reader and binds it to the form; on success focus
        /// moves to nudRecharge with its text selected.
        /// </summary>
        public void  btnQuery_Click(object sender, System.EventArgs e)
        {
            #region 查询
            // State from the previous card is dropped before reading, so the chip read last time
            // cannot be mistaken for the current card.
            CardType = "磁条卡";
            CardModal = new ShePinCardModal();
            // A chip on the reader wins over the typed number: GetKaHaoData replaces txtNum and
            // sets CardType to 射频卡.
            GetKaHaoData(out CardModal);
            label13.Visible = false;
            if (this.CheckData() == true)
            {
                // Exactly one non-returned row must match; zero rows or several rows both fall to
                // the else branch as not found.
                DataSet ds = dalvip.GetList("CardNum='" + txtNum.Text.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'");
                if (ds.Tables[0].Rows.Count == 1 && ((CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama) || CardType == "磁条卡"))
                {
                    mdlvip = dalvip.GetModel(int.Parse(ds.Tables[0].Rows[0]["ID"].ToString()));
                    if (CardType == "射频卡")
                    {
                        // For chip cards the balance on the chip replaces the CardMoney stored in
                        // the member row.
                        mdlvip.CardMoney = decimal.Parse(CardModal.CardMoney);
                    }
                    // A member row whose KaType is 射频卡 cannot be recharged by number alone; the
                    // chip has to be on the reader.
                    if (CardType == "磁条卡" && mdlvip.KaType == "射频卡")
                    {
                        MessageBox.Show("此卡类型为射频卡，请插卡！");
                        return;
                    }

                    // cmbCardType must be set before BindVipInfo sets cmbName, because
                    // cmbName_TextChanged reads it to decide which card-type table to load.
                    cmbCardType.Text = mdlvip.CardType.Trim();
                    if (mdlvip.CardType.Trim() == "积分卡")
                    {
                        dqlib.ShowExclamation("此卡为积分卡  不能进行充值！");
                        txtNum.Focus();
                        return;
                    }
                    // The password check goes through the static ComLib.select: it is cleared,
                    // Frm_VipCard sets it, and only 正确 lets the card bind. btnSave_Click later
                    // reads the same field and refuses 错误.
                    if (mdlvip.CardPwd.Length != 0)
                    {
                        ComLib.select = "";
                        Frm_VipCard frm = new Frm_VipCard(mdlvip.CardNum.Trim(), mdlvip.CardPwd);
                        frm.ShowDialog();
                        if (ComLib.select.Trim() == "正确")
                        {
                            BindVipInfo();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        BindVipInfo();
                    }
                }
                else
                {
                    // Any chip card that fails the foreign-shop test gets the not-in-chain
                    // message, including an own-shop chip card with no single matching row.
                    if (CardType == "射频卡")
                    {
                        // A foreign chip card is accepted only when its shop code is in
                        // WaiDianDaiMa. It is shown without a password check, and label13 marks it
                        // as "外店卡", with no member of this shop behind it.
                        if (CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums) && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                        {
                            // Clearing vipID, GetVipCode, GetCardType and mdlvip makes
                            // btnSave_Click treat the card as foreign: it updates no member row
                            // and writes only the chip.
                            vipID = GetVipCode = GetCardType = "";
                            mdlvip = null;
                            SetWaiDianCard4UI(CardModal);
                            txtNum.Focus();
                            label13.Text = "外店卡";
                            label13.Visible = true;
                            return;
                        }
                        else
                        {
                            MessageBox.Show("此外店卡不属于连锁店卡，不能充值！");
                            return;
                        }
                    }
                    dqlib.ShowExclamation("不存在该会员信息 请核实！");
                    txtNum.Focus();
                    return;
                }
                nudRecharge.Focus();
                nudRecharge.Select(0, nudRecharge.Text.Length);
            }
            #endregion
        }

        /// <summary>
        /// 显示外店卡
        /// </summary>
        /// <param name="cardModal"></param>
        private void SetWaiDianCard4UI(ShePinCardModal cardModal)
        {
            // Shows a foreign chip card from the chip's own data only. cmbCardType is forced to
            // 储折卡 before cmbName is set, so cmbName_TextChanged loads the discount card of that
            // name, and nudTotalCard starts from the chip balance.
            TxtCardNum.Text = cardModal.CardNums;
            cmbCardType.Text = "储折卡";
            cmbName.Text = cardModal.CardName;
            txtCardYE.Text = cardModal.CardMoney;
            nudTotalCard.Value = decimal.Parse(cardModal.CardMoney);
        }

        /// <summary>
        /// 获取卡号
        /// </summary>
        /// <param name="CardModal"></param>
        private void GetKaHaoData(out ShePinCardModal CardModal)
        {
            // Opens the reader, reads once and closes it, and CardModal is whatever ReadCard
            // returns. When the chip gives no card number, CardType and txtNum stay as the caller
            // left them.
            DcCardfei dll = new DcCardfei();
            dll.InitIC();
            dll.ReadCard(out CardModal);
            dll.ExitIC();
            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                CardType = "射频卡";
                txtNum.Text = CardModal.CardNums;
            }
        }

        private void BindVipInfo()
        {

            // Copies the member row into the form, then sets the default recharge and the enabled
            // boxes for the card type.
            txtname.Text = mdlvip.VipName;
            txtmobile.Text = mdlvip.VipMobile;
            txtServe.Text = mdlvip.DeductEmp.ToString();
            TxtCardNum.Text = mdlvip.CardNum;
            // Setting cmbName fires cmbName_TextChanged, which loads createmoney, times and
            // grantmoney for this card, and the steps below use them. If the name equals the one
            // already shown, no event fires and the values loaded before remain.
            this.cmbName.Text = mdlvip.CardName;
            GetCardname = mdlvip.CardName;
            this.txtbirth.Text = mdlvip.VipBirth;
            this.txtCardYE.Text = mdlvip.CardMoney.ToString();
            // vipID, GetCardType and GetVipCode carry this binding to btnSave_Click.
            vipID = mdlvip.ID.ToString();
            GetCardType = mdlvip.CardType.Trim();
            GetVipCode = mdlvip.VipCode.Trim();
            // The explicit call reprices even when createmoney equals the current value, because
            // assigning an unchanged Value raises no ValueChanged.
            nudRecharge.Value = createmoney;
            nudRecharge_ValueChanged(null, null);
            // For a 计次卡 the balance box shows remaining uses, and the default recharge becomes the
            // type's UseTimes, which reprices to the full card price: times 10 and createmoney 300
            // give 300 × 10 / 10 = 300.0.
            if (GetCardType == "计次卡")
            {
                this.label4.Visible = true;
                this.txtCardYE.Visible = true;
                this.nudRechGrant.Enabled = false;
                this.txtCardYE.Text = mdlvip.CardTimes.ToString();
                nudRecharge.Value = (decimal)times;
            }
            else if (GetCardType == "储折卡")
            {
                this.label4.Visible = true;
                this.txtCardYE.Visible = true;
                this.nudRechGrant.Enabled = false;
            }
            else if (GetCardType == "套餐卡")
            {
                // For a 套餐卡 the balance is hidden, the grant is locked, and the default recharge
                // is the package's CreateMoney; the SMS text leaves out the balance.
                richTextBox1.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
                this.label4.Visible = false;
                this.txtCardYE.Visible = false;
                this.nudRechGrant.Enabled = false;
                DataSet cgg = new RALDEFEN.PackageCard().GetList("CardName ='" + EscapeSql(mdlvip.CardName) + "'");
                if (cgg != null && cgg.Tables[0] != null && cgg.Tables[0].Rows.Count > 0)
                {
                    nudRecharge.Value = decimal.Parse(cgg.Tables[0].Rows[0]["CreateMoney"].ToString());
                    richTextBox1.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
                }
            }
            else
            {
                // Other types, such as 赠款卡, keep the balance visible and allow the grant to be
                // edited.
                this.label4.Visible = true;
                this.txtCardYE.Visible = true;
                this.nudRechGrant.Enabled = true;
            }

            this.txtNote.Text = mdlvip.VipNote;
            // IsShow values other than 是 and 否 leave cmbIsshow as it was.
            if (mdlvip.IsShow == "是")
            {
                cmbIsshow.Text = "消费弹出备注";
            }
            else if (mdlvip.IsShow == "否")
            {
                cmbIsshow.Text = "消费不显备注";
            }

        }

        /// <summary>
        /// Saves a recharge for the bound card. The steps run in order: checks, payment split, SMS
        /// preconditions, commission rate, record and member model, chip write, database add,
        /// member update and package items, SMS, background commission job, optional receipt,
        /// clearing. The SMS checkbox is stored afterwards unless a step returned early.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // An empty TxtCardNum means no query has bound a card yet.
            if (TxtCardNum.Text.Trim() == "" || TxtCardNum.Text.Trim() == null)
            {
                dqlib.ShowExclamation("请点击查询按钮进行信息查询！");
            }
            else
            {
                // The operator may have typed a new number without querying; a save would then
                // apply to the card still shown.
                if (TxtCardNum.Text.Trim() != txtNum.Text.Trim())
                {
                    dqlib.ShowExclamation("要充值的卡号与所显示的卡号信息不一致,请核实！");
                    return;
                }
                else
                {
                    // ComLib.select is shared with the password dialog and the employee picker;
                    // only the exact value 错误 blocks the save here.
                    if (ComLib.select.Trim() == "错误")
                    {
                        dqlib.ShowExclamation("卡设置有密码，输入有误 请核实 ！");     //如果密码不正确  则不能消费
                    }
                    else
                    {
                        string msg = string.Empty;
                        // The payment boxes must add up to the amount due before anything is
                        // saved.
                        if (!FuKuaiMoney(out msg))
                        {
                            lblRemain.Visible = false;
                            dqlib.ShowExclamation(msg);
                            TxtFactshould.Focus();
                            TxtFactshould.SelectAll();
                        }
                        else
                        {
                            #region 发送短信
                            if (this.checkBox1.Checked)
                            {
                                // Length limit is 64 characters through the 联网方式(SX) gateway and
                                // 70 otherwise; longer text goes out as two messages only if the
                                // operator agrees.
                                bool isChangchang = false;
                                if (GongGongData.Remark == "联网方式(SX)")
                                {
                                    if (this.richTextBox1.Text.Trim().Length > 64)
                                    {
                                        isChangchang = true;
                                    }
                                }
                                else
                                {
                                    if (this.richTextBox1.Text.Trim().Length > 70)
                                    {
                                        isChangchang = true;
                                    }
                                }
                                if (isChangchang)
                                {
                                    DialogResult result = System.Windows.Forms.MessageBox.Show("此短信过长，将分为两条发送给用户，\r\n 要继续吗？",
                                        "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    if (result == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                                // Sending an SMS needs a mobile number; without one the whole save
                                // is abandoned.
                                if (!(this.txtmobile.Text.Trim().Length > 0))
                                {
                                    MessageBox.Show("请确认手机号，才能发短信！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                            }

                            #endregion

                            try
                            {
                                #region 写入充值提成
                                // Commission rate as a fraction; it stays 0 when no card-type row
                                // is found.
                                decimal GetFac = 0;
                                mdlrech = new MRMFMDL.VipRecharge();   // each recharge starts from an empty record
                                RALDEFEN.VipInfo dalvipinfo = new RALDEFEN.VipInfo();
                                DataSet dsvip = dalvipinfo.GetList("CardNum ='" + this.txtNum.Text.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'");
                                // Because && binds tighter than ||, the magnetic-card test stands
                                // alone: every 磁条卡 enters this branch, while a chip card also
                                // needs a matching row and the own-shop code.
                                if (dsvip != null && dsvip.Tables[0] != null && dsvip.Tables[0].Rows.Count > 0
                                    && CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama || 
                                    CardType =="磁条卡")
                                {
                                    string KaType = dsvip.Tables[0].Rows[0]["CardType"].ToString();
                                    string KaMing = dsvip.Tables[0].Rows[0]["CardName"].ToString();
                                    if (KaType == "计次卡")
                                    {
                                        RALDEFEN.TimesCard dalTimesCard = new RALDEFEN.TimesCard();
                                        DataSet dshu = dalTimesCard.GetList("CardName ='" + EscapeSql(KaMing) + "'");
                                        if (dshu != null && dshu.Tables[0] != null && dshu.Tables[0].Rows.Count > 0)
                                        {
                                            // Each card type keeps its rate as a percentage in its
                                            // own column; dividing by 100 gives the fraction, so 5
                                            // becomes 0.05.
                                            GetFac = Convert.ToDecimal(dshu.Tables[0].Rows[0]["XiaoFeiTiCheng"].ToString()) / 100;
                                        }
                                    }
                                    else if (KaType == "储折卡")
                                    {
                                        RALDEFEN.DiscountCard dalTimesCard = new RALDEFEN.DiscountCard();
                                        DataSet dshu = dalTimesCard.GetList("CardName ='" + EscapeSql(KaMing) + "'");
                                        if (dshu != null && dshu.Tables[0] != null && dshu.Tables[0].Rows.Count > 0)
                                        {
                                            GetFac = Convert.ToDecimal(dshu.Tables[0].Rows[0]["ChongZhiTiChengCZK"].ToString()) / 100;
                                        }
                                    }
                                    else if (KaType == "赠款卡")
                                    {
                                        RALDEFEN.GrantCard dalTimesCard = new RALDEFEN.GrantCard();
                                        DataSet dshu = dalTimesCard.GetList("CardName ='" + EscapeSql(KaMing) + "'");
                                        if (dshu != null && dshu.Tables[0] != null && dshu.Tables[0].Rows.Count > 0)
                                        {
                                            GetFac = Convert.ToDecimal(dshu.Tables[0].Rows[0]["ChongZhiTCzkk"].ToString()) / 100;
                                        }
                                    }
                                    else if (KaType == "套餐卡")
                                    {
                                        RALDEFEN.PackageCard dalTimesCard = new RALDEFEN.PackageCard();
                                        DataSet dshu = dalTimesCard.GetList("CardName ='" + EscapeSql(KaMing) + "'");
                                        if (dshu != null && dshu.Tables[0] != null && dshu.Tables[0].Rows.Count > 0)
                                        {
                                            GetFac = Convert.ToDecimal(dshu.Tables[0].Rows[0]["CzDeduct"].ToString()) / 100;
                                        }
                                    }
                                }
                                else
                                {
                                    // Foreign-shop chip cards take the rate from the discount card
                                    // of the displayed name and record the foreign card's shop
                                    // code, name, number, type and holder.
                                    if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums) 
                                        && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                                    {
                                        //外店卡充值

                                        RALDEFEN.DiscountCard dalTimesCard = new RALDEFEN.DiscountCard();
                                        DataSet dshu = dalTimesCard.GetList("CardName ='" + EscapeSql(this.cmbName.Text.Trim()) + "'");
                                        if (dshu != null && dshu.Tables[0] != null && dshu.Tables[0].Rows.Count > 0)
                                        {
                                            GetFac = Convert.ToDecimal(dshu.Tables[0].Rows[0]["ChongZhiTiChengCZK"].ToString()) / 100;
                                        }
                                        mdlrech.Remark ="外店卡";
                                        mdlrech.WaiDianDaiMa = CardModal.DianDaiMa;
                                        mdlrech.WaiDianCardName = this.cmbName.Text.Trim();
                                        mdlrech.WaiDianCardNum = this.txtNum.Text.Trim();
                                        mdlrech.WaiDianCardType = this.cmbCardType.Text.Trim();
                                        mdlrech.WaiDianName = this.txtname.Text.Trim();
                                        mdlrech.WaiDianPhone = this.txtmobile.Text.Trim();
                                    }
                                }

                                // mdlvip is null for a foreign-shop card, so VipCode stays unset.
                                if (mdlvip != null)
                                    mdlrech.VipCode = mdlvip.VipCode;
                                mdlrech.VipName = this.txtname.Text.Trim();
                                mdlrech.CardName = this.cmbName.Text;
                                mdlrech.CardType = this.cmbCardType.Text;
                                // CardNum of the record holds the member code, not the number
                                // typed in txtNum.
                                mdlrech.CardNum = GetVipCode.Trim();
                                mdlrech.RechargeMoney = this.nudRecharge.Value;
                                mdlrech.GrantTimes = 0;
                                mdlrech.GrantMoney = this.nudRechGrant.Value;
                                mdlrech.ShouldMoney = decimal.Parse(this.nudRecharge.Value.ToString());
                                mdlrech.DeductEmp = this.GetECode;
                                mdlrech.DeductName = this.CmbDeduct.Text.Trim();
                                // Commission is the paid amount times the rate: TxtRefact 1000
                                // with rate 0.05 gives 50.
                                decimal SSFac = decimal.Parse(TxtRefact.Text.Trim()) * GetFac;
                                mdlrech.Deductmoney = System.Convert.ToDecimal(SSFac);
                                mdlrech.YinLianMoney = decimal.Parse(txtYinLian.Text.Trim());
                                mdlrech.QuanMoney = decimal.Parse(txtQuan.Text.Trim());
                                mdlrech.QiTaMoney = decimal.Parse(txtQiTa.Text.Trim());
                                mdlrech.XinJinMoney = decimal.Parse(TxtFactshould.Text.Trim());
                                // A 计次卡 records the added uses in GrantTimes, no money as
                                // RechargeMoney, and the price from timeFact as ShouldMoney.
                                if (GetCardType == "计次卡")
                                {
                                    mdlrech.RechargeMoney = 0;
                                    mdlrech.GrantTimes = Convert.ToInt32(this.nudRecharge.Value);
                                    mdlrech.ShouldMoney = decimal.Parse(timeFact);
                                }
                                mdlrech.FactMoney = decimal.Parse(TxtRefact.Text.Trim());
                                mdlrech.CreateID = Frm_MainForm.LoginID;
                                mdlrech.CreateName = Frm_MainForm.LoginName;
                                mdlrech.CreateTime = System.DateTime.Now;

                                // A foreign-shop card leaves vipID empty; it is mapped to 0 so
                                // Convert.ToInt32 gets a number, and the else branch below handles
                                // a missing model.
                                if (string.IsNullOrEmpty(vipID))
                                    vipID = "0";
                                // The member is reloaded here, replacing the model bound at query
                                // time.
                                mdlvip = dalvip.GetModel(Convert.ToInt32(vipID));

                                if (mdlvip != null)
                                {
                                    mdlvip.CardType = this.cmbCardType.Text.Trim();
                                    mdlvip.CardName = this.cmbName.Text.Trim();
                                    mdlvip.TotalGrant = mdlvip.TotalGrant + this.nudRechGrant.Value;
                                    // The new balance is the computed balance plus the grant:
                                    // balance 200, recharge 500 and grant 100 give 800.
                                    mdlvip.CardMoney = this.nudTotalCard.Value + this.nudRechGrant.Value;
                                    mdlrech.CardMoney = mdlvip.CardMoney;
                                    // 计次卡 adds the uses to CardTimes and the price to
                                    // TotalRecharge; 套餐卡 zeroes uses and money; other types zero
                                    // uses and add the recharge amount.
                                    if (this.cmbCardType.Text.Trim() == "计次卡")
                                    {
                                        mdlvip.CardTimes = mdlvip.CardTimes + Convert.ToDecimal(this.nudRecharge.Value);
                                        mdlvip.TotalRecharge = mdlvip.TotalRecharge + decimal.Parse(timeFact);
                                    }

                                    else if (this.cmbCardType.Text.Trim() == "套餐卡")
                                    {
                                        mdlvip.CardTimes = 0;
                                        mdlvip.CardMoney = 0;
                                        mdlvip.TotalRecharge = decimal.Add(decimal.Parse(mdlvip.TotalRecharge.ToString()), decimal.Parse(this.nudRecharge.Value.ToString()));
                                    }
                                    else
                                    {
                                        mdlvip.CardTimes = 0;
                                        mdlvip.TotalRecharge = decimal.Add(decimal.Parse(mdlvip.TotalRecharge.ToString()), decimal.Parse(this.nudRecharge.Value.ToString()));
                                    }
                                    // The chip is written before any database change, so a failed
                                    // write returns with nothing saved.
                                    if (mdlvip.KaType == "射频卡")
                                    {
                                        string message = "";
                                        bool isSucc = ShePinWriteCard(mdlvip.CardMoney.ToString(), out message);
                                        if (!isSucc)
                                        {
                                            MessageBox.Show("写卡出错！");
                                            return;
                                        }
                                    }

                                }
                                else
                                {
                                    // Without a member model only a foreign-shop chip card may go
                                    // on; its new balance goes to the chip and the recharge
                                    // record, and no member row changes.
                                    mdlrech.CardMoney = this.nudTotalCard.Value + this.nudRechGrant.Value;
                                    if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums)
                                        && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                                    {
                                        string message = "";
                                        bool isSucc = ShePinWriteCard(mdlrech.CardMoney.ToString(), out message);
                                        if (!isSucc)
                                        {
                                            MessageBox.Show("写卡出错！");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("外店卡不能充值！");
                                        return;
                                    }
                                }

                                // The member update and package items run only after the recharge
                                // record is added, and their results are not checked.
                                if (dalrech.Add(mdlrech) > 0)
                                {
                                    if (mdlvip != null)
                                    {
                                        dalvip.Update(mdlvip);
                                        TcItemsRecharge(mdlvip);
                                    }
                                    #region 短信发送
                                    // The SMS goes out after the data is saved, and each attempt,
                                    // sent or failed, is logged to SendList.
                                    if (this.checkBox1.Checked)
                                    {
                                        string Rechmessage = this.richTextBox1.Text;
                                        RALDEFEN.SendList dalSend = new RALDEFEN.SendList();
                                        MRMFMDL.SendList mdlSend = new MRMFMDL.SendList();
                                        mdlSend.NoteContent = Rechmessage;
                                        mdlSend.AccepterPhone = this.txtmobile.Text.Trim();
                                        mdlSend.Accepter = this.txtname.Text;
                                        mdlSend.FaSongWay = "网关发送";
                                        mdlSend.DuanXinLeiXing = "充值";
                                        mdlSend.Creater = Frm_MainForm.LoginName;
                                        mdlSend.CreateTime = DateTime.Now;
                                        if (GongGongData.Remark == "联网方式(SX)")
                                        {
                                            string strText = "";
                                            string strResponse = "";
                                            dataDuanXin.LianJie(this.txtmobile.Text.Trim(), Rechmessage, ref strText, ref strResponse);
                                            // Through the SX gateway, success is judged by the
                                            // response text containing the mobile number.
                                            if (strResponse.Contains(this.txtmobile.Text.Trim()))
                                            {
                                                mdlSend.SendState = "成功";
                                            }
                                            else
                                            {
                                                mdlSend.SendState = "失败";
                                            }
                                            dalSend.Add(mdlSend);
                                        }
                                        else
                                        {
                                            // Other modes use the two-argument LianJie overload
                                            // and take its boolean result as the send state.
                                            mdlSend.FaSongWay = "短信猫发送";
                                            bool isSend = dataDuanXin.LianJie(this.txtmobile.Text.Trim(), Rechmessage);
                                            if (isSend)
                                            {
                                                mdlSend.SendState = "成功";
                                            }
                                            else
                                            {
                                                mdlSend.SendState = "失败";
                                            }
                                            dalSend.Add(mdlSend);
                                        }
                                    }
                                    #endregion
                                    // EmpDeduct.UpdateTCXX runs on a thread-pool thread with state
                                    // 1, so the form does not wait for it.
                                    System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(new EmpDeduct().UpdateTCXX), 1);
                                    dqlib.ShowExclamation("会员卡----" + txtNum.Text.Trim() + "----充值成功！");
                                    // ClearUI empties only the payment boxes, so TxtCardNum and
                                    // cmbCardType still hold the card for the receipt query below;
                                    // ClearTxt runs after printing.
                                    ClearUI();
                                    ComLib.select = "";
                                    if (isPrint == "是")
                                    {
                                        DataSet dscc = dalrech.GetListForRecharge("CardNum='" + TxtCardNum.Text.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'", new int[1]);
                                        if (dscc.Tables[0].Rows.Count > 0)
                                        {
                                            if (MessageBox.Show("是否打印当前信息？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)
                                              == DialogResult.Yes)
                                            {
                                                // Without an installed printer no report is
                                                // produced.
                                                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
                                                {
                                                    dqlib.ShowExclamation("您的计算机尚没有安装打印机！");
                                                }
                                                else
                                                {
                                                // The card's recharges come in no set order; the receipt is for the newest.
                                                dscc.Tables[0].DefaultView.Sort = "VRID desc";
                                                // 计次卡 receipts use Report6 and every other type
                                                // Report7; the sorted view is copied to a table so
                                                // the report gets the newest recharge first.
                                                if (cmbCardType.Text.Trim() == "计次卡")
                                                {
                                                    string StrReportPath = "ZhiJiePrint\\Report6.rdlc";
                                                    string strpath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, StrReportPath);
                                                    MiPrint mi = new MiPrint();
                                                    mi.Height = 435;
                                                    mi.MiDataSetName = "DataSet1";
                                                    mi.Run(dscc.Tables[0].DefaultView.ToTable(), StrReportPath);
                                                }
                                                else
                                                {
                                                    string StrReportPath = "ZhiJiePrint\\Report7.rdlc";
                                                    string strpath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, StrReportPath);
                                                    MiPrint mi = new MiPrint();
                                                    mi.Height = 445;
                                                    mi.MiDataSetName = "DataSet1";
                                                    mi.Run(dscc.Tables[0].DefaultView.ToTable(), StrReportPath);
                                                }
                                                }
                                                txtNum.Focus();
                                            }
                                        }
                                    }

                                    // The form is reset and txtNum takes focus for the next card.
                                    ClearTxt();
                                    txtNum.Text = "";
                                    txtNum.Focus();
                                    nudRecharge.ReadOnly = false;
                                }
                                else
                                {
                                    dqlib.ShowExclamation("会员卡充值失败！");
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Any exception while saving is shown as its message; steps
                                // already completed are not undone.
                                dqlib.ShowExclamation(ex.Message);
                            }

                            // The checkbox is written to the app setting and the static state
                            // after every save attempt that passed the payment check, including
                            // failed ones, but not after a return inside the try block.
                            if (checkBox1.Checked)
                            {
                                GongGongData.SaveAppSettingConfig("充值", "1");
                            }
                            else
                            {
                                GongGongData.SaveAppSettingConfig("充值", "0");
                            }
                            GongGongData.ChongZhiState = this.checkBox1.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空控件
        /// </summary>
        private void ClearUI()
        {
            // Blanks the payment boxes; their TextChanged handlers at once turn each blank into 0,
            // and TxtRefact's handler also copies 0 into TxtFactshould.
            this.TxtFactshould.Text = "";
            this.TxtRefact.Text = "";
            this.txtYinLian.Text = "";
            this.txtQuan.Text = "";
            this.txtQiTa.Text = "";
        }

        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="money">要写入的金额</param>
        /// <param name="message">出错信息</param>
        /// <returns>判断是否充值成功</returns>
        private bool ShePinWriteCard(string money, out string message)
        {
            // Writes the new balance to the chip and confirms it. The card on the reader must
            // carry the number in TxtCardNum, and success means the balance read back equals the
            // written string exactly. The reader is closed on every path.
            DcCardfei df = new DcCardfei();
            ShePinCardModal cardMoel = new ShePinCardModal();
            df.InitIC();
            df.ReadCard(out cardMoel);
            if (cardMoel.CardNums != this.TxtCardNum.Text.Trim())
            {
                message = "射频卡卡号和要充值的卡号不一致！";
                df.ExitIC();
                return false;
            }
            else
            {
                df.WriteCard4Money(money);
                message = "ok";
                df.ReadCard(out cardMoel);
                if (cardMoel.CardMoney == money)          //写卡成功
                {
                    df.ExitIC();
                    return true;
                }
                else
                {
                    df.ExitIC();
                    return false;
                }
            }
        }




        /// <summary>
        /// 结账时的各种付款结算方式
        /// </summary>
        /// <returns></returns>
        private bool FuKuaiMoney(out string message)
        {
            // Needs the amount due in TxtRefact to equal cash plus txtYinLian, txtQuan and txtQiTa
            // exactly. With 500 due, cash 300 and txtYinLian 200 pass, cash 300 alone gives
            // 付款金额不足, and cash 600 gives 付款金额大于实付金额.
            decimal GetXinJin = decimal.Parse(TxtFactshould.Text.Trim());
            decimal GetYinLian = decimal.Parse(txtYinLian.Text.Trim());
            decimal GetDaiJinQuan = decimal.Parse(txtQuan.Text.Trim());
            decimal GetQiTa = decimal.Parse(txtQiTa.Text.Trim());
            decimal GetFactMoney = decimal.Parse(TxtRefact.Text.Trim());
            if (GetFactMoney > (GetXinJin + GetYinLian + GetDaiJinQuan + GetQiTa))
            {
                message = "付款金额不足！";
                return false;
            }
            else if (GetFactMoney < (GetXinJin + GetYinLian + GetDaiJinQuan + GetQiTa))
            {
                message = "付款金额大于实付金额！";
                return false;
            }
            else
            {
                message = "ok";
                return true;
            }
        }
        /// <summary>
        /// 套餐卡充值
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        private bool TcItemsRecharge(MRMFMDL.VipInfo v)
        {
            // Adds a package card's items to the member's VipTcSub rows in one transaction; any
            // other card type returns true at once.
            if (v.CardType.Trim() != "套餐卡")
            {
                return true;
            }
            else
            {
                List<string> lis_Sql = new List<string>();
                RALDEFEN.PackageItems dalPkgI = new RALDEFEN.PackageItems();
                RALDEFEN.VipTcSub dalVipSub = new RALDEFEN.VipTcSub();
                // Items come from the package whose cardname matches the member's card name; names
                // are escaped before they go into the SQL.
                DataTable dtpkg = dalPkgI.GetList("PackageNum=(select id from PackageCard where cardname='" + EscapeSql(this.mdlvip.CardName) + "')").Tables[0];
                if (dtpkg.Rows.Count > 0)
                {
                    DataTable vipSubTable = dalVipSub.GetList("VipCode='" + EscapeSql(this.mdlvip.VipCode) + "'").Tables[0];
                    // Statements are built only when the member already has VipTcSub rows; a
                    // member with none gets no insert here.
                    if (vipSubTable.Rows.Count > 0)
                    {
                        foreach (DataRow r in dtpkg.Rows)
                        {
                            int count = 0;
                            foreach (DataRow r1 in vipSubTable.Rows)
                            {
                                //套餐卡内有与套餐同类型的项目，则累加次数，有效期延迟
                                if (r["ItemsCode"].ToString().Trim() == r1["ItemsCode"].ToString().Trim())
                                {
                                    // An unexpired item gets its uses added and its validity moved
                                    // to now plus the item's ValidTime days: 3 left, UseTimes 10
                                    // and ValidTime 30 give 13 uses, valid 30 days from now. An
                                    // expired item restarts at UseTimes.
                                    if (DateTime.Parse(r1["ValidTime"].ToString()) > DateTime.Now)
                                    {
                                        //未过期的项目延长有效期
                                        lis_Sql.Add(string.Format("update VipTcSub set Times=times+{0},ValidTime=#{1}# where VipCode='{2}' and ItemsCode='{3}';", int.Parse(r["UseTimes"].ToString()), DateTime.Now.AddDays(double.Parse(r["ValidTime"].ToString())), EscapeSql(r1["VipCode"].ToString().Trim()), EscapeSql(r["ItemsCode"].ToString().Trim())));
                                    }
                                    else
                                    {
                                        //已过期的项目，从当前时间算起有效期
                                        lis_Sql.Add(string.Format("update VipTcSub set Times={0},ValidTime=#{1}# where VipCode='{2}'  and ItemsCode='{3}';", int.Parse(r["UseTimes"].ToString()), DateTime.Now.AddDays(double.Parse(r["ValidTime"].ToString())), EscapeSql(r1["VipCode"].ToString().Trim()), EscapeSql(r["ItemsCode"].ToString().Trim())));

                                    }
                                    // count tallies the member's rows for this item; zero means
                                    // the member lacks it, so it is inserted below.
                                    count++;
                                }

                            }
                            if (count == 0)
                            {
                                // Dates go into the SQL between # signs, formatted by
                                // string.Format with the current culture.
                                lis_Sql.Add(string.Format(@"insert into VipTcSub(VipCode,PackageNum,ItemsCode,ItemsName,Times,ValidTime,ItemsNote) 
                                        values('{0}',{1},'{2}','{3}',{4},#{5}#,'{6}')", EscapeSql(GetVipCode), r["PackageNum"].ToString(), EscapeSql(r["ItemsCode"].ToString()),
                                    EscapeSql(r["ItemsName"].ToString()), r["UseTimes"].ToString(), DateTime.Now.AddDays(int.Parse(r["ValidTime"].ToString())),
                                    EscapeSql(r["ItemsNote"].ToString())));
                            }
                        }
                    }
                }
                // All statements run in one transaction; the caller ignores the result.
                return DbHelperSQL.ExecuteSqlTran(lis_Sql) > 0;
            }

        }
        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal, so a'b becomes a''b;
        /// null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Enter in the card number box runs the query.
        /// </summary>
        private void txtNum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter moves to the grant box when it is enabled, otherwise to the save button.
        /// </summary>
        private void nudRecharge_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!nudRechGrant.Enabled)
                {
                    btnSave.Focus();
                }
                else
                {
                    nudRechGrant.Focus();
                    nudRechGrant.Select(0, nudRechGrant.Text.Length);
                }
            }
        }
        private void nudFact_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }
        /// <summary>
        /// Price of the uses being added to a 计次卡, as text; nudRecharge_ValueChanged sets it and
        /// btnSave_Click reads it.
        /// </summary>
        string timeFact = "0"; // 计次卡 实时数量
        /// <summary>
        /// UseTimes of the bound 计次卡 type, loaded by cmbName_TextChanged.
        /// </summary>
        int times = 0;
        /// <summary>
        /// Grant and create amounts of the bound card type, loaded by cmbName_TextChanged and used
        /// to price the recharge.
        /// </summary>
        decimal grantmoney = 0;
        decimal CardMoney = 0;
        decimal createmoney = 0;
        /// <summary>
        /// Prices the recharge for the bound card type from createmoney, times and grantmoney. Card
        /// types not listed below leave TxtRefact as it was.
        /// </summary>
        private void nudRecharge_ValueChanged(object sender, System.EventArgs e)
        {

            //计次卡充入次
            if (cmbCardType.Text.Trim() == "计次卡")
            {
                this.nudTotalCard.Value = 0;
                this.nudRechGrant.Value = 0;
                //次数
                TxtRefact.Text = decimal.Round(decimal.Divide(decimal.Multiply(decimal.Parse(createmoney.ToString().Trim()), decimal.Parse(this.nudRecharge.Value.ToString().Trim())), decimal.Parse(times.ToString())), 1).ToString();
                TxtFactshould.Text = TxtRefact.Text;
                timeFact = TxtRefact.Text.Trim();
            }

            //赠款卡充的值 充多少值 
            if (cmbCardType.Text.Trim() == "赠款卡")
            {
                // Balance after the recharge is the current balance plus the recharge: 200 and 500
                // give 700.
                this.nudTotalCard.Value = decimal.Add(decimal.Parse(this.txtCardYE.Text.Trim()), decimal.Parse(this.nudRecharge.Value.ToString()));

                // With a create amount of 0 the grant is the fixed grantmoney; otherwise it scales
                // with the recharge. createmoney 1000, grantmoney 200 and recharge 500 give 500 ×
                // 200 / 1000 = 100.0.
                if (createmoney == 0)
                {
                    nudRechGrant.Value = grantmoney;
                }
                else
                {
                    nudRechGrant.Value = decimal.Round(decimal.Divide(decimal.Multiply(decimal.Parse(this.nudRecharge.Value.ToString().Trim()), grantmoney), createmoney), 1);
                }
                TxtRefact.Text = this.nudRecharge.Value.ToString().Trim();
                TxtFactshould.Text = TxtRefact.Text;
            }

            //储折卡  按充值金额  
            if (cmbCardType.Text.Trim() == "储折卡")
            {
                this.nudTotalCard.Value = decimal.Add(decimal.Parse(this.txtCardYE.Text.Trim()), decimal.Parse(this.nudRecharge.Value.ToString()));
                this.nudRechGrant.Value = 0;
                TxtRefact.Text = this.nudRecharge.Value.ToString().Trim();
                TxtFactshould.Text = TxtRefact.Text;
            }

            //套餐卡  按充值金额  ,没有优惠
            if (cmbCardType.Text.Trim() == "套餐卡")
            {
                // A 套餐卡 keeps no balance or grant; the price is the recharge amount.
                this.nudTotalCard.Value = 0;
                this.nudRechGrant.Value = 0;
                TxtRefact.Text = this.nudRecharge.Value.ToString().Trim();
                TxtFactshould.Text = TxtRefact.Text;
            }

            RechFact = decimal.Parse(TxtRefact.Text.Trim());
        }
        private void cmbCardType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nudRecharge.Focus();
                nudRecharge.Select(0, nudRecharge.Text.Length);
            }
        }
        /// <summary>
        /// Shared Enter handler of the three numeric boxes; selecting all the text lets a typed
        /// value replace the old one.
        /// </summary>
        private void nudFact_Enter(object sender, System.EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            nud.Select(0, nud.Text.Length);
        }

        decimal RechFact = 0;
        /// <summary>
        /// Hides lblRemain and puts 0 back into an emptied cash box, so the later decimal.Parse
        /// calls get a number.
        /// </summary>
        private void TxtFactshould_TextChanged(object sender, System.EventArgs e)
        {
            lblRemain.Visible = false;
            if (TxtFactshould.Text.Trim() == "")
            {
                TxtFactshould.Text = "0";
                this.TxtFactshould.SelectAll();
            }
        }
        /// <summary>
        /// Enter in the grant box saves at once.
        /// </summary>
        private void nudRechGrant_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter in the cash box saves at once.
        /// </summary>
        private void TxtFactshould_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave_Click(sender, e);
            }
        }
        private void TxtFactshould_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Refills an emptied amount due with 0, then copies it as the default cash payment;
        /// setting Text to 0 here raises this handler again, which only copies.
        /// </summary>
        private void TxtRefact_TextChanged(object sender, System.EventArgs e)
        {
            if (TxtRefact.Text.Trim() == "")
            {
                TxtRefact.Text = "0";
                TxtRefact.SelectAll();
            }
            this.TxtFactshould.Text = TxtRefact.Text.Trim();
        }
        /// <summary>
        /// 卡名改变 卡内剩余要得到相应变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbName_TextChanged(object sender, System.EventArgs e)
        {
            // The SMS text is updated first, then the card type's parameters are loaded by card
            // name.
            ThreadRool(sender, e);

            DataSet ds = new DataSet();
            // createmoney is loaded for every type, grantmoney for 赠款卡 and times for 计次卡, while
            // the others are reset per type. If no row matches the name, createmoney and any value
            // not reset keep what the card bound before left there.
            if ("储折卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                times = 0;
                ds = daldisc.GetList("CardName='" + EscapeSql(cmbName.Text.Trim()) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    createmoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                    CardMoney = createmoney;
                    nudRechGrant.Value = 0;
                }
                lblcomm.Text = "元";
            }
            if ("赠款卡" == cmbCardType.Text.Trim())
            {
                times = 0;
                ds = dalgrant.GetList("CardName='" + EscapeSql(cmbName.Text.Trim()) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    grantmoney = decimal.Parse(ds.Tables[0].Rows[0]["GrantMoney"].ToString());
                    createmoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                    CardMoney = grantmoney + createmoney;
                }
                lblcomm.Text = "元";
            }
            if ("计次卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                DataSet ds3 = daltimes.GetList("CardName='" + EscapeSql(cmbName.Text.Trim()) + "'");
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    createmoney = decimal.Parse(ds3.Tables[0].Rows[0]["CreateMoney"].ToString());
                    times = int.Parse(ds3.Tables[0].Rows[0]["UseTimes"].ToString());
                    CardMoney = 0;
                    // A 计次卡 also shows the type's ServeInfo in txtServe and disables it, replacing
                    // the DeductEmp that BindVipInfo put there just before.
                    txtServe.Text = ds3.Tables[0].Rows[0]["ServeInfo"].ToString();
                    txtServe.Enabled = false;
                }
                // lblcomm shows the unit of the recharge: 次 for uses, 元 for money.
                lblcomm.Text = "次";
            }
            if ("套餐卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                times = 0;
                ds = dalpkgc.GetList("CardName='" + EscapeSql(cmbName.Text.Trim()) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    createmoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                    CardMoney = 0;
                    nudRechGrant.Value = 0;
                }
                lblcomm.Text = "元";
            }
        }

        private void richTextBox1_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Name changes feed the greeting fragment of the SMS text.
        /// </summary>
        private void txtname_TextChanged(object sender, System.EventArgs e)
        {
            ThreadRool(sender, e);
        }

        /// <summary>
        /// Card number changes feed the card-number fragment of the SMS text.
        /// </summary>
        private void TxtCardNum_TextChanged(object sender, System.EventArgs e)
        {
            ThreadRool(sender, e);
        }

        /// <summary>
        /// Balance changes feed the balance fragment of the SMS text.
        /// </summary>
        private void nudTotalCard_ValueChanged(object sender, System.EventArgs e)
        {
            ThreadRool(sender, e);
        }

        /// <summary>
        /// Opens the employee picker 200 pixels left of the mouse; after it closes, ComLib.select
        /// holds the chosen name and ComLib.GetCode its code for the commission.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            Frm_EmpInfo frm = new Frm_EmpInfo();
            frm.Location = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - 200, System.Windows.Forms.Control.MousePosition.Y);
            frm.ShowDialog();
            this.CmbDeduct.Text = ComLib.select.Trim();
            GetECode = ComLib.GetCode.Trim();
        }

        /// <summary>
        /// Clearing the employee name also drops the code, so no commission employee is recorded.
        /// </summary>
        private void CmbDeduct_TextChanged(object sender, System.EventArgs e)
        {
            if (this.CmbDeduct.Text.Trim() == "")
            {
                GetECode = "";
            }
        }


        /// <summary>
        /// An emptied payment box is refilled with 0 so FuKuaiMoney and btnSave_Click can parse it;
        /// txtQuan and txtQiTa use the same handler logic.
        /// </summary>
        private void txtYinLian_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (txtBox != null)
            {
                if (txtBox.Text.Trim() == "")
                {
                    txtBox.Text = "0";
                    txtBox.SelectAll();
                }
            }
        }
        /// <summary>
        /// Same refill for the txtQuan box.
        /// </summary>
        private void txtQuan_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (txtBox != null)
            {
                if (txtBox.Text.Trim() == "")
                {
                    txtBox.Text = "0";
                    txtBox.SelectAll();
                }
            }
        }
        /// <summary>
        /// Same refill for the txtQiTa box.
        /// </summary>
        private void txtQiTa_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (txtBox != null)
            {
                if (txtBox.Text.Trim() == "")
                {
                    txtBox.Text = "0";
                    txtBox.SelectAll();
                }
            }
        }
    }
}
