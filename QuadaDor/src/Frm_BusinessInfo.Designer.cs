namespace QuadaDor
{
    partial class Frm_BusinessInfo
    {
        /// <summary>
        /// 设计器变量。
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("收银现金");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("收银卡内");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("收银银联");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("收银券");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("收银其它");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("顾客结账", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("计次消费");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("套餐消费");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("散客消费");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("会员消费");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("快捷消费", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("散客退款");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("会员退款");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("快捷退款", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("本卡现金");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("办卡银联");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("办卡券");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("办卡其它");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("办卡营业", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("充值现金");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("充值银联");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("充值券");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("充值其它");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("充值营业", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("补卡营业");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("退卡营业");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("商品采购");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("采购退货");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("散客消费");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("会员消费");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("会员办卡");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("会员充值");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("会员补卡");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("采购退货");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("快捷消费");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("现金收入", new System.Windows.Forms.TreeNode[] {
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35});
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("退卡现金");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("商品采购");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("快捷退款");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("现金支出", new System.Windows.Forms.TreeNode[] {
            treeNode37,
            treeNode38,
            treeNode39});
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_BusinessInfo));
            this.TVbusiness = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnDaYin = new System.Windows.Forms.Button();
            this.btnCurDay = new System.Windows.Forms.Button();
            this.btnCurMonth = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dtp_End = new System.Windows.Forms.DateTimePicker();
            this.dtp_Start = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslcount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblShowDgv = new System.Windows.Forms.Label();
            this.DGVvip = new System.Windows.Forms.DataGridView();
            this.vipCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipSaleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipTotalShould = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipTotalFact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipClientTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipCardPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vipCashPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vExpenseMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExpense = new System.Windows.Forms.DataGridView();
            this.CreateTime5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.vrechargeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRFactMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dgvReturnGoods = new System.Windows.Forms.DataGridView();
            this.CancelNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsBuyNum1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbuygoods = new System.Windows.Forms.DataGridView();
            this.BuyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyPlaces = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchasemoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Buyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcreatecard = new System.Windows.Forms.DataGridView();
            this.VipCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipPhone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardSort1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Deductemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardGrant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvreturn = new System.Windows.Forms.DataGridView();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShouldReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVtimes = new System.Windows.Forms.DataGridView();
            this.tCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tSaleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tItemsRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tTotalMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tTotalShould = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tVipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tVipMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tCardPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tCashPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tExpenseTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tExpenseMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tLastTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvchange = new System.Windows.Forms.DataGridView();
            this.dgvKuaiJieSanKe = new System.Windows.Forms.DataGridView();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvKuaiJieVip = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTc = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Times = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OldCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipSpell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalRecharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVvip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbuygoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcreatecard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvreturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVtimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgvchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKuaiJieSanKe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKuaiJieVip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVTc)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TVbusiness
            // 
            this.TVbusiness.Location = new System.Drawing.Point(5, 40);
            this.TVbusiness.Name = "TVbusiness";
            treeNode1.Name = "节点3";
            treeNode1.Text = "收银现金";
            treeNode2.Name = "节点4";
            treeNode2.Text = "收银卡内";
            treeNode3.Name = "节点5";
            treeNode3.Text = "收银银联";
            treeNode4.Name = "节点6";
            treeNode4.Text = "收银券";
            treeNode5.Name = "节点7";
            treeNode5.Text = "收银其它";
            treeNode6.Name = "节点1";
            treeNode6.Text = "顾客结账";
            treeNode7.Name = "节点2";
            treeNode7.Text = "计次消费";
            treeNode8.Name = "节点8";
            treeNode8.Text = "套餐消费";
            treeNode9.Name = "节点10";
            treeNode9.Text = "散客消费";
            treeNode10.Name = "节点11";
            treeNode10.Text = "会员消费";
            treeNode11.Name = "节点9";
            treeNode11.Text = "快捷消费";
            treeNode12.Name = "节点13";
            treeNode12.Text = "散客退款";
            treeNode13.Name = "节点14";
            treeNode13.Text = "会员退款";
            treeNode14.Name = "节点12";
            treeNode14.Text = "快捷退款";
            treeNode15.Name = "节点16";
            treeNode15.Text = "本卡现金";
            treeNode16.Name = "节点17";
            treeNode16.Text = "办卡银联";
            treeNode17.Name = "节点18";
            treeNode17.Text = "办卡券";
            treeNode18.Name = "节点19";
            treeNode18.Text = "办卡其它";
            treeNode19.Name = "节点15";
            treeNode19.Text = "办卡营业";
            treeNode20.Name = "节点21";
            treeNode20.Text = "充值现金";
            treeNode21.Name = "节点22";
            treeNode21.Text = "充值银联";
            treeNode22.Name = "节点23";
            treeNode22.Text = "充值券";
            treeNode23.Name = "节点24";
            treeNode23.Text = "充值其它";
            treeNode24.Name = "节点20";
            treeNode24.Text = "充值营业";
            treeNode25.Name = "节点26";
            treeNode25.Text = "补卡营业";
            treeNode26.Name = "节点27";
            treeNode26.Text = "退卡营业";
            treeNode27.Name = "节点28";
            treeNode27.Text = "商品采购";
            treeNode28.Name = "节点29";
            treeNode28.Text = "采购退货";
            treeNode29.Name = "节点32";
            treeNode29.Text = "散客消费";
            treeNode30.Name = "节点33";
            treeNode30.Text = "会员消费";
            treeNode31.Name = "节点34";
            treeNode31.Text = "会员办卡";
            treeNode32.Name = "节点35";
            treeNode32.Text = "会员充值";
            treeNode33.Name = "节点36";
            treeNode33.Text = "会员补卡";
            treeNode34.Name = "节点37";
            treeNode34.Text = "采购退货";
            treeNode35.Name = "节点38";
            treeNode35.Text = "快捷消费";
            treeNode36.Name = "节点30";
            treeNode36.Text = "现金收入";
            treeNode37.Name = "节点40";
            treeNode37.Text = "退卡现金";
            treeNode38.Name = "节点41";
            treeNode38.Text = "商品采购";
            treeNode39.Name = "节点42";
            treeNode39.Text = "快捷退款";
            treeNode40.Name = "节点39";
            treeNode40.Text = "现金支出";
            this.TVbusiness.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode11,
            treeNode14,
            treeNode19,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode36,
            treeNode40});
            this.TVbusiness.Size = new System.Drawing.Size(205, 558);
            this.TVbusiness.TabIndex = 76;
            this.TVbusiness.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVbusiness_AfterSelect);
            this.TVbusiness.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TVbusiness_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnDaYin);
            this.panel1.Controls.Add(this.btnCurDay);
            this.panel1.Controls.Add(this.btnCurMonth);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.dtp_End);
            this.panel1.Controls.Add(this.dtp_Start);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 52);
            this.panel1.TabIndex = 77;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(775, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(104, 30);
            this.button1.TabIndex = 16;
            this.button1.Text = "外店消费查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnDaYin
            // 
            this.btnDaYin.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDaYin.Location = new System.Drawing.Point(646, 11);
            this.btnDaYin.Name = "btnDaYin";
            this.btnDaYin.Size = new System.Drawing.Size(70, 30);
            this.btnDaYin.TabIndex = 13;
            this.btnDaYin.Text = "打印";
            this.btnDaYin.UseVisualStyleBackColor = true;
            this.btnDaYin.Click += new System.EventHandler(this.btnDaYin_Click);
            // 
            // btnCurDay
            // 
            this.btnCurDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCurDay.Location = new System.Drawing.Point(96, 10);
            this.btnCurDay.Name = "btnCurDay";
            this.btnCurDay.Size = new System.Drawing.Size(70, 30);
            this.btnCurDay.TabIndex = 12;
            this.btnCurDay.Text = "本日";
            this.btnCurDay.UseVisualStyleBackColor = true;
            this.btnCurDay.Click += new System.EventHandler(this.btnCurDay_Click);
            // 
            // btnCurMonth
            // 
            this.btnCurMonth.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCurMonth.Location = new System.Drawing.Point(10, 10);
            this.btnCurMonth.Name = "btnCurMonth";
            this.btnCurMonth.Size = new System.Drawing.Size(70, 30);
            this.btnCurMonth.TabIndex = 11;
            this.btnCurMonth.Text = "当前月";
            this.btnCurMonth.UseVisualStyleBackColor = true;
            this.btnCurMonth.Click += new System.EventHandler(this.btnCurMonth_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Location = new System.Drawing.Point(517, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 30);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtp_End
            // 
            this.dtp_End.CustomFormat = "yyyy-MM-dd";
            this.dtp_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End.Location = new System.Drawing.Point(378, 17);
            this.dtp_End.Name = "dtp_End";
            this.dtp_End.Size = new System.Drawing.Size(114, 21);
            this.dtp_End.TabIndex = 8;
            // 
            // dtp_Start
            // 
            this.dtp_Start.CustomFormat = "yyyy-MM-dd";
            this.dtp_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start.Location = new System.Drawing.Point(228, 15);
            this.dtp_Start.Name = "dtp_Start";
            this.dtp_Start.Size = new System.Drawing.Size(114, 21);
            this.dtp_Start.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(351, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "至";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(180, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "时间：";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(12, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 30);
            this.button3.TabIndex = 15;
            this.button3.Text = "短信";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(98, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 30);
            this.button2.TabIndex = 14;
            this.button2.Text = "邮箱";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslcount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 653);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1018, 22);
            this.statusStrip1.TabIndex = 115;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel1.Text = "数量统计：";
            // 
            // tsslcount
            // 
            this.tsslcount.Name = "tsslcount";
            this.tsslcount.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsslcount.Size = new System.Drawing.Size(35, 17);
            this.tsslcount.Text = "0";
            // 
            // lblShowDgv
            // 
            this.lblShowDgv.AutoSize = true;
            this.lblShowDgv.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShowDgv.ForeColor = System.Drawing.Color.DarkRed;
            this.lblShowDgv.Location = new System.Drawing.Point(3, 5);
            this.lblShowDgv.Name = "lblShowDgv";
            this.lblShowDgv.Size = new System.Drawing.Size(75, 19);
            this.lblShowDgv.TabIndex = 117;
            this.lblShowDgv.Text = "label3";
            this.lblShowDgv.Click += new System.EventHandler(this.lblShowDgv_Click);
            // 
            // DGVvip
            // 
            this.DGVvip.AllowUserToAddRows = false;
            this.DGVvip.AllowUserToDeleteRows = false;
            this.DGVvip.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DGVvip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVvip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVvip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vipCreateTime,
            this.vipSaleNum,
            this.vipItemsName,
            this.vipSaleAmount,
            this.Column9,
            this.Column12,
            this.vipTotalShould,
            this.Column10,
            this.Column5,
            this.vipTotalFact,
            this.vipClientName,
            this.vipCardNum,
            this.vipClientTel,
            this.vipCardPay,
            this.vipCashPay,
            this.Column19,
            this.ExpenseTimes,
            this.vExpenseMoney,
            this.LastTime,
            this.dataGridViewTextBoxColumn13});
            this.DGVvip.EnableHeadersVisualStyles = false;
            this.DGVvip.Location = new System.Drawing.Point(216, 398);
            this.DGVvip.Name = "DGVvip";
            this.DGVvip.ReadOnly = true;
            this.DGVvip.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DGVvip.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVvip.RowTemplate.Height = 23;
            this.DGVvip.Size = new System.Drawing.Size(192, 139);
            this.DGVvip.TabIndex = 124;
            this.DGVvip.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGVvip_CellPainting);
            // 
            // vipCreateTime
            // 
            this.vipCreateTime.DataPropertyName = "CreateTime";
            this.vipCreateTime.HeaderText = "消费时间";
            this.vipCreateTime.Name = "vipCreateTime";
            this.vipCreateTime.ReadOnly = true;
            this.vipCreateTime.Visible = false;
            // 
            // vipSaleNum
            // 
            this.vipSaleNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.vipSaleNum.DataPropertyName = "SaleNum";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vipSaleNum.DefaultCellStyle = dataGridViewCellStyle3;
            this.vipSaleNum.HeaderText = "收银单号";
            this.vipSaleNum.Name = "vipSaleNum";
            this.vipSaleNum.ReadOnly = true;
            this.vipSaleNum.Width = 88;
            // 
            // vipItemsName
            // 
            this.vipItemsName.DataPropertyName = "ItemsName";
            this.vipItemsName.HeaderText = "消费项目";
            this.vipItemsName.Name = "vipItemsName";
            this.vipItemsName.ReadOnly = true;
            // 
            // vipSaleAmount
            // 
            this.vipSaleAmount.DataPropertyName = "SaleAmount";
            this.vipSaleAmount.HeaderText = "消费数量";
            this.vipSaleAmount.Name = "vipSaleAmount";
            this.vipSaleAmount.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "salePrice";
            this.Column9.HeaderText = "项目单价";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "ItemsRebate";
            this.Column12.HeaderText = "项目折扣";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // vipTotalShould
            // 
            this.vipTotalShould.DataPropertyName = "ShouldMoney";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vipTotalShould.DefaultCellStyle = dataGridViewCellStyle4;
            this.vipTotalShould.HeaderText = "应收金额";
            this.vipTotalShould.Name = "vipTotalShould";
            this.vipTotalShould.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column10.HeaderText = "总实收额";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Rebate";
            this.Column5.HeaderText = "折扣";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // vipTotalFact
            // 
            this.vipTotalFact.DataPropertyName = "TotalShould";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vipTotalFact.DefaultCellStyle = dataGridViewCellStyle6;
            this.vipTotalFact.HeaderText = "实付总额";
            this.vipTotalFact.Name = "vipTotalFact";
            this.vipTotalFact.ReadOnly = true;
            // 
            // vipClientName
            // 
            this.vipClientName.DataPropertyName = "VipName";
            this.vipClientName.HeaderText = "客户姓名";
            this.vipClientName.Name = "vipClientName";
            this.vipClientName.ReadOnly = true;
            // 
            // vipCardNum
            // 
            this.vipCardNum.DataPropertyName = "CardNum";
            this.vipCardNum.HeaderText = "客户卡号";
            this.vipCardNum.Name = "vipCardNum";
            this.vipCardNum.ReadOnly = true;
            // 
            // vipClientTel
            // 
            this.vipClientTel.DataPropertyName = "VipMobile";
            this.vipClientTel.HeaderText = "客户电话";
            this.vipClientTel.Name = "vipClientTel";
            this.vipClientTel.ReadOnly = true;
            // 
            // vipCardPay
            // 
            this.vipCardPay.DataPropertyName = "CardPay";
            this.vipCardPay.HeaderText = "卡支付";
            this.vipCardPay.Name = "vipCardPay";
            this.vipCardPay.ReadOnly = true;
            // 
            // vipCashPay
            // 
            this.vipCashPay.DataPropertyName = "CashPay";
            this.vipCashPay.HeaderText = "现金支付";
            this.vipCashPay.Name = "vipCashPay";
            this.vipCashPay.ReadOnly = true;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "sgNum";
            this.Column19.HeaderText = "手工单号";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            // 
            // ExpenseTimes
            // 
            this.ExpenseTimes.DataPropertyName = "ExpenseTimes";
            this.ExpenseTimes.HeaderText = "总消费次数";
            this.ExpenseTimes.Name = "ExpenseTimes";
            this.ExpenseTimes.ReadOnly = true;
            this.ExpenseTimes.Visible = false;
            // 
            // vExpenseMoney
            // 
            this.vExpenseMoney.DataPropertyName = "ExpenseMoney";
            this.vExpenseMoney.HeaderText = "总消费额";
            this.vExpenseMoney.Name = "vExpenseMoney";
            this.vExpenseMoney.ReadOnly = true;
            this.vExpenseMoney.Visible = false;
            // 
            // LastTime
            // 
            this.LastTime.DataPropertyName = "LastTime";
            this.LastTime.HeaderText = "上次消费";
            this.LastTime.Name = "LastTime";
            this.LastTime.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "CreateName";
            this.dataGridViewTextBoxColumn13.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dgvExpense
            // 
            this.dgvExpense.AllowUserToAddRows = false;
            this.dgvExpense.AllowUserToDeleteRows = false;
            this.dgvExpense.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExpense.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvExpense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime5,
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
            this.CardPay,
            this.CashPay,
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column20,
            this.CreateName4,
            this.Remark});
            this.dgvExpense.EnableHeadersVisualStyles = false;
            this.dgvExpense.Location = new System.Drawing.Point(639, 246);
            this.dgvExpense.Name = "dgvExpense";
            this.dgvExpense.ReadOnly = true;
            this.dgvExpense.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvExpense.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvExpense.RowTemplate.Height = 23;
            this.dgvExpense.Size = new System.Drawing.Size(191, 146);
            this.dgvExpense.TabIndex = 123;
            this.dgvExpense.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvExpense_CellPainting);
            // 
            // CreateTime5
            // 
            this.CreateTime5.DataPropertyName = "CreateTime";
            this.CreateTime5.HeaderText = "消费时间";
            this.CreateTime5.Name = "CreateTime5";
            this.CreateTime5.ReadOnly = true;
            this.CreateTime5.Visible = false;
            // 
            // SaleNum
            // 
            this.SaleNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SaleNum.DataPropertyName = "SaleNum";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SaleNum.DefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TotalShould.DefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TotalFact.DefaultCellStyle = dataGridViewCellStyle11;
            this.TotalFact.HeaderText = "实收总额";
            this.TotalFact.Name = "TotalFact";
            this.TotalFact.ReadOnly = true;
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
            dataGridViewCellStyle12.NullValue = "0";
            this.CashPay.DefaultCellStyle = dataGridViewCellStyle12;
            this.CashPay.HeaderText = "现金支付";
            this.CashPay.Name = "CashPay";
            this.CashPay.ReadOnly = true;
            // 
            // Column27
            // 
            this.Column27.DataPropertyName = "YinLianMoney";
            dataGridViewCellStyle13.Format = "N1";
            dataGridViewCellStyle13.NullValue = "0";
            this.Column27.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column27.HeaderText = "银联支付";
            this.Column27.Name = "Column27";
            this.Column27.ReadOnly = true;
            // 
            // Column28
            // 
            this.Column28.DataPropertyName = "QuanMoney";
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = "0";
            this.Column28.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column28.HeaderText = "券支付";
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            // 
            // Column29
            // 
            this.Column29.DataPropertyName = "QiTaMoney";
            dataGridViewCellStyle15.Format = "N1";
            dataGridViewCellStyle15.NullValue = "0";
            this.Column29.DefaultCellStyle = dataGridViewCellStyle15;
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
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecharge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvRecharge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime4,
            this.vrechargeMoney,
            this.Column6,
            this.Column7,
            this.VRFactMoney,
            this.Column16,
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
            this.dgvRecharge.Location = new System.Drawing.Point(216, 246);
            this.dgvRecharge.Name = "dgvRecharge";
            this.dgvRecharge.ReadOnly = true;
            this.dgvRecharge.RowHeadersVisible = false;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvRecharge.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvRecharge.RowTemplate.Height = 23;
            this.dgvRecharge.Size = new System.Drawing.Size(192, 148);
            this.dgvRecharge.TabIndex = 122;
            // 
            // CreateTime4
            // 
            this.CreateTime4.DataPropertyName = "VRCreateTime";
            this.CreateTime4.HeaderText = "充值时间";
            this.CreateTime4.Name = "CreateTime4";
            this.CreateTime4.ReadOnly = true;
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
            // Column34
            // 
            this.Column34.DataPropertyName = "VRXinJinMoney";
            dataGridViewCellStyle18.Format = "N1";
            dataGridViewCellStyle18.NullValue = "0";
            this.Column34.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column34.HeaderText = "现金";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            // 
            // Column35
            // 
            this.Column35.DataPropertyName = "VRYinLianMoney";
            dataGridViewCellStyle19.Format = "N1";
            dataGridViewCellStyle19.NullValue = "0";
            this.Column35.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column35.HeaderText = "银联";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            // 
            // Column36
            // 
            this.Column36.DataPropertyName = "VRQuanMoney";
            dataGridViewCellStyle20.Format = "N1";
            dataGridViewCellStyle20.NullValue = "0";
            this.Column36.DefaultCellStyle = dataGridViewCellStyle20;
            this.Column36.HeaderText = "券";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            // 
            // Column37
            // 
            this.Column37.DataPropertyName = "VRQiTaMoney";
            dataGridViewCellStyle21.Format = "N1";
            dataGridViewCellStyle21.NullValue = "0";
            this.Column37.DefaultCellStyle = dataGridViewCellStyle21;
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
            this.CardType3.DataPropertyName = "CardType";
            this.CardType3.HeaderText = "会员卡类";
            this.CardType3.Name = "CardType3";
            this.CardType3.ReadOnly = true;
            // 
            // CardName3
            // 
            this.CardName3.DataPropertyName = "CardName";
            this.CardName3.HeaderText = "会员卡名";
            this.CardName3.Name = "CardName3";
            this.CardName3.ReadOnly = true;
            // 
            // CardNum3
            // 
            this.CardNum3.DataPropertyName = "CardNum";
            this.CardNum3.HeaderText = "会员卡号";
            this.CardNum3.Name = "CardNum3";
            this.CardNum3.ReadOnly = true;
            // 
            // VipName3
            // 
            this.VipName3.DataPropertyName = "VipName";
            this.VipName3.HeaderText = "会员姓名";
            this.VipName3.Name = "VipName3";
            this.VipName3.ReadOnly = true;
            // 
            // VipMobile3
            // 
            this.VipMobile3.DataPropertyName = "VipMobile";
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
            // dgvReturnGoods
            // 
            this.dgvReturnGoods.AllowUserToAddRows = false;
            this.dgvReturnGoods.AllowUserToDeleteRows = false;
            this.dgvReturnGoods.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReturnGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReturnGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvReturnGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CancelNum,
            this.GoodsName1,
            this.CancelAmount,
            this.BuyPrice1,
            this.CancelMoney,
            this.SuppCode,
            this.CancelPerson,
            this.GoodsCode,
            this.GoodsBuyNum1,
            this.Column3,
            this.Column4});
            this.dgvReturnGoods.EnableHeadersVisualStyles = false;
            this.dgvReturnGoods.Location = new System.Drawing.Point(216, 92);
            this.dgvReturnGoods.Name = "dgvReturnGoods";
            this.dgvReturnGoods.ReadOnly = true;
            this.dgvReturnGoods.RowHeadersVisible = false;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvReturnGoods.RowsDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvReturnGoods.RowTemplate.Height = 23;
            this.dgvReturnGoods.Size = new System.Drawing.Size(192, 148);
            this.dgvReturnGoods.TabIndex = 121;
            // 
            // CancelNum
            // 
            this.CancelNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CancelNum.DataPropertyName = "CancelNum";
            this.CancelNum.HeaderText = "退货单号";
            this.CancelNum.Name = "CancelNum";
            this.CancelNum.ReadOnly = true;
            this.CancelNum.Width = 88;
            // 
            // GoodsName1
            // 
            this.GoodsName1.DataPropertyName = "GoodsName";
            this.GoodsName1.HeaderText = "商品名称";
            this.GoodsName1.Name = "GoodsName1";
            this.GoodsName1.ReadOnly = true;
            // 
            // CancelAmount
            // 
            this.CancelAmount.DataPropertyName = "CancelAmount";
            this.CancelAmount.HeaderText = "退货数量";
            this.CancelAmount.Name = "CancelAmount";
            this.CancelAmount.ReadOnly = true;
            // 
            // BuyPrice1
            // 
            this.BuyPrice1.DataPropertyName = "BuyPrice";
            this.BuyPrice1.HeaderText = "退货单价";
            this.BuyPrice1.Name = "BuyPrice1";
            this.BuyPrice1.ReadOnly = true;
            // 
            // CancelMoney
            // 
            this.CancelMoney.DataPropertyName = "CancelMoney";
            this.CancelMoney.HeaderText = "退货金额";
            this.CancelMoney.Name = "CancelMoney";
            this.CancelMoney.ReadOnly = true;
            // 
            // SuppCode
            // 
            this.SuppCode.DataPropertyName = "SuppName";
            this.SuppCode.HeaderText = "购买地";
            this.SuppCode.Name = "SuppCode";
            this.SuppCode.ReadOnly = true;
            // 
            // CancelPerson
            // 
            this.CancelPerson.DataPropertyName = "CancelPerson";
            this.CancelPerson.HeaderText = "退货人员";
            this.CancelPerson.Name = "CancelPerson";
            this.CancelPerson.ReadOnly = true;
            this.CancelPerson.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "商品编号";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Visible = false;
            // 
            // GoodsBuyNum1
            // 
            this.GoodsBuyNum1.DataPropertyName = "GoodsBuyNum";
            this.GoodsBuyNum1.HeaderText = "商品批号";
            this.GoodsBuyNum1.Name = "GoodsBuyNum1";
            this.GoodsBuyNum1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "bcCreateName";
            this.Column3.HeaderText = "操作员";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "bcCreateTime";
            this.Column4.HeaderText = "操作时间";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // dgvbuygoods
            // 
            this.dgvbuygoods.AllowUserToAddRows = false;
            this.dgvbuygoods.AllowUserToDeleteRows = false;
            this.dgvbuygoods.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvbuygoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvbuygoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvbuygoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BuyDate,
            this.Column14,
            this.GoodsName,
            this.BuyPlaces,
            this.GoodsAmount,
            this.PurchasePrice,
            this.purchasemoney,
            this.Column13,
            this.Buyer,
            this.Column1,
            this.Column2});
            this.dgvbuygoods.EnableHeadersVisualStyles = false;
            this.dgvbuygoods.Location = new System.Drawing.Point(427, 92);
            this.dgvbuygoods.Name = "dgvbuygoods";
            this.dgvbuygoods.ReadOnly = true;
            this.dgvbuygoods.RowHeadersVisible = false;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvbuygoods.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvbuygoods.RowTemplate.Height = 23;
            this.dgvbuygoods.Size = new System.Drawing.Size(206, 148);
            this.dgvbuygoods.TabIndex = 120;
            this.dgvbuygoods.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvbuygoods_CellPainting);
            // 
            // BuyDate
            // 
            this.BuyDate.DataPropertyName = "BuyDate";
            this.BuyDate.HeaderText = "采购日期";
            this.BuyDate.Name = "BuyDate";
            this.BuyDate.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "BuyMainNum";
            this.Column14.HeaderText = "采购单号";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Visible = false;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // BuyPlaces
            // 
            this.BuyPlaces.DataPropertyName = "SuppName";
            this.BuyPlaces.HeaderText = "购买地";
            this.BuyPlaces.Name = "BuyPlaces";
            this.BuyPlaces.ReadOnly = true;
            // 
            // GoodsAmount
            // 
            this.GoodsAmount.DataPropertyName = "BuyAmount";
            this.GoodsAmount.HeaderText = "采购数量";
            this.GoodsAmount.Name = "GoodsAmount";
            this.GoodsAmount.ReadOnly = true;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.DataPropertyName = "BuyPrice";
            this.PurchasePrice.HeaderText = "采购单价";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.ReadOnly = true;
            // 
            // purchasemoney
            // 
            this.purchasemoney.DataPropertyName = "BuyDetailMoney";
            this.purchasemoney.HeaderText = "商品金额";
            this.purchasemoney.Name = "purchasemoney";
            this.purchasemoney.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column13.DefaultCellStyle = dataGridViewCellStyle26;
            this.Column13.HeaderText = "采购总额";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Buyer
            // 
            this.Buyer.DataPropertyName = "Buyer";
            this.Buyer.HeaderText = "采购人员";
            this.Buyer.Name = "Buyer";
            this.Buyer.ReadOnly = true;
            this.Buyer.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "CreateName";
            this.Column1.HeaderText = "操作员";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CreateTime";
            this.Column2.HeaderText = "操作日期";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // dgvcreatecard
            // 
            this.dgvcreatecard.AllowUserToAddRows = false;
            this.dgvcreatecard.AllowUserToDeleteRows = false;
            this.dgvcreatecard.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvcreatecard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcreatecard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcreatecard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VipCode1,
            this.CreateTime1,
            this.CardCode1,
            this.VipName1,
            this.VipPhone1,
            this.VipBirth,
            this.CardSort1,
            this.CardName1,
            this.Deductemp,
            this.Column15,
            this.Column17,
            this.Column30,
            this.Column31,
            this.Column32,
            this.Column33,
            this.CardRebate,
            this.CardGrant,
            this.CardTimes,
            this.Creater1});
            this.dgvcreatecard.EnableHeadersVisualStyles = false;
            this.dgvcreatecard.Location = new System.Drawing.Point(639, 92);
            this.dgvcreatecard.Name = "dgvcreatecard";
            this.dgvcreatecard.ReadOnly = true;
            this.dgvcreatecard.RowHeadersVisible = false;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvcreatecard.RowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcreatecard.RowTemplate.Height = 23;
            this.dgvcreatecard.Size = new System.Drawing.Size(191, 148);
            this.dgvcreatecard.TabIndex = 119;
            // 
            // VipCode1
            // 
            this.VipCode1.DataPropertyName = "VipCode";
            this.VipCode1.HeaderText = "会员编号";
            this.VipCode1.Name = "VipCode1";
            this.VipCode1.ReadOnly = true;
            this.VipCode1.Visible = false;
            // 
            // CreateTime1
            // 
            this.CreateTime1.DataPropertyName = "CreateTime";
            this.CreateTime1.HeaderText = "办卡时间";
            this.CreateTime1.Name = "CreateTime1";
            this.CreateTime1.ReadOnly = true;
            // 
            // CardCode1
            // 
            this.CardCode1.DataPropertyName = "CardNum";
            this.CardCode1.HeaderText = "会员卡号";
            this.CardCode1.Name = "CardCode1";
            this.CardCode1.ReadOnly = true;
            // 
            // VipName1
            // 
            this.VipName1.DataPropertyName = "VipName";
            this.VipName1.HeaderText = "会员姓名";
            this.VipName1.Name = "VipName1";
            this.VipName1.ReadOnly = true;
            // 
            // VipPhone1
            // 
            this.VipPhone1.DataPropertyName = "VipMobile";
            this.VipPhone1.HeaderText = "会员电话";
            this.VipPhone1.Name = "VipPhone1";
            this.VipPhone1.ReadOnly = true;
            // 
            // VipBirth
            // 
            this.VipBirth.DataPropertyName = "VipBirth";
            this.VipBirth.HeaderText = "会员生日";
            this.VipBirth.Name = "VipBirth";
            this.VipBirth.ReadOnly = true;
            // 
            // CardSort1
            // 
            this.CardSort1.DataPropertyName = "CardType";
            this.CardSort1.HeaderText = "会员卡类";
            this.CardSort1.Name = "CardSort1";
            this.CardSort1.ReadOnly = true;
            // 
            // CardName1
            // 
            this.CardName1.DataPropertyName = "CardName";
            this.CardName1.HeaderText = "会员卡名";
            this.CardName1.Name = "CardName1";
            this.CardName1.ReadOnly = true;
            // 
            // Deductemp
            // 
            this.Deductemp.DataPropertyName = "deductName";
            this.Deductemp.HeaderText = "办卡人员";
            this.Deductemp.Name = "Deductemp";
            this.Deductemp.ReadOnly = true;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "ShouldMoney";
            this.Column15.HeaderText = "应收金额";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "FactMoney";
            this.Column17.HeaderText = "实收金额";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // Column30
            // 
            this.Column30.DataPropertyName = "XianJinMoney";
            dataGridViewCellStyle29.Format = "N1";
            dataGridViewCellStyle29.NullValue = "0";
            this.Column30.DefaultCellStyle = dataGridViewCellStyle29;
            this.Column30.HeaderText = "现金";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            // 
            // Column31
            // 
            this.Column31.DataPropertyName = "YinLianMoney";
            dataGridViewCellStyle30.Format = "N1";
            dataGridViewCellStyle30.NullValue = "0";
            this.Column31.DefaultCellStyle = dataGridViewCellStyle30;
            this.Column31.HeaderText = "银联";
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            // 
            // Column32
            // 
            this.Column32.DataPropertyName = "QuanMoney";
            dataGridViewCellStyle31.Format = "N1";
            dataGridViewCellStyle31.NullValue = "0";
            this.Column32.DefaultCellStyle = dataGridViewCellStyle31;
            this.Column32.HeaderText = "券";
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            // 
            // Column33
            // 
            this.Column33.DataPropertyName = "QiTaMoney";
            dataGridViewCellStyle32.Format = "N1";
            dataGridViewCellStyle32.NullValue = "0";
            this.Column33.DefaultCellStyle = dataGridViewCellStyle32;
            this.Column33.HeaderText = "其它";
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;
            // 
            // CardRebate
            // 
            this.CardRebate.DataPropertyName = "CardMoney";
            this.CardRebate.HeaderText = "卡内金额";
            this.CardRebate.Name = "CardRebate";
            this.CardRebate.ReadOnly = true;
            // 
            // CardGrant
            // 
            this.CardGrant.DataPropertyName = "CardGrant";
            this.CardGrant.HeaderText = "卡内赠款";
            this.CardGrant.Name = "CardGrant";
            this.CardGrant.ReadOnly = true;
            // 
            // CardTimes
            // 
            this.CardTimes.DataPropertyName = "CardTimes";
            this.CardTimes.HeaderText = "卡内余次";
            this.CardTimes.Name = "CardTimes";
            this.CardTimes.ReadOnly = true;
            // 
            // Creater1
            // 
            this.Creater1.DataPropertyName = "CreateName";
            this.Creater1.HeaderText = "操作员";
            this.Creater1.Name = "Creater1";
            this.Creater1.ReadOnly = true;
            // 
            // dgvreturn
            // 
            this.dgvreturn.AllowUserToAddRows = false;
            this.dgvreturn.AllowUserToDeleteRows = false;
            this.dgvreturn.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvreturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvreturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime,
            this.CardCode,
            this.CardMoney,
            this.ShouldReturn,
            this.CardSort,
            this.CardName,
            this.VipCode,
            this.VipName,
            this.VipPhone,
            this.Creater});
            this.dgvreturn.EnableHeadersVisualStyles = false;
            this.dgvreturn.Location = new System.Drawing.Point(427, 246);
            this.dgvreturn.Name = "dgvreturn";
            this.dgvreturn.ReadOnly = true;
            this.dgvreturn.RowHeadersVisible = false;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvreturn.RowsDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvreturn.RowTemplate.Height = 23;
            this.dgvreturn.Size = new System.Drawing.Size(206, 146);
            this.dgvreturn.TabIndex = 118;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "退卡时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // CardCode
            // 
            this.CardCode.DataPropertyName = "VCardNum";
            this.CardCode.HeaderText = "会员卡号";
            this.CardCode.Name = "CardCode";
            this.CardCode.ReadOnly = true;
            // 
            // CardMoney
            // 
            this.CardMoney.DataPropertyName = "ReturnMoney";
            this.CardMoney.HeaderText = "卡内余额";
            this.CardMoney.Name = "CardMoney";
            this.CardMoney.ReadOnly = true;
            // 
            // ShouldReturn
            // 
            this.ShouldReturn.DataPropertyName = "FactReturn";
            this.ShouldReturn.HeaderText = "退卡金额";
            this.ShouldReturn.Name = "ShouldReturn";
            this.ShouldReturn.ReadOnly = true;
            // 
            // CardSort
            // 
            this.CardSort.DataPropertyName = "CardTYpe";
            this.CardSort.HeaderText = "会员卡类";
            this.CardSort.Name = "CardSort";
            this.CardSort.ReadOnly = true;
            // 
            // CardName
            // 
            this.CardName.DataPropertyName = "CardName";
            this.CardName.HeaderText = "会员卡名";
            this.CardName.Name = "CardName";
            this.CardName.ReadOnly = true;
            // 
            // VipCode
            // 
            this.VipCode.DataPropertyName = "VipCode";
            this.VipCode.HeaderText = "会员编号";
            this.VipCode.Name = "VipCode";
            this.VipCode.ReadOnly = true;
            this.VipCode.Visible = false;
            // 
            // VipName
            // 
            this.VipName.DataPropertyName = "VipName";
            this.VipName.HeaderText = "会员姓名";
            this.VipName.Name = "VipName";
            this.VipName.ReadOnly = true;
            // 
            // VipPhone
            // 
            this.VipPhone.DataPropertyName = "VipMobile";
            this.VipPhone.HeaderText = "会员电话";
            this.VipPhone.Name = "VipPhone";
            this.VipPhone.ReadOnly = true;
            // 
            // Creater
            // 
            this.Creater.DataPropertyName = "CreateName";
            this.Creater.HeaderText = "操作员";
            this.Creater.Name = "Creater";
            this.Creater.ReadOnly = true;
            // 
            // DGVtimes
            // 
            this.DGVtimes.AllowUserToAddRows = false;
            this.DGVtimes.AllowUserToDeleteRows = false;
            this.DGVtimes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DGVtimes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVtimes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.DGVtimes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tCreateTime,
            this.tSaleNum,
            this.tItemsName,
            this.tSaleAmount,
            this.tsalePrice,
            this.tItemsRebate,
            this.tTotalMoney,
            this.tRebate,
            this.tShouldMoney,
            this.tTotalShould,
            this.tVipName,
            this.tCardNum,
            this.tVipMobile,
            this.tCardPay,
            this.tCashPay,
            this.Column18,
            this.tExpenseTimes,
            this.tExpenseMoney,
            this.tLastTime,
            this.tCreateName});
            this.DGVtimes.EnableHeadersVisualStyles = false;
            this.DGVtimes.Location = new System.Drawing.Point(427, 398);
            this.DGVtimes.Name = "DGVtimes";
            this.DGVtimes.ReadOnly = true;
            this.DGVtimes.RowHeadersVisible = false;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DGVtimes.RowsDefaultCellStyle = dataGridViewCellStyle36;
            this.DGVtimes.RowTemplate.Height = 23;
            this.DGVtimes.Size = new System.Drawing.Size(206, 139);
            this.DGVtimes.TabIndex = 126;
            // 
            // tCreateTime
            // 
            this.tCreateTime.DataPropertyName = "CreateTime";
            this.tCreateTime.HeaderText = "消费时间";
            this.tCreateTime.Name = "tCreateTime";
            this.tCreateTime.ReadOnly = true;
            this.tCreateTime.Visible = false;
            // 
            // tSaleNum
            // 
            this.tSaleNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tSaleNum.DataPropertyName = "SaleNum";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tSaleNum.DefaultCellStyle = dataGridViewCellStyle37;
            this.tSaleNum.HeaderText = "收银单号";
            this.tSaleNum.Name = "tSaleNum";
            this.tSaleNum.ReadOnly = true;
            this.tSaleNum.Width = 88;
            // 
            // tItemsName
            // 
            this.tItemsName.DataPropertyName = "ItemsName";
            this.tItemsName.HeaderText = "消费项目";
            this.tItemsName.Name = "tItemsName";
            this.tItemsName.ReadOnly = true;
            // 
            // tSaleAmount
            // 
            this.tSaleAmount.DataPropertyName = "SaleAmount";
            this.tSaleAmount.HeaderText = "消费数量";
            this.tSaleAmount.Name = "tSaleAmount";
            this.tSaleAmount.ReadOnly = true;
            // 
            // tsalePrice
            // 
            this.tsalePrice.DataPropertyName = "salePrice";
            this.tsalePrice.HeaderText = "项目单价";
            this.tsalePrice.Name = "tsalePrice";
            this.tsalePrice.ReadOnly = true;
            // 
            // tItemsRebate
            // 
            this.tItemsRebate.DataPropertyName = "ItemsRebate";
            this.tItemsRebate.HeaderText = "项目折扣";
            this.tItemsRebate.Name = "tItemsRebate";
            this.tItemsRebate.ReadOnly = true;
            // 
            // tTotalMoney
            // 
            this.tTotalMoney.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tTotalMoney.DefaultCellStyle = dataGridViewCellStyle38;
            this.tTotalMoney.HeaderText = "单据总额";
            this.tTotalMoney.Name = "tTotalMoney";
            this.tTotalMoney.ReadOnly = true;
            // 
            // tRebate
            // 
            this.tRebate.DataPropertyName = "Rebate";
            this.tRebate.HeaderText = "单据折扣";
            this.tRebate.Name = "tRebate";
            this.tRebate.ReadOnly = true;
            this.tRebate.Visible = false;
            // 
            // tShouldMoney
            // 
            this.tShouldMoney.DataPropertyName = "totalSHould";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tShouldMoney.DefaultCellStyle = dataGridViewCellStyle39;
            this.tShouldMoney.HeaderText = "应收金额";
            this.tShouldMoney.Name = "tShouldMoney";
            this.tShouldMoney.ReadOnly = true;
            this.tShouldMoney.Visible = false;
            // 
            // tTotalShould
            // 
            this.tTotalShould.DataPropertyName = "TotalFact";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tTotalShould.DefaultCellStyle = dataGridViewCellStyle40;
            this.tTotalShould.HeaderText = "实付总额";
            this.tTotalShould.Name = "tTotalShould";
            this.tTotalShould.ReadOnly = true;
            // 
            // tVipName
            // 
            this.tVipName.DataPropertyName = "VipName";
            this.tVipName.HeaderText = "客户姓名";
            this.tVipName.Name = "tVipName";
            this.tVipName.ReadOnly = true;
            // 
            // tCardNum
            // 
            this.tCardNum.DataPropertyName = "CardNum";
            this.tCardNum.HeaderText = "客户卡号";
            this.tCardNum.Name = "tCardNum";
            this.tCardNum.ReadOnly = true;
            // 
            // tVipMobile
            // 
            this.tVipMobile.DataPropertyName = "VipMobile";
            this.tVipMobile.HeaderText = "客户电话";
            this.tVipMobile.Name = "tVipMobile";
            this.tVipMobile.ReadOnly = true;
            // 
            // tCardPay
            // 
            this.tCardPay.DataPropertyName = "CardPay";
            this.tCardPay.HeaderText = "卡支付";
            this.tCardPay.Name = "tCardPay";
            this.tCardPay.ReadOnly = true;
            this.tCardPay.Visible = false;
            // 
            // tCashPay
            // 
            this.tCashPay.DataPropertyName = "CashPay";
            this.tCashPay.HeaderText = "现金支付";
            this.tCashPay.Name = "tCashPay";
            this.tCashPay.ReadOnly = true;
            this.tCashPay.Visible = false;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "SGnUM";
            this.Column18.HeaderText = "手工单号";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            // 
            // tExpenseTimes
            // 
            this.tExpenseTimes.DataPropertyName = "ExpenseTimes";
            this.tExpenseTimes.HeaderText = "总消费次数";
            this.tExpenseTimes.Name = "tExpenseTimes";
            this.tExpenseTimes.ReadOnly = true;
            this.tExpenseTimes.Visible = false;
            // 
            // tExpenseMoney
            // 
            this.tExpenseMoney.DataPropertyName = "ExpenseMoney";
            this.tExpenseMoney.HeaderText = "总消费额";
            this.tExpenseMoney.Name = "tExpenseMoney";
            this.tExpenseMoney.ReadOnly = true;
            this.tExpenseMoney.Visible = false;
            // 
            // tLastTime
            // 
            this.tLastTime.DataPropertyName = "LastTime";
            this.tLastTime.HeaderText = "上次消费";
            this.tLastTime.Name = "tLastTime";
            this.tLastTime.ReadOnly = true;
            // 
            // tCreateName
            // 
            this.tCreateName.DataPropertyName = "CreateName";
            this.tCreateName.HeaderText = "操作员";
            this.tCreateName.Name = "tCreateName";
            this.tCreateName.ReadOnly = true;
            // 
            // Dgvchange
            // 
            this.Dgvchange.AllowUserToAddRows = false;
            this.Dgvchange.AllowUserToDeleteRows = false;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Info;
            this.Dgvchange.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle41;
            this.Dgvchange.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvchange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvchange.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.Dgvchange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.CardType,
            this.dataGridViewTextBoxColumn2,
            this.NewCardNum,
            this.OldCardNum,
            this.dataGridViewTextBoxColumn3,
            this.VipMobile,
            this.VipSpell,
            this.dataGridViewTextBoxColumn4,
            this.BirthNote,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.CardIntegral,
            this.ExpenseMoney,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.TotalRecharge,
            this.ShouldMoney,
            this.FactMoney,
            this.CreateID,
            this.CreateName});
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgvchange.DefaultCellStyle = dataGridViewCellStyle43;
            this.Dgvchange.EnableHeadersVisualStyles = false;
            this.Dgvchange.Location = new System.Drawing.Point(639, 398);
            this.Dgvchange.Name = "Dgvchange";
            this.Dgvchange.ReadOnly = true;
            this.Dgvchange.RowHeadersVisible = false;
            this.Dgvchange.RowTemplate.Height = 23;
            this.Dgvchange.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgvchange.Size = new System.Drawing.Size(191, 139);
            this.Dgvchange.TabIndex = 127;
            // 
            // dgvKuaiJieSanKe
            // 
            this.dgvKuaiJieSanKe.AllowUserToAddRows = false;
            this.dgvKuaiJieSanKe.AllowUserToDeleteRows = false;
            this.dgvKuaiJieSanKe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKuaiJieSanKe.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvKuaiJieSanKe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKuaiJieSanKe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvKuaiJieSanKe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25});
            this.dgvKuaiJieSanKe.EnableHeadersVisualStyles = false;
            this.dgvKuaiJieSanKe.Location = new System.Drawing.Point(216, 435);
            this.dgvKuaiJieSanKe.Name = "dgvKuaiJieSanKe";
            this.dgvKuaiJieSanKe.RowTemplate.Height = 23;
            this.dgvKuaiJieSanKe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKuaiJieSanKe.Size = new System.Drawing.Size(373, 119);
            this.dgvKuaiJieSanKe.TabIndex = 128;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "HuiYuanName";
            this.Column21.HeaderText = "姓名";
            this.Column21.Name = "Column21";
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "HuiYuanPhone";
            this.Column22.HeaderText = "电话";
            this.Column22.Name = "Column22";
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "XiaoFeiXiangMu";
            this.Column23.HeaderText = "项目";
            this.Column23.Name = "Column23";
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "XiaoFeiJine";
            this.Column24.HeaderText = "金额";
            this.Column24.Name = "Column24";
            // 
            // Column25
            // 
            this.Column25.DataPropertyName = "XiaoFeiTime";
            this.Column25.HeaderText = "时间";
            this.Column25.Name = "Column25";
            // 
            // dgvKuaiJieVip
            // 
            this.dgvKuaiJieVip.AllowUserToAddRows = false;
            this.dgvKuaiJieVip.AllowUserToDeleteRows = false;
            this.dgvKuaiJieVip.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKuaiJieVip.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKuaiJieVip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.dgvKuaiJieVip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKuaiJieVip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn14,
            this.Column26});
            this.dgvKuaiJieVip.EnableHeadersVisualStyles = false;
            this.dgvKuaiJieVip.Location = new System.Drawing.Point(190, 473);
            this.dgvKuaiJieVip.Name = "dgvKuaiJieVip";
            this.dgvKuaiJieVip.RowTemplate.Height = 23;
            this.dgvKuaiJieVip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKuaiJieVip.Size = new System.Drawing.Size(614, 119);
            this.dgvKuaiJieVip.TabIndex = 129;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "KaHao";
            this.dataGridViewTextBoxColumn9.HeaderText = "会员卡号";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "HuiYuanName";
            this.dataGridViewTextBoxColumn10.HeaderText = "会员姓名";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "HuiYuanPhone";
            this.dataGridViewTextBoxColumn11.HeaderText = "会员电话";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "XiaoFeiXiangMu";
            this.dataGridViewTextBoxColumn12.HeaderText = "项目";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "XiaoFeiJine";
            this.dataGridViewTextBoxColumn14.HeaderText = "金额";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // Column26
            // 
            this.Column26.DataPropertyName = "XiaoFeiTime";
            this.Column26.HeaderText = "时间";
            this.Column26.Name = "Column26";
            // 
            // DGVTc
            // 
            this.DGVTc.AllowUserToAddRows = false;
            this.DGVTc.AllowUserToDeleteRows = false;
            this.DGVTc.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DGVTc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVTc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.DGVTc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.Times,
            this.ValidTime,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.ItemsNote});
            this.DGVTc.EnableHeadersVisualStyles = false;
            this.DGVTc.Location = new System.Drawing.Point(624, 498);
            this.DGVTc.Name = "DGVTc";
            this.DGVTc.ReadOnly = true;
            this.DGVTc.RowHeadersVisible = false;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DGVTc.RowsDefaultCellStyle = dataGridViewCellStyle47;
            this.DGVTc.RowTemplate.Height = 23;
            this.DGVTc.Size = new System.Drawing.Size(206, 139);
            this.DGVTc.TabIndex = 130;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn15.HeaderText = "消费时间";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "SaleNum";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle48;
            this.dataGridViewTextBoxColumn16.HeaderText = "收银单号";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 88;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "ItemsName";
            this.dataGridViewTextBoxColumn17.HeaderText = "消费项目";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "SaleAmount";
            this.dataGridViewTextBoxColumn18.HeaderText = "消费数量";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // Times
            // 
            this.Times.DataPropertyName = "Times";
            this.Times.HeaderText = "剩余次数";
            this.Times.Name = "Times";
            this.Times.ReadOnly = true;
            // 
            // ValidTime
            // 
            this.ValidTime.DataPropertyName = "ValidTime";
            this.ValidTime.HeaderText = "截止有效期";
            this.ValidTime.Name = "ValidTime";
            this.ValidTime.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "salePrice";
            this.dataGridViewTextBoxColumn19.HeaderText = "项目单价";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "ItemsRebate";
            this.dataGridViewTextBoxColumn20.HeaderText = "项目折扣";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle49;
            this.dataGridViewTextBoxColumn21.HeaderText = "单据总额";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "Rebate";
            this.dataGridViewTextBoxColumn22.HeaderText = "单据折扣";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "totalSHould";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle50;
            this.dataGridViewTextBoxColumn23.HeaderText = "应收金额";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "VipName";
            this.dataGridViewTextBoxColumn25.HeaderText = "客户姓名";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "CardNum";
            this.dataGridViewTextBoxColumn26.HeaderText = "客户卡号";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "VipMobile";
            this.dataGridViewTextBoxColumn27.HeaderText = "客户电话";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "SGnUM";
            this.dataGridViewTextBoxColumn30.HeaderText = "手工单号";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "ExpenseTimes";
            this.dataGridViewTextBoxColumn31.HeaderText = "总消费次数";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Visible = false;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "ExpenseMoney";
            this.dataGridViewTextBoxColumn32.HeaderText = "总消费额";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Visible = false;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "LastTime";
            this.dataGridViewTextBoxColumn33.HeaderText = "上次消费";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "CreateName";
            this.dataGridViewTextBoxColumn34.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            // 
            // ItemsNote
            // 
            this.ItemsNote.DataPropertyName = "ItemsNote";
            this.ItemsNote.HeaderText = "项目类别";
            this.ItemsNote.Name = "ItemsNote";
            this.ItemsNote.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TVbusiness);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(219, 601);
            this.panel2.TabIndex = 133;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblShowDgv);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(219, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(799, 30);
            this.panel3.TabIndex = 134;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn1.HeaderText = "补卡时间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // CardType
            // 
            this.CardType.DataPropertyName = "CardType";
            this.CardType.HeaderText = "会员卡类";
            this.CardType.Name = "CardType";
            this.CardType.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "CardName";
            this.dataGridViewTextBoxColumn2.HeaderText = "会员卡名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // NewCardNum
            // 
            this.NewCardNum.DataPropertyName = "VNewCardNum";
            this.NewCardNum.HeaderText = "新补卡号";
            this.NewCardNum.Name = "NewCardNum";
            this.NewCardNum.ReadOnly = true;
            // 
            // OldCardNum
            // 
            this.OldCardNum.DataPropertyName = "VOldCardNum";
            this.OldCardNum.HeaderText = "原来卡号";
            this.OldCardNum.Name = "OldCardNum";
            this.OldCardNum.ReadOnly = true;
            this.OldCardNum.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "VipName";
            this.dataGridViewTextBoxColumn3.HeaderText = "会员姓名";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // VipMobile
            // 
            this.VipMobile.DataPropertyName = "VipMobile";
            this.VipMobile.HeaderText = "手机号码";
            this.VipMobile.Name = "VipMobile";
            this.VipMobile.ReadOnly = true;
            // 
            // VipSpell
            // 
            this.VipSpell.DataPropertyName = "VipSpell";
            this.VipSpell.HeaderText = "助记符";
            this.VipSpell.Name = "VipSpell";
            this.VipSpell.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "VipBirth";
            this.dataGridViewTextBoxColumn4.HeaderText = "会员生日";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // BirthNote
            // 
            this.BirthNote.DataPropertyName = "BirthNote";
            this.BirthNote.HeaderText = "生日说明";
            this.BirthNote.Name = "BirthNote";
            this.BirthNote.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "LastTime";
            this.dataGridViewTextBoxColumn5.HeaderText = "上次消费时间";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "CardMoney";
            this.dataGridViewTextBoxColumn6.HeaderText = "卡内金额";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // CardIntegral
            // 
            this.CardIntegral.DataPropertyName = "CardIntegral";
            this.CardIntegral.HeaderText = "卡内积分";
            this.CardIntegral.Name = "CardIntegral";
            this.CardIntegral.ReadOnly = true;
            // 
            // ExpenseMoney
            // 
            this.ExpenseMoney.DataPropertyName = "ExpenseMoney";
            this.ExpenseMoney.HeaderText = "累计消费";
            this.ExpenseMoney.Name = "ExpenseMoney";
            this.ExpenseMoney.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "CardTimes";
            this.dataGridViewTextBoxColumn7.HeaderText = "卡内余次";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "CardGrant";
            this.dataGridViewTextBoxColumn8.HeaderText = "剩余赠款";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // TotalRecharge
            // 
            this.TotalRecharge.DataPropertyName = "TotalRecharge";
            this.TotalRecharge.HeaderText = "累计充值";
            this.TotalRecharge.Name = "TotalRecharge";
            this.TotalRecharge.ReadOnly = true;
            // 
            // ShouldMoney
            // 
            this.ShouldMoney.DataPropertyName = "VShouldMoney";
            this.ShouldMoney.HeaderText = "应收金额";
            this.ShouldMoney.Name = "ShouldMoney";
            this.ShouldMoney.ReadOnly = true;
            // 
            // FactMoney
            // 
            this.FactMoney.DataPropertyName = "VFactMoney";
            this.FactMoney.HeaderText = "实收金额";
            this.FactMoney.Name = "FactMoney";
            this.FactMoney.ReadOnly = true;
            // 
            // CreateID
            // 
            this.CreateID.DataPropertyName = "CreateID";
            this.CreateID.HeaderText = "操作编号";
            this.CreateID.Name = "CreateID";
            this.CreateID.ReadOnly = true;
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "操作人员";
            this.CreateName.Name = "CreateName";
            this.CreateName.ReadOnly = true;
            // 
            // Frm_BusinessInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 675);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.DGVTc);
            this.Controls.Add(this.dgvKuaiJieVip);
            this.Controls.Add(this.dgvKuaiJieSanKe);
            this.Controls.Add(this.Dgvchange);
            this.Controls.Add(this.DGVtimes);
            this.Controls.Add(this.DGVvip);
            this.Controls.Add(this.dgvExpense);
            this.Controls.Add(this.dgvRecharge);
            this.Controls.Add(this.dgvReturnGoods);
            this.Controls.Add(this.dgvbuygoods);
            this.Controls.Add(this.dgvcreatecard);
            this.Controls.Add(this.dgvreturn);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Frm_BusinessInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "营业账目";
            this.Load += new System.EventHandler(this.Frm_BusinessInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVvip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbuygoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcreatecard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvreturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVtimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgvchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKuaiJieSanKe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKuaiJieVip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVTc)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
