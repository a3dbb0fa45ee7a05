/*
 * Holds one employee commission record as serializable properties over private fields, with no
 * logic of its own. The card, sale and recharge commissions each pair a text field with a nullable
 * amount, ElseDeduct has no amount, and TotalDeduct stands alone; nothing here keeps these in
 * step. The creation and update audit fields are plain values too and are not filled in
 * automatically.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// EmpDeduct:实体类（员工提成）
    /// </summary>
    [Serializable]
    public class EmpDeduct
    {
        public EmpDeduct()
        { }
        #region Model
        /// <summary>
        /// Binary serialization under [Serializable] writes these private fields by name, so
        /// renaming one stops data stored under the old name from reading back into it.
        /// </summary>
        private int _id;
        private string _deductcode;
        private string _empcode;
        /// <summary>
        /// Stored as given, not summed. With BCDeductMoney 30, XfDeductMoney 50 and ChongZhiMoney
        /// 20, TotalDeduct stays null until a value is set; it never becomes 100 on its own.
        /// </summary>
        private decimal? _totaldeduct;
        /// <summary>
        /// The text half of the pair with BCDeductMoney. Because it is a string, it is neither
        /// parsed nor checked against that amount here.
        /// </summary>
        private string _carddeduct;
        private decimal? _bcdeductmoney;
        /// <summary>
        /// Paired with XfDeductMoney in the same way that CardDeduct is paired with BCDeductMoney.
        /// </summary>
        private string _salededuct;
        private decimal? _xfdeductmoney;
        /// <summary>
        /// Unlike the card, sale and recharge commissions, this one has no amount field of its own.
        /// </summary>
        private string _elsededuct;
        /// <summary>
        /// Paired with ChongZhiMoney, with the same text-plus-amount split.
        /// </summary>
        private string _chongzhiticheng;
        private decimal? _chongzhimoney;
        private string _deductnote;
        private string _createid;
        private string _createname;
        private DateTime? _createtime;
        /// <summary>
        /// The update fields stay null on a new object. Setting them does not touch the Create
        /// fields, and nothing here stamps either time.
        /// </summary>
        private string _updateid;
        private string _updatename;
        private DateTime? _updatetime;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 提成编号
        /// </summary>
        public string DeductCode
        {
            set { _deductcode = value; }
            get { return _deductcode; }
        }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmpCode
        {
            set { _empcode = value; }
            get { return _empcode; }
        }
        /// <summary>
        /// 提成合计
        /// </summary>
        public decimal? TotalDeduct
        {
            set { _totaldeduct = value; }
            get { return _totaldeduct; }
        }
        /// <summary>
        /// 办卡提成
        /// </summary>
        public string CardDeduct
        {
            set { _carddeduct = value; }
            get { return _carddeduct; }
        }
        /// <summary>
        /// 办卡提成金额
        /// </summary>
        public decimal? BCDeductMoney
        {
            set { _bcdeductmoney = value; }
            get { return _bcdeductmoney; }
        }
        /// <summary>
        /// 消费提成
        /// </summary>
        public string SaleDeduct
        {
            set { _salededuct = value; }
            get { return _salededuct; }
        }
        /// <summary>
        /// 消费提成金额
        /// </summary>
        public decimal? XfDeductMoney
        {
            set { _xfdeductmoney = value; }
            get { return _xfdeductmoney; }
        }
        /// <summary>
        /// 其它提成
        /// </summary>
        public string ElseDeduct
        {
            set { _elsededuct = value; }
            get { return _elsededuct; }
        }
        /// <summary>
        /// 充值提成
        /// </summary>
        public string ChongZhiTiCheng
        {
            set { _chongzhiticheng = value; }
            get { return _chongzhiticheng; }
        }
        /// <summary>
        /// 充值提成金额
        /// </summary>
        public decimal? ChongZhiMoney
        {
            set { _chongzhimoney = value; }
            get { return _chongzhimoney; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string DeductNote
        {
            set { _deductnote = value; }
            get { return _deductnote; }
        }
        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 修改人编号
        /// </summary>
        public string UpdateID
        {
            set { _updateid = value; }
            get { return _updateid; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateName
        {
            set { _updatename = value; }
            get { return _updatename; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        #endregion Model
    }
}
