/*
 * Declares a Windows Forms query window whose state is held entirely in instance fields. These
 * fields are a tree view, two date pickers with several buttons, a status strip, a set of grids
 * and their columns, data-access objects made for each form, and a group of running totals.
 * Control fields get no value where they are declared and are filled in when the constructor calls
 * InitializeComponent. The data-access objects and totals are set by field initializers before
 * that call. The totals are strings that start at "0" plus three decimals that start at 0, so each
 * new form begins with zero figures.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Media;
using QuadaDor.Properties;
using MRMFMDL;
using RALDEFEN;
using MITARA;

using Microsoft.Reporting.WinForms;

namespace QuadaDor
{
    /// <summary>
    /// 营业信息查询
    /// </summary>
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// GetStart and GetEnd are strings with no initializer, so they hold null until something
        /// assigns them; code that concatenates or parses them must not assume they already have a
        /// value.
        /// </summary>
        private string GetStart;
        private string GetEnd;
        private TreeView TVbusiness;
        private Panel panel1;
        private Button btnQuery;
        private DateTimePicker dtp_End;
        private DateTimePicker dtp_Start;
        private Label label2;
        private Label label1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsslcount;
        private Label lblShowDgv;
        private DataGridView DGVvip;
        private DataGridView dgvExpense;
        private DataGridView dgvRecharge;
        private DataGridView dgvReturnGoods;
        private DataGridView dgvbuygoods;
        private DataGridView dgvcreatecard;
        private DataGridView dgvreturn;
        private Button btnCurMonth;
        private Button btnCurDay;
        /// <summary>
        /// Declaring a column field does not attach it to any grid; the order of these declarations
        /// has no effect at run time, and a column only shows once it is added to a grid's Columns
        /// collection.
        /// </summary>
        private DataGridViewTextBoxColumn BuyDate;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn GoodsName;
        private DataGridViewTextBoxColumn BuyPlaces;
        private DataGridViewTextBoxColumn GoodsAmount;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn purchasemoney;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Buyer;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridView DGVtimes;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn CardCode;
        private DataGridViewTextBoxColumn CardMoney;
        private DataGridViewTextBoxColumn ShouldReturn;
        private DataGridViewTextBoxColumn CardSort;
        private DataGridViewTextBoxColumn CardName;
        private DataGridViewTextBoxColumn VipCode;
        private DataGridViewTextBoxColumn VipName;
        private DataGridViewTextBoxColumn VipPhone;
        private DataGridViewTextBoxColumn Creater;
        /// <summary>
        /// Dgvchange is the only public field in the class, so code outside the form that holds a
        /// reference to the form can read or change this grid directly; every other grid and column
        /// is private.
        /// </summary>
        public DataGridView Dgvchange;
        private DataGridViewTextBoxColumn CancelNum;
        private DataGridViewTextBoxColumn GoodsName1;
        private DataGridViewTextBoxColumn CancelAmount;
        private DataGridViewTextBoxColumn BuyPrice1;
        private DataGridViewTextBoxColumn CancelMoney;
        private DataGridViewTextBoxColumn SuppCode;
        private DataGridViewTextBoxColumn CancelPerson;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodsBuyNum1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn tCreateTime;
        private DataGridViewTextBoxColumn tSaleNum;
        private DataGridViewTextBoxColumn tItemsName;
        private DataGridViewTextBoxColumn tSaleAmount;
        private DataGridViewTextBoxColumn tsalePrice;
        private DataGridViewTextBoxColumn tItemsRebate;
        private DataGridViewTextBoxColumn tTotalMoney;
        private DataGridViewTextBoxColumn tRebate;
        private DataGridViewTextBoxColumn tShouldMoney;
        private DataGridViewTextBoxColumn tTotalShould;
        private DataGridViewTextBoxColumn tVipName;
        private DataGridViewTextBoxColumn tCardNum;
        private DataGridViewTextBoxColumn tVipMobile;
        private DataGridViewTextBoxColumn tCardPay;
        private DataGridViewTextBoxColumn tCashPay;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn tExpenseTimes;
        private DataGridViewTextBoxColumn tExpenseMoney;
        private DataGridViewTextBoxColumn tLastTime;
        private DataGridViewTextBoxColumn tCreateName;
        private DataGridViewTextBoxColumn vipCreateTime;
        private DataGridViewTextBoxColumn vipSaleNum;
        private DataGridViewTextBoxColumn vipItemsName;
        private DataGridViewTextBoxColumn vipSaleAmount;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn vipTotalShould;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn vipTotalFact;
        private DataGridViewTextBoxColumn vipClientName;
        private DataGridViewTextBoxColumn vipCardNum;
        private DataGridViewTextBoxColumn vipClientTel;
        private DataGridViewTextBoxColumn vipCardPay;
        private DataGridViewTextBoxColumn vipCashPay;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn ExpenseTimes;
        private DataGridViewTextBoxColumn vExpenseMoney;
        private DataGridViewTextBoxColumn LastTime;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridView dgvKuaiJieSanKe;
        private DataGridView dgvKuaiJieVip;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn Column25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn Column26;
        private Button btnDaYin;
        private DataGridView DGVTc;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn Times;
        private DataGridViewTextBoxColumn ValidTime;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn ItemsNote;
        private DataGridViewTextBoxColumn VipCode1;
        private DataGridViewTextBoxColumn CreateTime1;
        private DataGridViewTextBoxColumn CardCode1;
        private DataGridViewTextBoxColumn VipName1;
        private DataGridViewTextBoxColumn VipPhone1;
        private DataGridViewTextBoxColumn VipBirth;
        private DataGridViewTextBoxColumn CardSort1;
        private DataGridViewTextBoxColumn CardName1;
        private DataGridViewTextBoxColumn Deductemp;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column30;
        private DataGridViewTextBoxColumn Column31;
        private DataGridViewTextBoxColumn Column32;
        private DataGridViewTextBoxColumn Column33;
        private DataGridViewTextBoxColumn CardRebate;
        private DataGridViewTextBoxColumn CardGrant;
        private DataGridViewTextBoxColumn CardTimes;
        private DataGridViewTextBoxColumn Creater1;
        private DataGridViewTextBoxColumn CreateTime4;
        private DataGridViewTextBoxColumn vrechargeMoney;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn VRFactMoney;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewTextBoxColumn Column35;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn VipCode3;
        private DataGridViewTextBoxColumn CardType3;
        private DataGridViewTextBoxColumn CardName3;
        private DataGridViewTextBoxColumn CardNum3;
        private DataGridViewTextBoxColumn VipName3;
        private DataGridViewTextBoxColumn VipMobile3;
        private DataGridViewTextBoxColumn CardMoney3;
        private DataGridViewTextBoxColumn VRCreateName;
        private DataGridViewTextBoxColumn VRemark;
        private DataGridViewTextBoxColumn CreateTime5;
        private DataGridViewTextBoxColumn SaleNum;
        private DataGridViewTextBoxColumn ItemsName;
        private DataGridViewTextBoxColumn SaleAmount;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn DiscountMoney;
        private DataGridViewTextBoxColumn CardNum4;
        private DataGridViewTextBoxColumn ClientName;
        private DataGridViewTextBoxColumn ClientTel;
        private DataGridViewTextBoxColumn TotalShould;
        private DataGridViewTextBoxColumn Rebate;
        private DataGridViewTextBoxColumn TotalFact;
        private DataGridViewTextBoxColumn CardPay;
        private DataGridViewTextBoxColumn CashPay;
        private DataGridViewTextBoxColumn Column27;
        private DataGridViewTextBoxColumn Column28;
        private DataGridViewTextBoxColumn Column29;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn CreateName4;
        private DataGridViewTextBoxColumn Remark;
        private Button button3;
        private Button button2;
        private Button button1;
        private Panel panel2;
        private Panel panel3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn CardType;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn NewCardNum;
        private DataGridViewTextBoxColumn OldCardNum;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn VipMobile;
        private DataGridViewTextBoxColumn VipSpell;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn BirthNote;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn CardIntegral;
        private DataGridViewTextBoxColumn ExpenseMoney;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn TotalRecharge;
        private DataGridViewTextBoxColumn ShouldMoney;
        private DataGridViewTextBoxColumn FactMoney;
        private DataGridViewTextBoxColumn CreateID;
        private DataGridViewTextBoxColumn CreateName;

        /// <summary>
        /// These data-access objects are created by field initializers, which C# runs in
        /// declaration order before the constructor body, so they exist before InitializeComponent
        /// builds any control; each form instance gets its own set, and none is shared between open
        /// forms.
        /// </summary>
        RALDEFEN.EmpInfo dalEmp = new RALDEFEN.EmpInfo();//员工
        RALDEFEN.VipInfo dalVip = new RALDEFEN.VipInfo();//会员
        RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();//商品查询（库存）
        RALDEFEN.VipReturn dalreturn = new RALDEFEN.VipReturn();//会员充值表
        RALDEFEN.BuyCancel dalcancel = new RALDEFEN.BuyCancel();//退换商品记录

        RALDEFEN.SaleMain dalsm = new RALDEFEN.SaleMain();//主销售表
        ComLib uf = new ComLib();         //选择工具类

        /// <summary>
        /// The totals are kept as strings rather than numbers and start at "0", so code that parses
        /// or displays one before it is assigned gets a zero figure instead of null.
        /// </summary>
        string JcSpend = "0"; //净消费
        string TcSpend = "0";//次卡净消费
        string cancelgoods = "0";//总退货支出
        string buygoods = "0";//商品进货支出
        string vipmoney = "0";//会员消费金额
        string skmoney = "0";  //散客消费
        string createcard = "0";//会员开卡金额
        string rechargeMoney = "0";//会员充值总计
        string returncard = "0";//会员退卡总额
        string khSpendmoney = "0";//客户消费总额（次卡+净）

        /// <summary>
        /// Like the totals above, these two start at "0" and belong to a single form instance, so a
        /// form opened later does not inherit figures left in an earlier one.
        /// </summary>
        string khSpendCash = "0";//客户现金消费总额
        string khCardPay = "0";  //客户储值卡消费总额

        /// <summary>
        /// All three of these start at "0"; the trailing comment sits on the first field only and
        /// does not describe the other two.
        /// </summary>
        string shouyinyinlian = "0";  //营业收入总计
        string shouyinquan = "0";
        string shouyinqita = "0";

        /// <summary>
        /// The createcard fields and the recharge fields below each have one field per suffix, with
        /// the same four suffixes in both groups, and all eight start at "0".
        /// </summary>
        string createcardXianJin = "0";
        string createcardYinLian="0";
        string createcardQuan="0";
        string createcardQiTa="0";

        string rechargeXianJin="0";
        string rechargeYinLian = "0";
        string rechargeQuan = "0";
        string rechargeQiTa = "0";
        /// <summary>
        /// GetSaleNum is the only string field in this group that starts empty rather than at "0",
        /// so it is not set up as a numeric total like its neighbours.
        /// </summary>
        string GetSaleNum = "";
        /// <summary>
        /// Each kuaijieXiaoFei field has SK and Vip variants, and the kuaijieTuiKuai fields below
        /// use the same three-way split; all six start at "0".
        /// </summary>
        string kuaijieXiaoFei = "0";
        string kuaijiexiaofeiSK = "0";
        string kuaijiexiaofeiVip = "0";

        string kuaijieTuiKuai = "0";
        string kuaijieTuiKuaiSK = "0";
        string kuaijieTuiKuaiVip = "0";

        /// <summary>
        /// totalCashIN, TotalCashOut and TotalMoney are decimals, unlike the string totals above,
        /// so arithmetic on them needs no parsing. They start at 0 for each new form and keep the
        /// last value assigned for as long as that form instance lives. Code that adds to them
        /// across repeated queries on one form would carry earlier sums forward unless it resets
        /// them first.
        /// </summary>
        decimal totalCashIN = 0;    //现金总收入
        decimal TotalCashOut = 0;  //现金总支出

        decimal TotalMoney = 0;   //合计(收入+支出)

        /// <summary>
        /// Although GetChange is named like a method, it is a string field that starts at "0" like
        /// the other totals.
        /// </summary>
        string GetChange = "0";//换卡


        /// <summary>
        /// These four objects are also created by field initializers for each form instance. They
        /// are made after the ones declared earlier in the class and before the constructor body
        /// runs.
        /// </summary>
        RALDEFEN.Shortcut shortcutDal = new RALDEFEN.Shortcut();
        RALDEFEN.OldYouXiang youxiangServer = new RALDEFEN.OldYouXiang();
        GongGongData dataDuanXin = new GongGongData();   //短信接口
        RALDEFEN.ShopInfo dalshop = new RALDEFEN.ShopInfo();
        /// <summary>
        /// The constructor does nothing besides InitializeComponent, so the grids start empty and
        /// every total stays at its starting value until other code assigns it.
        /// </summary>
        public Frm_BusinessInfo()
        {
            // The control fields declared above have no initializer, so they stay null until this
            // call assigns them; any code that touches a control, including anything later added
            // to this constructor, must come after this line.
            InitializeComponent();
        }
        private void ShowShuoMing(string mag)
        {
        }
    }
}
