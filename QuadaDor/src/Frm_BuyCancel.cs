/*
 * Records purchase returns. The user picks goods from the category tree or the name combo box and
 * enters a quantity, and each add inserts a return line under the current return number with
 * IsSave "否" while lowering the stock row for that goods and supplier. Clicking a grid row loads
 * that line into the editors and sets the state that update and delete rely on (GetID, flag,
 * getCurramount, GetAmount, mdlcancel). Save marks the whole number, writes one goods change
 * record per line, then takes a new number. Closing with lines still in the grid offers to delete
 * them and give their quantities back to stock, so handlers depend on the fields earlier handlers
 * filled.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MRMFMDL;
using RALDEFEN;
using MITARA;
namespace QuadaDor
{
    public partial class Frm_BuyCancel : Form
    {
        public Frm_BuyCancel()
        {
            
            InitializeComponent();
        }
        //商品类别表
        RALDEFEN.GoodsSort dalsort = new RALDEFEN.GoodsSort();
        //商品信息表
        RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        /// <summary>
        /// Instance used for messages, SetIme and Excel export; the static fields of the same class
        /// (GoodsName, BuyPrice, SuppName, GetBuyNum, GetAmount, SuppCode) are what LoadInfo reads
        /// after the picker dialog closes.
        /// </summary>
        ComLib dqlib = new ComLib();
        //采购商品详细信息表
        RALDEFEN.BuyDetail daldetail = new RALDEFEN.BuyDetail();
        MRMFMDL.BuyDetail mdldetail = new MRMFMDL.BuyDetail();
        //采购主单表
        MRMFMDL.BuyMain mdlmain = new MRMFMDL.BuyMain();
        RALDEFEN.BuyMain dalmain = new RALDEFEN.BuyMain();
        //经手人员表
        RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        RALDEFEN.BuyCancel dalcancel = new RALDEFEN.BuyCancel();
        /// <summary>
        /// Shared return-line model: btnReturn_Click fills and inserts it, a grid click replaces it
        /// with that row's stored record, and UpdateStock, btnUpdate_Click and btnDel_Click read
        /// its GoodsCode and SuppCode, so stock changes hit whichever line was last added or
        /// clicked.
        /// </summary>
        MRMFMDL.BuyCancel mdlcancel = new MRMFMDL.BuyCancel();
        //商品变更表
        RALDEFEN.GoodsChange dalchange = new RALDEFEN.GoodsChange();
        MRMFMDL.GoodsChange mdlchange = new MRMFMDL.GoodsChange();
        //商品库存表
        RALDEFEN.StockInfo dalstock = new RALDEFEN.StockInfo();
        /// <summary>
        /// Only GoodsAmount is used, as the carrier of the new stock value passed to UpdateAmount.
        /// </summary>
        MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        //商品数量
        public string GetAmount = "0";
        /// <summary>
        /// Holds the tree node's Name (the goods SalePrice) after a tree click, or the BuyPrice
        /// after GetGoodsInfo.
        /// </summary>
        public string GetSalePrice = "0";
        //商品信息
        public DataSet dsgoods = new DataSet();
        //商品编号
        public string txtGoodsCode;
        //总计数量
        string GetTotal = "0";
        //供应商编号
        string GetSuppCode = "";
        //标识 判断是添加还是修改
        int flag = 0;
        //退货编号
        int GetID =0;
        //当前退货数量
        string getCurramount = "0";
        //操作标识
        string option = "";
        //采购单号
        public string GetFlow;
        /// <summary>
        /// Purchase bill number copied onto each new return line as GoodsBuyNum.
        /// </summary>
        public string BuyNum;
        /// <summary>
        /// 转义SQL条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; "a'b"
            // becomes "a''b", and null becomes an empty string rather than throwing.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
           
            // Close raises FormClosing, which may ask about and delete unsaved lines or cancel the
            // close.
            Close();
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_BuyCancel_Load(object sender, EventArgs e)
        {
            // Order matters: BindTree binds cmbName, then InitInfo binds cmbBuyer and fills
            // txtNum.
            BindTree();
            InitInfo();
             // Needs at least one employee row from InitInfo; setting index 0 on an empty combo
             // box raises ArgumentOutOfRangeException.
             cmbBuyer.SelectedIndex = 0;
             dqlib.SetIme(this);
        }
        /// <summary>
        /// 加载退货商品信息
        /// </summary>
        private void LoadInfo()
        {
            // Copies the picker's choice from ComLib statics; an empty value keeps the current
            // field, except the supplier name, which is cleared.
            if (ComLib.GoodsName != "")
            {
                cmbName.Text = ComLib.GoodsName;
            }
            if (ComLib.BuyPrice != "")
            {
                txtPrice.Text = ComLib.BuyPrice;
            }
            if (ComLib.SuppName != "")
            {
                txtSuppName.Text = ComLib.SuppName;
            }
            else
            {
                txtSuppName.Text = "";
            }
            if (ComLib.GetBuyNum != "")
            {
                BuyNum = ComLib.GetBuyNum;
            }
            if (ComLib.GetAmount != "")
            {
                GetAmount = ComLib.GetAmount;
                // GetTotal follows GetAmount so both start from the same picked quantity.
                GetTotal = GetAmount;
            }
            // Overwritten unconditionally, even when the other values were empty.
            GetSuppCode = ComLib.SuppCode.Trim();
            
        }
        /// <summary>
        /// 绑定tree商品信息
        /// </summary>
        private void BindTree()
        {
            // Builds three levels that treeView1_NodeMouseClick depends on: root (level 0),
            // categories (level 1, Tag = SortCode), goods (level 2, Tag = GoodsCode, Name =
            // SalePrice).
            treeView1.Nodes.Clear();
            TreeNode RootNode = new TreeNode("商品信息");
            treeView1.Nodes.Add(RootNode);
            //将商品类别查出来Add到RootNode上面去
            DataSet ds = dalsort.GetList("");
            // With no categories the root stays collapsed and BindGoods never runs, so cmbName is
            // left unbound.
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode TN = new TreeNode();
                    TN.Tag = dr["SortCode"].ToString();
                    TN.Text = dr["SortName"].ToString();
                    TN.ForeColor = Color.Maroon;
                    // BindGoods also rebinds cmbName to the full goods list, so that binding is
                    // repeated once per category.
                    BindGoods(TN);
                    RootNode.Nodes.Add(TN);
                }
                treeView1.Nodes[0].Expand();
            }
           
        }
        /// <summary>
        /// 绑定商品信息
        /// </summary>
        /// <param name="TN"></param>
        private void BindGoods(TreeNode TN)
        { 
            //将商品信息查出来Add到TN上面去
            DataSet da = dalgoods.GetList("SortCode='" + EscapeSql(TN.Tag.ToString()) + "'");
            if (da.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr1 in da.Tables[0].Rows)
                {
                    TreeNode TN1 = new TreeNode();
                    TN1.Tag = dr1["GoodsCode"].ToString();
                    TN1.Text = dr1["GoodsName"].ToString();
                    // Name is reused to carry the sale price, read back as GetSalePrice on click.
                    TN1.Name = dr1["SalePrice"].ToString();
                    TN.Nodes.Add(TN1);
                }
            }
            DataSet ds = dalgoods.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Binding fires SelectedIndexChanged, which zeroes nudAmount; option is still
                // empty during load, so GetGoodsInfo is not called.
                cmbName.DataSource = ds.Tables[0];
                cmbName.ValueMember = "GoodsCode";
                cmbName.DisplayMember = "GoodsName";
                // Clears the text the binding showed for the first item, leaving the name box
                // blank.
                cmbName.Text = "";
            }
        }
        /// <summary>
        /// 初始化基本信息
        /// </summary>
        private void InitInfo()
        {
            //绑定供经手人员信息
            DataSet dsp = dalemp.GetList("");
            if (dsp.Tables[0].Rows.Count > 0)
            {
                // CancelPerson is later taken from cmbBuyer.Text, so the DisplayMember column is
                // what gets stored.
                cmbBuyer.DataSource = dsp.Tables[0];
                cmbBuyer.DisplayMember = "EmpCode";
                cmbBuyer.ValueMember = "EmpName";
                cmbBuyer.SelectedIndex = 0;
            }
            //退货单号
            txtNum.Text = DbHelperSQL.GetMaxNum("CancelNum", "BuyCancel", "TH").ToString();
            // Starts entry at the goods name.
            cmbName.Focus();
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // Gates run in order and stop at the first failure, focusing the offending control:
            // name present, a purchase exists for that name, quantity nonzero, quantity within
            // GetAmount.
            if (cmbName.Text.Trim() == "" || cmbName.Text.Trim() == null)
            {
                dqlib.ShowExclamation("退货商品名称不能为空！");
                cmbName.Focus();
                return false;
            }
            // The name must match at least one row of the purchase view; text that is not a bought
            // goods is refused.
            DataSet n = dalgoods.GetListBuyGoodsByView("goodsName='"+EscapeSql(cmbName.Text.Trim())+"'");
            if (n.Tables[0].Rows.Count == 0)
            {
                dqlib.ShowExclamation("不存在该商品的采购信息！");
                cmbName.Focus();
                return false;
            }
            if (nudAmount.Value == 0)
            {
                dqlib.ShowExclamation("请输入要退商品的数量！");
                nudAmount.Focus();
                return false;
            }
            // Example: GetAmount "10" and a quantity of 12 gives -2 and is refused; a quantity of
            // 10 gives 0 and passes.
            if ((decimal.Parse(GetAmount) - decimal.Parse(nudAmount.Value.ToString())) < 0)
            {
                dqlib.ShowExclamation("添加失败！---退货数量 高于此商品的采购数量！");
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 清空文本框
        /// </summary>
        private void ClearTXT()
        {
            // Setting nudAmount to 0 fires ValueChanged, which recomputes the money as 0; goods
            // name, price and supplier are kept for another add.
            txtNote.Text = "";
            nudAmount.Value = 0;
            nudMoney.Value = 0;
            
        }
        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Hit-tests the click point; a click on empty space returns null.
            TreeNode node = this.treeView1.GetNodeAt(e.X, e.Y);
            if (node == null) //空白处
            {
                return;
            }
            // Root and category clicks only expand; only goods nodes at level 2 load data.
            if (node.Level == 0 || node.Level == 1)
            {
                node.ExpandAll();
                
            }
            else
            {
                // "提示" keeps the SelectedIndexChanged that may follow the next line from calling
                // GetGoodsInfo, which runs only for "显示".
                option = "提示";
                btnReturn.Enabled = true;
                this.cmbName.Text = node.Text.Trim();
                DataSet ds = dalgoods.GetListBuyGoodsByView("goodsName='" + EscapeSql(cmbName.Text.Trim()) + "'");
                // A single purchase row fills the form directly; GetAmount is the current stock
                // for that goods and supplier, not the purchased quantity.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    
                        GetSalePrice = node.Name.ToString().Trim();
                        txtPrice.Text = ds.Tables[0].Rows[0]["BuyPrice"].ToString().Trim();
                        txtSuppName.Text = ds.Tables[0].Rows[0]["SuppName"].ToString();
                        GetSuppCode = ds.Tables[0].Rows[0]["SuppCode"].ToString();
                        GetAmount = QueryStock(ds.Tables[0].Rows[0]["GoodsCode"].ToString().Trim(), GetSuppCode.Trim());
                        GetTotal = GetAmount;
                        BuyNum = ds.Tables[0].Rows[0]["GoodsBuyNum"].ToString();
                        nudAmount.Focus();
                        nudAmount.Select(0, nudAmount.Text.Length);
                       
                }
                else if (ds.Tables[0].Rows.Count > 1)
                {
                    // Several purchase rows under one name: a modal picker chooses one, and
                    // LoadInfo reads its result from ComLib once the dialog closes.
                    Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("退货", node.Text.Trim(), node.Tag.ToString().Trim());
                    frm.ShowDialog();
                    LoadInfo();
                    nudAmount.Focus();
                    nudAmount.Select(0, nudAmount.Text.Length);

                    return;
                }
                
                else
                {
                    // No purchase rows: only price, money and supplier are reset; GetAmount,
                    // BuyNum and GetSuppCode keep earlier values.
                    txtPrice.Text = "0";
                    nudMoney.Value = 0;
                    txtSuppName.Text = "";
                }
            }
           
        }
        /// <summary>
        /// 添加退货商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Validation comes first, so nothing is inserted and stock is untouched when a check
            // fails.
            if (!CheckData())
                return;
            // Money is quantity times price rounded to one decimal with Decimal.Round's default
            // to-even rule: 3 × 2.35 = 7.05 becomes 7.0.
            nudMoney.Value = Decimal.Round(decimal.Multiply(decimal.Parse(nudAmount.Value.ToString()), decimal.Parse(txtPrice.Text)), 1);
            //退货商品
            mdlcancel.CancelAmount = nudAmount.Value;
            mdlcancel.CancelMoney = nudMoney.Value;
            mdlcancel.CancelNum = txtNum.Text.Trim();
            mdlcancel.CancelPerson = cmbBuyer.Text.Trim();
            mdlcancel.CancelNote = txtNote.Text.Trim();
            mdlcancel.FactCancel = nudMoney.Value;
            mdlcancel.SuppCode = GetSuppCode.Trim();
            mdlcancel.CreateID = Frm_MainForm.LoginID;
            mdlcancel.CreateName = Frm_MainForm.LoginName;
            mdlcancel.CreateTime = System.DateTime.Now;
            // Needs a bound item selected in cmbName; free text matching no item leaves
            // SelectedValue null.
            mdlcancel.GoodsCode = cmbName.SelectedValue.ToString();
            mdlcancel.GoodsBuyNum = BuyNum;
            // "否" marks the line as an unsaved draft; the grid queries and FormClosing work only
            // with such lines.
            mdlcancel.IsSave = "否";
            // A result above zero counts as a successful insert; otherwise the form stays as it
            // is.
            if (dalcancel.Add(mdlcancel) > 0)
            {
                // Lowers the open quantity so later adds are checked against it: 10 − 3 leaves
                // "7".
                GetAmount = (decimal.Parse(GetAmount) - decimal.Parse(nudAmount.Value.ToString())).ToString();
                //库存减少退货数量
                UpdateStock(0, Convert.ToInt32(mdlcancel.CancelAmount));
                //退货单号信息
                DataSet ds4 = dalcancel.GetListForCancel("CancelNum='" + EscapeSql(txtNum.Text.Trim()) +"' and IsSave='"+"否"+"'");
                // Reloads every draft line of this return number so the grid and totals include
                // the new one.
                if (ds4.Tables[0].Rows.Count > 0)
                {
                    DgvGoods.AutoGenerateColumns = false;
                    DgvGoods.DataSource = ds4.Tables[0];
                    DgvGoods.ClearSelection();
                    // The filter "1=1" matches every row, so the sums cover the whole draft.
                    tlssummoney.Text = ds4.Tables[0].Compute("SUM(CancelMoney)", "1=1").ToString();
                    tlssumamount.Text = ds4.Tables[0].Compute("SUM(CancelAmount)", "1=1").ToString();
                }
                else
                {
                    DgvGoods.DataSource = null;
                    tlssumamount.Text = "0";
                    tlssummoney.Text = "0";
                }
                // Clearing happens only after a successful insert, so a failed add keeps the
                // entries for retry.
                ClearTXT();
                cmbName.Focus();
                cmbName.SelectAll();
            }
        }
        /// <summary>
        /// 增加减少库存
        /// </summary>
        /// <param name="flag"></param>
        private void UpdateStock(int flag,int getamount)
        {
            // Reads current stock for mdlcancel's goods and supplier; the second argument is read
            // only when flag is nonzero.
            string curramount = "0";      
             //当前库存
            curramount = QueryStock(mdlcancel.GoodsCode.Trim(), mdlcancel.SuppCode.Trim());
            // flag 0 subtracts the line's CancelAmount (stock 50, return 3 gives 47); any other
            // flag writes getamount as the absolute new stock.
            if (flag == 0)
            {
                mdlstock.GoodsAmount = Convert.ToDecimal(curramount) - decimal.Parse(mdlcancel.CancelAmount.ToString());
            }
            else
            {
                mdlstock.GoodsAmount = getamount;
            }
            // Stock rows are matched by goods code and by the supplier code held in
            // mdlcancel.SuppCode, compared against the SuppName column.
            if (dalstock.UpdateAmount(" GoodsCode='" + EscapeSql(mdlcancel.GoodsCode.Trim()) + "' and SuppName='" + EscapeSql(mdlcancel.SuppCode.Trim()) + "'", mdlstock.GoodsAmount.ToString()))
            {
            }

        }
        /// <summary>
        /// 修改库存
        /// </summary>
        /// <param name="GetItemscode"></param>
        private void UpdateStockamount(string GetItemscode,string GetSupp,string Getcount)
            {
                // Adds a returned quantity back to stock: current 47 plus Getcount "3" writes 50;
                // used by delete and by closing.
                string curramount1 = "0";
                //当前库存
                curramount1 =QueryStock(GetItemscode,GetSupp);
                //库存加回退货数量
                mdlstock.GoodsAmount = Convert.ToDecimal(curramount1) + decimal.Parse(Getcount);
                if (dalstock.UpdateAmount(" GoodsCode='" + EscapeSql(GetItemscode) + "' and SuppName='" + EscapeSql(GetSupp) + "'", mdlstock.GoodsAmount.ToString()))
                {
                }
            }
        /// <summary>
        /// 查询当前库存信息
        /// </summary>
        /// <param name="GetItemscode"></param>
        /// <param name="GetSupp"></param>
        /// <returns></returns>
        private string  QueryStock(string GetItemscode, string GetSupp)
        {
            // Returns the first matching row's GoodsAmount as trimmed text, or "0" when there is
            // no row or the value is empty; callers parse it.
            string curramount1 = "0";
            DataSet dsstock;
            //查询当前库存
            dsstock = this.dalstock.GetList("GoodsCode='" + EscapeSql(GetItemscode) + "' and SuppName='"+EscapeSql(GetSupp)+"'");
            if (dsstock.Tables[0].Rows.Count > 0)
            {
                if (dsstock.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                {
                    curramount1 = "0";
                }
                else
                {
                    curramount1 = dsstock.Tables[0].Rows[0]["GoodsAmount"].ToString().Trim();
                }
            }
            else
            {
                curramount1 = "0";
            }
            return curramount1;
        }
        
        /// <summary>
        /// 修改退货信息  二次退货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Same first two checks as CheckData; the quantity check differs because the line's
            // own previous quantity is already subtracted from stock.
            if (cmbName.Text.Trim() == "" || cmbName.Text.Trim() == null)
            {
                dqlib.ShowExclamation("退货商品名称不能为空！");
                cmbName.Focus();
                return;
            }
            DataSet n = dalgoods.GetListBuyGoodsByView("goodsName='" + EscapeSql(cmbName.Text.Trim()) + "'");
            if (n.Tables[0].Rows.Count == 0)
            {
                dqlib.ShowExclamation("不存在该商品的采购信息！");
                cmbName.Focus();
                return;
            }
            // Only the increase is checked: previous 3, open 7; a new value of 12 adds 9 > 7 and
            // is refused, while 8 adds 5 and passes.
            if ((decimal.Parse(nudAmount.Value.ToString().Trim()) - decimal.Parse(getCurramount)) > (decimal.Parse(GetAmount)))
            {
                dqlib.ShowExclamation("退货数量大于该商品的采购数量  请重新输入！");
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
                return;
            }
            // GetID and the rest of mdlcancel come from the last grid click, so updating requires
            // a line to have been clicked first.
            mdlcancel.ID = GetID;
            mdlcancel.GoodsCode = cmbName.SelectedValue.ToString();
            mdlcancel.CancelMoney = nudMoney.Value;
            mdlcancel.CancelAmount = nudAmount.Value;
            mdlcancel.CancelNote = txtNote.Text.Trim();
            mdlcancel.CancelPerson = cmbBuyer.Text.Trim();
            if (dalcancel.Update(mdlcancel))
            {
                dqlib.ShowExclamation("所选信息修改成功！");
               
                // Both branches compute GetAmount − (new − old): reducing 3 to 1 with 7 open gives
                // 9, raising 3 to 8 gives 2.
                if ((decimal.Parse(nudAmount.Value.ToString().Trim()) - decimal.Parse(getCurramount)) < 0)
                {
                    GetAmount = (decimal.Parse(GetAmount) + (decimal.Parse(getCurramount) - decimal.Parse(nudAmount.Value.ToString().Trim()))).ToString();
                }
                else
                {
                    GetAmount = (decimal.Parse(GetAmount) - (decimal.Parse(nudAmount.Value.ToString().Trim()) - decimal.Parse(getCurramount))).ToString();
                }
                // flag 1 makes UpdateStock write GetAmount, parsed as an integer, as the absolute
                // stock value.
                UpdateStock(1, Convert.ToInt32(GetAmount));
                nudAmount.Value = 0;
                nudMoney.Value = 0;
                txtNote.Text = "";
                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);
                // Re-enables adding, which the grid click had disabled.
                btnReturn.Enabled = true;
                DataSet dscancel = dalcancel.GetListForCancel("CancelNum='" + EscapeSql(txtNum.Text.Trim()) + "'" + " and IsSave='" + "否" + "'");
                // Refreshes the draft lines; when none remain, the totals are left as they were.
                if (dscancel.Tables[0].Rows.Count > 0)
                {
                    DgvGoods.AutoGenerateColumns = false;
                    DgvGoods.DataSource = dscancel.Tables[0];
                    DgvGoods.ClearSelection();
                    tlssummoney.Text = dscancel.Tables[0].Compute("SUM(CancelMoney)", "1=1").ToString();
                    tlssumamount.Text = dscancel.Tables[0].Compute("SUM(CancelAmount)", "1=1").ToString();
                }//存在退货信息
                else
                {
                    DgvGoods.DataSource = null;
                }//不存在退货信息
            }
        }
        /// <summary>
        /// 删除退货信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Requires a selected grid row, but the record deleted is the one whose ID the last
            // grid click stored in GetID.
            if (DgvGoods.SelectedRows.Count <= 0)
            {
                dqlib.ShowExclamation("请选择要删除的退货信息！");
                return;
            }
            if (MessageBox.Show("确定要删除所选信息吗？", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                
                if (dalcancel.Delete(GetID))
                {
                    dqlib.ShowExclamation("所选信息删除成功！");
                    // Returns the deleted line's previous quantity to stock: 47 + 3 = 50, for the
                    // goods and supplier of mdlcancel.
                    UpdateStockamount(mdlcancel.GoodsCode.Trim(), mdlcancel.SuppCode.Trim(), getCurramount.Trim());
                    DataSet ds2 = dalcancel.GetListForCancel("CancelNum='" + EscapeSql(txtNum.Text.Trim()) + "'" + " and IsSave='" + "否" + "'");
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        DgvGoods.AutoGenerateColumns = false;
                        DgvGoods.DataSource = ds2.Tables[0];
                        DgvGoods.ClearSelection();
                        tlssummoney.Text = ds2.Tables[0].Compute("SUM(CancelMoney)", "1=1").ToString();
                        tlssumamount.Text = ds2.Tables[0].Compute("SUM(CancelAmount)", "1=1").ToString();
                   }
                    else
                    {
                   
                        DgvGoods.DataSource = null;
                        tlssummoney.Text = "0";
                        tlssumamount.Text = "0";
                    } 
                    cmbName.Focus();
                    btnReturn.Enabled = true;
                    nudAmount.Value = 0;
                }
                   
            }
            
        }
        /// <summary>
        /// 保存退货信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception from the steps below is only shown as a message.
            try
            {
                // An empty grid means no draft lines, so nothing is saved.
                if (DgvGoods.Rows.Count > 0)
                {
                    // This local flag hides the form's flag field; it starts as
                    // UpdateCancelState's result and also becomes true when any change record is
                    // added.
                    bool flag =dalcancel.UpdateCancelState("CancelNum='" + EscapeSql(txtNum.Text.Trim()) + "'");
                   
                    string curramount = "0";
                    // Reads every line with this number without the IsSave filter, writing one
                    // goods change record per line.
                    DataSet ds = dalcancel.GetList("CancelNum='" + EscapeSql(txtNum.Text.Trim())+"'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataSet dscurr;
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            mdlcancel = dalcancel.GetModel(Convert.ToInt32(dr1["ID"]));
                            dscurr = this.dalstock.GetList("GoodsCode='" + EscapeSql(mdlcancel.GoodsCode) + "' and SuppName='"+EscapeSql(mdlcancel.SuppCode)+"'");
                            if (dscurr.Tables[0].Rows.Count > 0)
                            {
                                if (dscurr.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                                {
                                    curramount = "0";
                                }
                                else
                                {
                                    curramount = dscurr.Tables[0].Rows[0]["GoodsAmount"].ToString();
                                }
                            }
                            else
                            {
                                curramount = "0";
                            }

                            // BuyNum on the change record receives the supplier code.
                            mdlchange.BuyNum = mdlcancel.SuppCode;
                            mdlchange.ChangeAmount = mdlcancel.CancelAmount;
                            mdlchange.ChangeNote = "商品退货";
                            mdlchange.CreateID = Frm_MainForm.LoginID;
                            mdlchange.CreateName = Frm_MainForm.LoginName;
                            mdlchange.CreateTime = System.DateTime.Now;
                            mdlchange.GoodsCode = mdlcancel.GoodsCode;
                            // Records stock plus the returned quantity: current 47 and return 3
                            // store 50.
                            mdlchange.CurrentAmount = Convert.ToDecimal(curramount) + mdlcancel.CancelAmount; //退货商品库存增加
                            if (dalchange.Add(mdlchange) > 0)
                            {
                                flag = true;
                            }
                        }
                    }
                    // Only on success is the grid cleared and a new return number taken, so the
                    // saved lines no longer trigger the closing prompt.
                    if (flag)
                    {
                        dqlib.ShowExclamation("退货商品信息保存成功！");
                        DgvGoods.DataSource = null;
                        txtNum.Text = DbHelperSQL.GetMaxNum("CancelNum", "BuyCancel", "TH").ToString();
                        btnReturn.Enabled = true;
                        tlssumamount.Text = "0";
                        tlssummoney.Text = "0.00";

                    }
                }
                else
                {
                    dqlib.ShowExclamation("请录入要退货的商品信息！");
                    return;
                }
               

            }
            catch (Exception ex)
            {
                dqlib.ShowExclamation(ex.Message);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export button is hidden in the designer, so this runs only if it is made
            // visible.
            if (DgvGoods.Rows.Count == 0)
            {
                dqlib.ShowExclamation("暂无数据信息要导出！");
                return;
            }
            else
                dqlib.ExportExcel("GoodsCancelInfo", DgvGoods);
        }
        /// <summary>
        /// 回车选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the name box looks the typed goods up the same way a tree click does.
                GetGoodsInfo();
            }
        }
        /// <summary>
        /// 获取商品信息
        /// </summary>
        private void GetGoodsInfo()
        {
            // Same three outcomes as a tree click, but the price also goes into GetSalePrice.
            DataSet ds = dalgoods.GetListBuyGoodsByView("GoodsName='" + EscapeSql(cmbName.Text.Trim()) + "'");
            if (ds.Tables[0].Rows.Count == 1)
            {
               
                GetSalePrice = ds.Tables[0].Rows[0]["BuyPrice"].ToString();
                txtPrice.Text = GetSalePrice;
                txtSuppName.Text = ds.Tables[0].Rows[0]["SuppName"].ToString();
                BuyNum = ds.Tables[0].Rows[0]["GoodsBuyNum"].ToString();
                GetSuppCode = ds.Tables[0].Rows[0]["SuppCode"].ToString();
                // GetAmount takes the stock row's GoodsAmount text as stored, or "0" when no stock
                // row exists.
                DataSet dscurr = this.dalstock.GetList("GoodsCode='" + EscapeSql(ds.Tables[0].Rows[0]["GoodsCode"].ToString().Trim()) + "' and SuppName='"+EscapeSql(GetSuppCode.Trim())+"'");
                if (dscurr.Tables[0].Rows.Count > 0)
                {
                    GetAmount = dscurr.Tables[0].Rows[0]["GoodsAmount"].ToString();
                }
                else
                {
                    GetAmount = "0";
                }
                
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                // The picker gets the combo box's SelectedValue as the goods code, so a bound item
                // must be selected.
                Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("退货", cmbName.Text.Trim(), cmbName.SelectedValue.ToString());
                frm.ShowDialog();
                LoadInfo();
                GetSuppCode = ComLib.SuppCode.Trim();

                nudAmount.Focus();
                nudAmount.Select(0, nudAmount.Text.Length);

                return;
            }
            else
            {
                // No purchase rows: clears price, money and supplier and returns without moving
                // focus.
                txtPrice.Text = "0";
                nudMoney.Value = 0;
                txtSuppName.Text = "";
                return;
            }
            // Only the single-row case reaches here.
            nudAmount.Focus();
            nudAmount.Select(0, nudAmount.Text.Length);
        }
        /// <summary>
        /// 回车选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a zero quantity is refused and the value selected for retyping.
                if (nudAmount.Value == 0)
                {
                    dqlib.ShowExclamation("退货商品数量不能为 0 ！");
                    nudAmount.Focus();
                    nudAmount.Select(0, nudAmount.Text.Length);
                    return;
                }
                // Unlike ValueChanged, this product is not rounded: 3 × 2.35 gives 7.05.
                nudMoney.Value = decimal.Multiply(decimal.Parse(nudAmount.Value.ToString()), decimal.Parse(txtPrice.Text.Trim()));
                nudMoney.Focus();

                nudMoney.Select(0, nudMoney.Text.Length); 
            }
        }
        /// <summary>
        /// 回车选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Focusing the add button lets the next Enter press it.
                btnReturn.Focus();
            }
        }
        /// <summary>
        /// 回车选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Shared by txtNum, cmbBuyer, txtNote and txtSuppName through the designer; Enter
                // sends focus back to the name box.
                cmbName.Focus();
            }
        }
         
        /// <summary>
        /// 选择商品时获取商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change zeroes the quantity; only a user pick, marked "显示" by
            // MouseDown, reloads goods data, while programmatic changes after a tree or grid click
            // ("提示") do not.
            nudAmount.Value = 0;
            if (option == "显示")
            {
                GetGoodsInfo();
            }
        }
        /// <summary>
        /// 计算退货金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudAmount_ValueChanged(object sender, EventArgs e)
        {
                // Above the open quantity the value stays but is reselected; the warning appears
                // only while flag is 0, and nothing in this form resets flag once a grid row has
                // been clicked.
                if (nudAmount.Value > decimal.Parse(GetAmount))
                {
                    if (flag == 0)
                        dqlib.ShowExclamation("退货数量大于该商品的采购数量  请重新输入！");
                    nudAmount.Focus();
                    nudAmount.Select(0, nudAmount.Text.Length);
                }
                else
                    nudMoney.Value = Decimal.Round(decimal.Multiply(decimal.Parse(nudAmount.Value.ToString()), decimal.Parse(txtPrice.Text)), 1);
          
        }
        /// <summary>
        /// 获取退货信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvGoods_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks report row −1 and are ignored.
            if (e.RowIndex < 0)
                return;
            option = "提示";
            // flag 1 silences the over-quantity warning in ValueChanged for edits of stored lines.
            flag = 1;
            // FullRowSelect makes the clicked row the first selected row, so its hidden ID column
            // identifies the record.
            GetID = int.Parse(DgvGoods.SelectedRows[0].Cells["ID"].Value.ToString());
            // Disables adding while a stored line is loaded; update and delete turn it back on.
            btnReturn.Enabled = false;
            mdlcancel = dalcancel.GetModel(GetID);
            cmbBuyer.Text = mdlcancel.CancelPerson;
            // This may fire SelectedIndexChanged and zero nudAmount, which is why the quantity is
            // set afterwards; option "提示" keeps GetGoodsInfo from running.
            cmbName.SelectedValue = mdlcancel.GoodsCode;
            txtNote.Text = mdlcancel.CancelNote;
            txtSuppName.Text = DgvGoods.SelectedRows[0].Cells["SuppName"].Value.ToString();
               
            nudAmount.Value = decimal.Parse(mdlcancel.CancelAmount.ToString());
            nudMoney.Value = decimal.Parse(mdlcancel.CancelMoney.ToString());
            // Derives the unit price back: 7.0 / 2 = 3.5; a stored quantity of 0 would divide by
            // zero, and adding refuses zero quantities.
            txtPrice.Text = (nudMoney.Value / nudAmount.Value).ToString();
            // Kept as the line's previous quantity for the update and delete arithmetic.
            getCurramount = mdlcancel.CancelAmount.ToString().Trim(); //当前退货商品数量
            //当前商品库存数量
              GetAmount = QueryStock(mdlcancel.GoodsCode.Trim(),mdlcancel.SuppCode.Trim());
        }
        /// <summary>
        /// 窗体关闭之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_BuyCancel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only draft lines are in the grid, so after a save or with an empty grid the form
            // closes without asking.
            if (DgvGoods.Rows.Count > 0)
            {
                if (MessageBox.Show("有未保存的单据信息 将会被删除 确定要退出吗？", "退出提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The stock loop below reads the rows still bound to the old table, so it must
                    // run before the grid is re-queried.
                    if (dalcancel.DeleteByNum(txtNum.Text.Trim()))
                    {
                        for (int i = 0; i < DgvGoods.Rows.Count; i++)
                        {
                            // Each deleted line gives its CancelAmount back to stock for the goods
                            // and supplier in its hidden columns.
                            UpdateStockamount(DgvGoods.Rows[i].Cells["GoodsCode"].Value.ToString().Trim(), DgvGoods.Rows[i].Cells["SuppCode"].Value.ToString().Trim(), DgvGoods.Rows[i].Cells["CancelAmount"].Value.ToString().Trim());
                        }
                        DataSet ds2 = dalcancel.GetListForCancel("CancelNum='" + EscapeSql(txtNum.Text.Trim()) + "'" + " and IsSave='" + "否" + "'");
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            DgvGoods.AutoGenerateColumns = false;
                            DgvGoods.DataSource = ds2.Tables[0];
                            DgvGoods.ClearSelection();

                        }
                        else
                        {
                            DgvGoods.DataSource = null;
                        }
                    }
                }
                else
                {
                    // Cancel keeps the form open with its draft lines.
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 数字框获得焦点时全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudAmount_Enter(object sender, EventArgs e)
        {
            // Shared by nudAmount and nudMoney; selecting all text lets a typed value replace the
            // old one.
            NumericUpDown nud = (NumericUpDown)sender;
            nud.Select(0, nud.Text.Length);
        }

        private void cmbName_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Mouse-down runs before a user's pick, so "显示" makes the following SelectedIndexChanged
        /// load the chosen goods.
        /// </summary>
        private void cmbName_MouseDown(object sender, MouseEventArgs e)
        {
           
            option = "显示";
             
           
        }
        

       
   }
}
