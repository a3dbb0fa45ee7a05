using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using RALDEFEN;
using MITARA;
using MRMFMDL;

namespace QuadaDor
{
    /// <summary>
    /// Stock-taking form. Every count or note edit is written at once as a detail row under the
    /// current count number (GetNum), and Save later adds the count header, logs a stock movement
    /// and sets stock levels for every detail row under that number.
    /// </summary>
    public class Frm_StockCheck : Form
    {
        public Frm_StockCheck()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }        

        public DataGridView DgvGoods;

        RALDEFEN.GoodsChange dalgchange = new RALDEFEN.GoodsChange();
        RALDEFEN.GoodsSort dalsort = new RALDEFEN.GoodsSort();
        RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        RALDEFEN.CheckStockDetail dalcs = new RALDEFEN.CheckStockDetail();
        MRMFMDL.CheckStockDetail mdlcs = new MRMFMDL.CheckStockDetail();
        string GetNum = "";
        RALDEFEN.CheckStockMain dalcsm = new RALDEFEN.CheckStockMain();
        MRMFMDL.CheckStockMain mdlcsm = new MRMFMDL.CheckStockMain();
        RALDEFEN.GoodsChange dalchange = new RALDEFEN.GoodsChange();
        MRMFMDL.GoodsChange mdlchange = new MRMFMDL.GoodsChange();
        RALDEFEN.StockInfo dalstock = new RALDEFEN.StockInfo();
        MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        RALDEFEN.BuyCancel dalcancel = new RALDEFEN.BuyCancel();
        
        string GetSortCode;
        int rowindex = 0;
        ComLib uf = new ComLib();

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal in the
        /// concatenated filters. Null is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void BindDgv()
        {
            DataSet ds = dalcancel.GetListByView("");

            if (ds.Tables[0].Rows.Count > 0)
            {
                this.DgvGoods.AutoGenerateColumns = false;
                this.DgvGoods.DataSource = ds.Tables[0];
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                this.DgvGoods.DataSource = null;
                tlssumamount.Text ="0";
            }
        }

        private void InitInfo()
        {
            cmbgType.Items.Add("全部");
            cmbGoodName.Items.Add("全部");

            DataSet ds = dalsort.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r1 in ds.Tables[0].Rows)
                {
                    cmbgType.Items.Add(r1["SortName"]);
                }
            }

            DataSet ds1 = dalgoods.GetList("");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r2 in ds1.Tables[0].Rows)
                {
                    // The same goods name can appear on several goods rows, and each name is
                    // listed only once.
                    if (!cmbGoodName.Items.Contains(r2["GoodsName"]))
                    {
                        cmbGoodName.Items.Add(r2["GoodsName"]);
                    }
                }
            }
            cmbGoodName.SelectedIndex = 0;
            // Setting this index fires SelectedIndexChanged, which rebuilds the name list again.
            cmbgType.SelectedIndex = 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            if (cmbgType.Text == "全部")
            {
                if (cmbGoodName.Text.Trim() == "全部")
                {
                    ds = dalcancel.GetListByView("");
                }
                else
                {
                    ds = dalcancel.GetListByView(" GoodsName='" + SqlEscape(cmbGoodName.Text.Trim()) + "'");
                }
            }
            else
            {
                // GetSortCode comes from the last category selection, not from the current text.
                ds = dalcancel.GetListByView(" SortCode ='" + SqlEscape(GetSortCode.Trim()) + "' and GoodsName='" + SqlEscape(cmbGoodName.Text.Trim()) + "'");
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                this.DgvGoods.AutoGenerateColumns = false;
                this.DgvGoods.DataSource = ds.Tables[0];
                this.DgvGoods.ClearSelection();
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                uf.ShowExclamation("没有查询出符合条件的相关信息！");
                this.DgvGoods.DataSource = null;
                tlssumamount.Text = "0";
            }
        }

        private void cmbgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items cannot be changed while DataSource is set, so the binding is cleared before
            // Items.Clear.
            this.cmbGoodName.DataSource = null;
            if (cmbgType.Text == "全部")
            {
                cmbGoodName.Items.Clear();
                cmbGoodName.Items.Add("全部");
                cmbGoodName.SelectedIndex = 0;

                DataSet ds1 = dalgoods.GetList("");
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow r2 in ds1.Tables[0].Rows)
                    {
                        if (!cmbGoodName.Items.Contains(r2["GoodsName"]))
                        {
                            cmbGoodName.Items.Add(r2["GoodsName"]);
                        }
                    }
                }
            }
            else
            {
                cmbGoodName.Items.Clear();

                string getcode = cmbgType.Text.Trim();
                DataSet dstype = dalsort.GetList(" sortName='" + SqlEscape(getcode) + "'");
                if (dstype.Tables[0].Rows.Count > 0)
                {
                    // Only the first category matching the name is used.
                    GetSortCode = dstype.Tables[0].Rows[0]["sortCode"].ToString().Trim();

                    DataSet ds = dalgoods.GetList(" SortCode='" + SqlEscape(GetSortCode) + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A bound category list has no "全部" entry, so a query with a category
                        // always filters by name as well.
                        cmbGoodName.DataSource = ds.Tables[0];
                        cmbGoodName.DisplayMember = "goodsName";
                        cmbGoodName.ValueMember = "GoodsCode";
                    }
                }
            }
        }
        
        private void Frm_StockCheck_Load(object sender, EventArgs e)
        {
            InitInfo();
            // The count number is fetched once on load with the "PD" prefix. Every detail row
            // written before Save shares it, and it is only renewed after a successful save.
            GetNum = DbHelperSQL.GetMaxNum("CheckNum", "CheckStockDetail", "PD");
            uf.SetIme(this);
        }

        private void DgvGoods_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DgvGoods.EndEdit();

                if (DgvGoods[5, e.RowIndex].Value == null || DgvGoods[5, e.RowIndex].Value.ToString() == "")
                {
                    // An empty count defaults to the recorded amount so that NewMethod can parse
                    // both values.
                    DgvGoods[5, e.RowIndex].Value = DgvGoods[4, e.RowIndex].Value;
                }

                NewMethod(e.RowIndex);
            }
        }

        /// <summary>
        /// Computes the gain or loss as counted minus recorded and upserts the detail row for this
        /// grid row. For example, recorded 12 and counted 9 gives -3, and the row is shown in red.
        /// Columns 4, 5, 6 and 7 are GoodsAmount, FactAmount, DifferAmount and CheckNote in the
        /// order given to Columns.AddRange, so reordering the grid columns breaks these indexes.
        /// </summary>
        private void NewMethod(int eindex)
        {   // 计算出盈亏数量
            DgvGoods[6, eindex].Value = (decimal.Parse(DgvGoods[5, eindex].Value.ToString()) - decimal.Parse(DgvGoods[4, eindex].Value.ToString()));

            // 新增到明细表
            mdlcs.CheckNum = GetNum;
            mdlcs.DifferAmount = decimal.Parse(DgvGoods.Rows[eindex].Cells["DifferAmount"].Value.ToString());
            mdlcs.FactAmount = decimal.Parse(DgvGoods.Rows[eindex].Cells["FactAmount"].Value.ToString());
            // The detail's SuppName is filled from the hidden SuppCode column, and the upsert
            // lookup below and the stock lookup in Save both match on this value.
            mdlcs.SuppName = DgvGoods.Rows[eindex].Cells["SuppCode"].Value.ToString();

            mdlcs.GoodsCode = DgvGoods.Rows[eindex].Cells["GoodsCode"].Value.ToString();
            mdlcs.CurrentAmount = decimal.Parse(DgvGoods.Rows[eindex].Cells["GoodsAmount"].Value.ToString());
            if (DgvGoods.Rows[eindex].Cells["CheckNote"].Value == null || DgvGoods.Rows[eindex].Cells["CheckNote"].Value.ToString() == "")
            {
                mdlcs.CheckNote = "";
            }
            else
            {
                mdlcs.CheckNote = DgvGoods.Rows[eindex].Cells["CheckNote"].Value.ToString();
            }
            //判断，有则修改，无则新增
            DataSet ds = dalcs.GetList("CheckNum='" + SqlEscape(GetNum) + "' and GoodsCode='" + SqlEscape(mdlcs.GoodsCode) + "' and SuppName='" + SqlEscape(mdlcs.SuppName.Trim()) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dalcs.UpdateByNum(mdlcs);
            }
            else
            {
                dalcs.Add(mdlcs);
            }

            if (int.Parse(DgvGoods[6, eindex].Value.ToString()) < 0)
            {
                this.DgvGoods.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                this.DgvGoods.CurrentRow.DefaultCellStyle.ForeColor = Color.Black;
            }        
        }

        private void DgvGoods_CellEnter(object sender, DataGridViewCellEventArgs e)
        { 
        }

        private void DgvGoods_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DgvGoods.CurrentCell.ColumnIndex == 5)
            {
                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    // The editing TextBox is reused between edits, so the handler is removed
                    // before it is added to keep only one subscription.
                    tb.KeyPress -= new KeyPressEventHandler(uf.txt_KeyPressInt);
                    tb.KeyPress += new KeyPressEventHandler(uf.txt_KeyPressInt);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool saveSucceed = false; //保存成功标示
                // Save proceeds only if at least one detail row exists under the current number,
                // that is, only after some count or note has been entered.
                DataSet dsck = dalcs.GetList("CheckNum='" + SqlEscape(GetNum) + "'");
                if (dsck.Tables[0].Rows.Count > 0)//判断判断单是否有数据，有则保存单据
                {
                    //保存盘点单
                    mdlcsm.CheckNum = GetNum;
                    mdlcsm.CreateName = Frm_MainForm.LoginName;
                    mdlcsm.CreateTime = System.DateTime.Now;

                    if (dalcsm.Add(mdlcsm) > 0)
                    {
                        saveSucceed = true;
                    }

                    //保存盘点明细
                    DataSet ds = dalcs.GetList("CheckNum='" + SqlEscape(GetNum) + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            // Each detail is re-read by ID, which replaces the shared mdlcs that
                            // NewMethod also fills.
                            mdlcs = dalcs.GetModel(Convert.ToInt32(r["ID"].ToString()));

                            //明细更新之后 把数量新增至变动表和 更新库存表
                            mdlchange.BuyNum = mdlcs.SuppName;
                            // ChangeAmount is read by position from the detail result, so it
                            // depends on that table's column order.
                            mdlchange.ChangeAmount = decimal.Parse(r[9].ToString());
                            // Stock is set to the counted amount as an absolute value rather than
                            // adjusted by the difference.
                            mdlchange.CurrentAmount = mdlcs.FactAmount;
                            mdlchange.ChangeNote = "库存盘点";
                            mdlchange.CreateID = Frm_MainForm.LoginID;
                            mdlchange.CreateName = Frm_MainForm.LoginName;
                            mdlchange.CreateTime = System.DateTime.Now;
                            mdlchange.GoodsCode = mdlcs.GoodsCode;

                            if (dalchange.Add(mdlchange) > 0)
                            {
                                saveSucceed = true;
                            }

                            #region 更新库存表
                            mdlstock.GoodsCode = mdlcs.GoodsCode;
                            mdlstock.GoodsAmount = mdlchange.CurrentAmount;

                            // Stock rows are keyed by goods code plus supplier. If no row matches,
                            // one is inserted with the counted amount.
                            DataSet dss = dalstock.GetList("GoodsCode='" + SqlEscape(mdlcs.GoodsCode) + "' and SuppName ='" + SqlEscape(mdlcs.SuppName) + "'");
                            if (dss.Tables[0].Rows.Count == 0)
                            {
                                if (dalstock.Add(mdlstock) > 0)
                                {
                                    saveSucceed = true;
                                }
                            }
                            else
                            {
                                if (dalstock.UpdateAmount("GoodsCode='" + SqlEscape(mdlchange.GoodsCode) + "' and SuppName ='" + SqlEscape(mdlcs.SuppName) + "'", mdlstock.GoodsAmount.ToString()))
                                {
                                    saveSucceed = true;
                                }
                            }
                            #endregion
                        }
                    }

                    // saveSucceed turns true if any single header, movement or stock write reports
                    // success, not only when all of them do.
                    if (saveSucceed)
                    {
                        uf.ShowExclamation("当前数据保存成功！");
                        this.DgvGoods.DataSource = null;

                        //保存成功-清除数据
                        GetNum = DbHelperSQL.GetMaxNum("CheckNum", "CheckStockDetail", "PD"); 
                        // Resetting the category to index 0 fires cmbgType_SelectedIndexChanged,
                        // which rebuilds the name list. The query then reloads every row under the
                        // new count number.
                        cmbGoodName.SelectedIndex = 0;
                        cmbgType.SelectedIndex = 0;
                        btnQuery_Click(sender, e);

                        DgvGoods.ClearSelection();
                        // No row is picked while the count and note boxes clear, so no line goes under the new number.
                        rowindex = -1;
                        txtFact.Text = "";
                        txtNote.Text = "";
                        rowindex = 0;
                        // The reload may bring back values from the data source, so the count,
                        // difference and note cells are blanked for the fresh count.
                        for (int i = 0; i < DgvGoods.Rows.Count; i++)
                        {
                            DgvGoods.Rows[i].Cells["CheckNote"].Value = "";
                            DgvGoods.Rows[i].Cells["FactAmount"].Value = "";
                            DgvGoods.Rows[i].Cells["DifferAmount"].Value = "";
                        }
                    }
                }
                else
                {
                    uf.ShowExclamation("没有要保存的盘点单据！");
                    return;
                }
            }
            catch (Exception ex)
            { 
                // Writes that finished before an exception stay in place, and the message is only
                // shown.
                uf.ShowExclamation(ex.Message); 
            }
        }
        
        private void txtFact_KeyPress(object sender, KeyPressEventArgs e)
        {
            uf.txt_KeyPressInt(sender, e);
        }
               
        private void DgvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // DropDown style lets the row's category and name be written into Text. The
                // list-only style is restored at the end.
                cmbGoodName.DropDownStyle = ComboBoxStyle.DropDown;
                cmbgType.DropDownStyle = ComboBoxStyle.DropDown;
                rowindex = e.RowIndex;
                // Category is set before name, because a category change repopulates the name
                // list.
                cmbgType.Text = DgvGoods.Rows[rowindex].Cells["sortName"].Value.ToString().Trim();
                cmbGoodName.Text = DgvGoods.Rows[rowindex].Cells["GoodsName"].Value.ToString().Trim();
                
                this.txtFact.Focus();
                txtFact.SelectAll();

                // A click on the note column (7) sends input to the note box instead of the count
                // box.
                if (e.ColumnIndex == 7)
                {
                    this.txtNote.Focus();
                    txtNote.SelectAll();
                }
                cmbGoodName.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbgType.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        private void txtFact_TextChanged(object sender, EventArgs e)
        {
            // Nothing is bound yet, so there is no row for rowindex to address.
            if (DgvGoods.DataSource == null)
            {
                return;
            }

            if (rowindex == -1)
            {
                return;
            }

            // An empty count falls back to the recorded amount, which makes the difference 0, and
            // the detail row is rewritten with it.
            if (txtFact.Text.Trim() == "")
            {
                DgvGoods[5, rowindex].Value = DgvGoods[4, rowindex].Value;
                NewMethod(rowindex);

                this.txtFact.Focus();
                txtFact.SelectAll();
            }
            else
            {
                DgvGoods[5, rowindex].Value = txtFact.Text.Trim(); 

                if (DgvGoods.Rows.Count > 0)
                {
                    if (DgvGoods[5, rowindex].Value == null || DgvGoods[5, rowindex].Value.ToString() == "")
                    {
                        DgvGoods[5, rowindex].Value = DgvGoods[4, rowindex].Value;
                    }

                    NewMethod(rowindex);
                }
            }
        }

        private void txtFact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void txtNote_TextChanged(object sender, EventArgs e)
        {
            if (rowindex == -1)
            {
                return;
            }

            if (DgvGoods.Rows.Count > 0)
            {
                if (DgvGoods[5, rowindex].Value == null || DgvGoods[5, rowindex].Value.ToString() == "")
                {
                    DgvGoods[5, rowindex].Value = DgvGoods[4, rowindex].Value;
                }

                if (DgvGoods[7, rowindex].Value == null || DgvGoods[7, rowindex].Value.ToString() == "")
                {
                    DgvGoods[7, rowindex].Value = "";
                }

                DgvGoods[7, rowindex].Value = txtNote.Text.Trim();

                // Each note keystroke re-saves the detail row, and it reuses the recorded amount
                // as the count when none has been entered.
                NewMethod(rowindex);
            }
        }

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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle amountStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle changeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_StockCheck));
            this.DgvGoods = new System.Windows.Forms.DataGridView();
            this.sortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DifferAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsBuyNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFact = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbgType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGoodName = new System.Windows.Forms.ComboBox();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlssumamount = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DgvGoods)).BeginInit();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DgvGoods
            // 
            this.DgvGoods.AllowUserToAddRows = false;
            this.DgvGoods.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = System.Drawing.SystemColors.Info;
            this.DgvGoods.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.DgvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvGoods.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DgvGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvGoods.ColumnHeadersDefaultCellStyle = headerStyle;
            this.DgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortName,
            this.GoodsName,
            this.SuppName,
            this.GoodsCode,
            this.GoodsAmount,
            this.FactAmount,
            this.DifferAmount,
            this.CheckNote,
            this.GoodsBuyNum,
            this.Column2,
            this.SuppCode});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.White;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGoods.DefaultCellStyle = cellStyle;
            this.DgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvGoods.EnableHeadersVisualStyles = false;
            this.DgvGoods.Location = new System.Drawing.Point(0, 72);
            this.DgvGoods.Name = "DgvGoods";
            this.DgvGoods.ReadOnly = true;
            this.DgvGoods.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DgvGoods.RowsDefaultCellStyle = rowsStyle;
            this.DgvGoods.RowTemplate.Height = 23;
            this.DgvGoods.Size = new System.Drawing.Size(894, 581);
            this.DgvGoods.TabIndex = 18;
            this.DgvGoods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGoods_CellClick);
            this.DgvGoods.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGoods_CellEndEdit);
            this.DgvGoods.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGoods_CellEnter);
            this.DgvGoods.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgvGoods_EditingControlShowing);
            // 
            // sortName
            // 
            this.sortName.DataPropertyName = "SortName";
            this.sortName.HeaderText = "商品类别";
            this.sortName.Name = "sortName";
            this.sortName.ReadOnly = true;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // SuppName
            // 
            this.SuppName.DataPropertyName = "SuppName";
            this.SuppName.HeaderText = "供应商";
            this.SuppName.Name = "SuppName";
            this.SuppName.ReadOnly = true;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "vgoodsCode";
            this.GoodsCode.HeaderText = "商品编号";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Visible = false;
            // 
            // GoodsAmount
            // 
            this.GoodsAmount.DataPropertyName = "GoodsAmount";
            amountStyle.ForeColor = System.Drawing.Color.Black;
            this.GoodsAmount.DefaultCellStyle = amountStyle;
            this.GoodsAmount.HeaderText = "账面数量";
            this.GoodsAmount.Name = "GoodsAmount";
            this.GoodsAmount.ReadOnly = true;
            // 
            // FactAmount
            // 
            this.FactAmount.DataPropertyName = "FactAmount";
            this.FactAmount.HeaderText = "实际数量";
            this.FactAmount.Name = "FactAmount";
            this.FactAmount.ReadOnly = true;
            // 
            // DifferAmount
            // 
            this.DifferAmount.DataPropertyName = "DifferAmount";
            this.DifferAmount.HeaderText = "盈亏数量";
            this.DifferAmount.Name = "DifferAmount";
            this.DifferAmount.ReadOnly = true;
            // 
            // CheckNote
            // 
            this.CheckNote.DataPropertyName = "CheckNote";
            this.CheckNote.HeaderText = "盘点原因";
            this.CheckNote.Name = "CheckNote";
            this.CheckNote.ReadOnly = true;
            // 
            // GoodsBuyNum
            // 
            this.GoodsBuyNum.DataPropertyName = "GoodsBuyNum";
            this.GoodsBuyNum.HeaderText = "采购编号";
            this.GoodsBuyNum.Name = "GoodsBuyNum";
            this.GoodsBuyNum.ReadOnly = true;
            this.GoodsBuyNum.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ChangeAmount";
            changeStyle.ForeColor = System.Drawing.Color.Black;
            this.Column2.DefaultCellStyle = changeStyle;
            this.Column2.HeaderText = "变动数量";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // SuppCode
            // 
            this.SuppCode.DataPropertyName = "SuppCode";
            this.SuppCode.HeaderText = "供应商编号";
            this.SuppCode.Name = "SuppCode";
            this.SuppCode.ReadOnly = true;
            this.SuppCode.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.txtNote);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtFact);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.cmbgType);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmbGoodName);
            this.panel2.Controls.Add(this.btnclose);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(894, 72);
            this.panel2.TabIndex = 17;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(106, 43);
            this.txtNote.MaxLength = 200;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(583, 23);
            this.txtNote.TabIndex = 55;
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 54;
            this.label2.Text = "盘点原因：";
            // 
            // txtFact
            // 
            this.txtFact.Location = new System.Drawing.Point(589, 15);
            this.txtFact.MaxLength = 50;
            this.txtFact.Name = "txtFact";
            this.txtFact.Size = new System.Drawing.Size(100, 23);
            this.txtFact.TabIndex = 53;
            this.txtFact.TextChanged += new System.EventHandler(this.txtFact_TextChanged);
            this.txtFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFact_KeyDown);
            this.txtFact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFact_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(519, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 52;
            this.label1.Text = "实际数量：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(722, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 23);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbgType
            // 
            this.cmbgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbgType.FormattingEnabled = true;
            this.cmbgType.Location = new System.Drawing.Point(106, 15);
            this.cmbgType.Name = "cmbgType";
            this.cmbgType.Size = new System.Drawing.Size(109, 22);
            this.cmbgType.TabIndex = 50;
            this.cmbgType.SelectedIndexChanged += new System.EventHandler(this.cmbgType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(233, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 48;
            this.label9.Text = "商品名称：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(31, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 47;
            this.label6.Text = "商品类别：";
            // 
            // cmbGoodName
            // 
            this.cmbGoodName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodName.FormattingEnabled = true;
            this.cmbGoodName.Location = new System.Drawing.Point(316, 16);
            this.cmbGoodName.Name = "cmbGoodName";
            this.cmbGoodName.Size = new System.Drawing.Size(110, 22);
            this.cmbGoodName.TabIndex = 49;
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(722, 44);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(83, 23);
            this.btnclose.TabIndex = 15;
            this.btnclose.Text = "退出";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(439, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(61, 23);
            this.btnQuery.TabIndex = 12;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlssumamount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 653);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(894, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(100, 17);
            this.toolStripStatusLabel1.Text = "数据合计：  ";
            // 
            // tlssumamount
            // 
            this.tlssumamount.AutoSize = false;
            this.tlssumamount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tlssumamount.ForeColor = System.Drawing.Color.Red;
            this.tlssumamount.Name = "tlssumamount";
            this.tlssumamount.Size = new System.Drawing.Size(100, 17);
            this.tlssumamount.Text = "   0 ";
            this.tlssumamount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frm_StockCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(894, 675);
            this.Controls.Add(this.DgvGoods);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_StockCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品盘点";
            this.Load += new System.EventHandler(this.Frm_StockCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvGoods)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlssumamount;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.ComboBox cmbgType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGoodName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFact;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DifferAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsBuyNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppCode;
    }
}
