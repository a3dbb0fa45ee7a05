/*
 * Serializable, in-memory records for the SendList, PackageItems, IntegralCard, ShopInfo and
 * PackageCard rows. Each class has a parameterless constructor, private fields and get/set
 * properties that store and return values without any checks, so null, negative or empty input is
 * kept as given. The only link between the types is PackageCard, which holds a list of
 * PackageItems. Nothing in this code reads from or writes to the database. Nullable value types
 * let a missing column stay null instead of becoming 0, and a few fields start with defaults when
 * the object is constructed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

using System.Data.SqlClient;//读取数据用的
using System.Data.Sql;
/// <summary>
/// 名称：50139P_MRMFMDL.cs
/// 功能：
/// MODEL:表示数据库一行数据的C#类
/// 本版本建立时间：2014-09-01
/// 更新说明 ：50139P_MRMFMDL.cs修改时间2014-09-01
/// </summary>
namespace MRMFMDL
{
    /// <summary>
    /// SendList:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SendList
    {
        /// <summary>
        /// The parameterless constructor leaves every field at its default: strings are null,
        /// SendID is 0 and CreateTime is null, so callers must fill in each property after creating
        /// the object.
        /// </summary>
        public SendList()
        { }
        #region Model
        private string _sendnote;
        public string SendNote
        {
            set { _sendnote = value; }
            get { return _sendnote; }
        }
        private int _sendid;
        public int SendID
        {
            set { _sendid = value; }
            get { return _sendid; }
        }
        private string _notecontent;
        public string NoteContent
        {
            set { _notecontent = value; }
            get { return _notecontent; }
        }
        private string _accepter;
        public string Accepter
        {
            set { _accepter = value; }
            get { return _accepter; }
        }
        private string _accepterphone;
        public string AccepterPhone
        {
            set { _accepterphone = value; }
            get { return _accepterphone; }
        }
        /// <summary>
        /// There is no initializer here, so a new SendList reports null until a time is assigned;
        /// unlike IntegralCard and ShopInfo, it is not stamped with the time of construction.
        /// </summary>
        private DateTime? _createtime;
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        private string _creater;
        public string Creater
        {
            set { _creater = value; }
            get { return _creater; }
        }
        /// <summary>
        /// This is a free string, and the setter enforces no set of allowed values.
        /// </summary>
        private string _sendstate;
        public string SendState
        {
            set { _sendstate = value; }
            get { return _sendstate; }
        }
        #endregion Model
        /// <summary>
        /// These auto-properties sit outside the Model region with compiler-generated storage, so
        /// they start as null.
        /// </summary>
        public string FaSongWay { get; set; }
        public string DuanXinLeiXing { get; set; }
    }

    /// <summary>
    /// PackageItems:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class PackageItems
    {
        /// <summary>
        /// ID is a non-nullable int that starts at 0, while PackageNum, UseTimes and ValidTime are
        /// int? and start as null, so for those three an unset value stays distinct from an
        /// explicit 0.
        /// </summary>
        public PackageItems()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// This is nullable, so an item can exist without a package number, and nothing in this
        /// class ties the value to a PackageCard's ID.
        /// </summary>
        private int? _packagenum;
        private string _itemscode;
        private string _itemsname;
        private int? _usetimes;
        private int? _validtime;
        private string _itemsnote;
        /// <summary>
        /// 取得或设置 ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 取得或设置 套餐ID
        /// </summary>
        public int? PackageNum
        {
            set { _packagenum = value; }
            get { return _packagenum; }
        }
        /// <summary>
        /// 取得或设置 项目编号
        /// </summary>
        public string ItemsCode
        {
            set { _itemscode = value; }
            get { return _itemscode; }
        }
        /// <summary>
        /// 取得或设置 项目名称
        /// </summary>
        public string ItemsName
        {
            set { _itemsname = value; }
            get { return _itemsname; }
        }
        /// <summary>
        /// 	取得或设置 使用次数
        /// </summary>
        public int? UseTimes
        {
            set { _usetimes = value; }
            get { return _usetimes; }
        }
        /// <summary>
        ///  取得或设置 有效期
        /// </summary>
        public int? ValidTime
        {
            set { _validtime = value; }
            get { return _validtime; }
        }
        /// <summary>
        /// 取得或设置 备注
        /// </summary>
        public string ItemsNote
        {
            set { _itemsnote = value; }
            get { return _itemsnote; }
        }
        #endregion Model

    }

    /// <summary>
    /// IntegralCard:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IntegralCard
    {
        public IntegralCard()
        { }
        #region Model
        private int _id;
        private string _cardname;
        /// <summary>
        /// These five amount fields, and _jfDeduct below, start at 0 rather than null, so a new
        /// IntegralCard reports zero amounts; they become null only if null is assigned.
        /// </summary>
        private decimal? _createmoney = 0;
        private decimal? _goodsintegral = 0;
        private decimal? _goodsmoney = 0;
        private decimal? _serveintegral = 0;
        private decimal? _servemoney = 0;
        private decimal? _jfDeduct = 0;
        public decimal? JfDeduct
        {
            set { _jfDeduct = value; }
            get { return _jfDeduct; }
        }
        private string _integralusetime;
        private string _integralnote;
        private string _createid;
        private string _createname;
        /// <summary>
        /// The initializer runs once per instance during construction, so CreateTime holds the
        /// local time of creation: an object built at 10:15 and saved at 10:40 still holds 10:15
        /// unless it is overwritten.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }

        public decimal? CreateMoney
        {
            set { _createmoney = value; }
            get { return _createmoney; }
        }
        public decimal? GoodsIntegral
        {
            set { _goodsintegral = value; }
            get { return _goodsintegral; }
        }
        public decimal? GoodsMoney
        {
            set { _goodsmoney = value; }
            get { return _goodsmoney; }
        }
        public decimal? ServeIntegral
        {
            set { _serveintegral = value; }
            get { return _serveintegral; }
        }
        public decimal? ServeMoney
        {
            set { _servemoney = value; }
            get { return _servemoney; }
        }
        public string IntegralUseTime
        {
            set { _integralusetime = value; }
            get { return _integralusetime; }
        }
        public string IntegralNote
        {
            set { _integralnote = value; }
            get { return _integralnote; }
        }
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model

    }

    /// <summary>
    /// ShopInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ShopInfo
    {
        public ShopInfo()
        { }
        #region Model

        /// <summary>
        /// PrintCount and IsPrint are stored as strings and their setters accept any text, so any
        /// parsing of them is left to the callers.
        /// </summary>
        private string _PrintCount;
        public string PrintCount
        {
            set { _PrintCount = value; }
            get { return _PrintCount; }
        }
        private string _IsPrint;
        public string IsPrint
        {
            set { _IsPrint = value; }
            get { return _IsPrint; }
        }
        private int _id;
        private string _shopname;
        private string _shopaddress;
        private string _shoptel;
        private string _shopnote;
        private string _customerInfo;
        /// <summary>
        /// CardMoney is non-nullable, so a new ShopInfo reports 0 and cannot represent a missing
        /// amount, unlike ChongZhiTiCheng below, which starts as null.
        /// </summary>
        private decimal _cardmoney; //充值卡金额
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public decimal CardMoney
        {
            set { _cardmoney = value; }
            get { return _cardmoney; }
        }
        public string ShopName
        {
            set { _shopname = value; }
            get { return _shopname; }
        }
        public string ShopAddress
        {
            set { _shopaddress = value; }
            get { return _shopaddress; }
        }
        public string ShopTel
        {
            set { _shoptel = value; }
            get { return _shoptel; }
        }
        public string ShopNote
        {
            set { _shopnote = value; }
            get { return _shopnote; }
        }

        public string CustomerInfo
        {
            set { _customerInfo = value; }
            get { return _customerInfo; }
        }
        private string _createid;
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        private string _createname;
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        /// <summary>
        /// Like IntegralCard.CreateTime, this is stamped with the local time when the ShopInfo is
        /// constructed.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model

        /// <summary>
        /// This nullable auto-property sits outside the Model region and stays null until set.
        /// </summary>
        public decimal? ChongZhiTiCheng { get; set; }
    }

    /// <summary>
    /// PackageCard:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class PackageCard
    {
        /// <summary>
        /// Unlike IntegralCard, no field here has an initializer, so CreateTime, every amount and
        /// rebate, and the item list all start as null on a new card.
        /// </summary>
        public PackageCard()
        { }

        #region Model
        private int _id;
        private string _createid;
        private string _createname;
        private DateTime? _createtime;
        private string _cardname;
        private decimal? _createmoney;
        private decimal? _czdeduct;
        private decimal? _bcdeduct;
        private decimal? _goodsrebate;
        private decimal? _serverebate;
        private decimal? _packagenote;

        /// <summary>
        /// The constructor does not create this list, so PackageItemss is null on a new card; code
        /// that enumerates it or adds items before a list is assigned will throw a
        /// NullReferenceException.
        /// </summary>
        private List<PackageItems> _packageitemss; //套餐项目

        /// <summary>
        /// These four rebates are int?, while GoodsRebate and ServeRebate above are decimal?, so
        /// moving a value from those into these needs an explicit cast that drops the fraction:
        /// 8.5m becomes 8.
        /// </summary>
        private int? _meirongrebate;
        private int? _tangranrebate;
        private int? _qitarebate;
        private int? _dingjiarebate;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
        public decimal? CreateMoney
        {
            set { _createmoney = value; }
            get { return _createmoney; }
        }
        public decimal? CzDeduct
        {
            set { _czdeduct = value; }
            get { return _czdeduct; }
        }
        public decimal? BcDeduct
        {
            set { _bcdeduct = value; }
            get { return _bcdeduct; }
        }
        public decimal? GoodsRebate
        {
            set { _goodsrebate = value; }
            get { return _goodsrebate; }
        }
        public decimal? ServeRebate
        {
            set { _serverebate = value; }
            get { return _serverebate; }
        }
        public decimal? PackageNote
        {
            set { _packagenote = value; }
            get { return _packagenote; }
        }

        /// <summary>
        /// 套餐项目列表
        /// </summary>
        public List<PackageItems> PackageItemss
        {
            // The setter keeps the reference it is given, so the card and the caller share one
            // list, and items added or removed through either are seen by both.
            set { _packageitemss = value; }
            get { return _packageitemss; }
        }


        public int? MeiRongRebate
        {
            set { _meirongrebate = value; }
            get { return _meirongrebate; }
        }
        public int? TangRanRebate
        {
            set { _tangranrebate = value; }
            get { return _tangranrebate; }
        }
        public int? QiTaRebate
        {
            set { _qitarebate = value; }
            get { return _qitarebate; }
        }
        public int? DingJiaRebate
        {
            set { _dingjiarebate = value; }
            get { return _dingjiarebate; }
        }

        private int? _remark;

        public int? Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        #endregion Model

    }
}
