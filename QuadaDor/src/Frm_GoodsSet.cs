/*
 * Two panels share one form: categories on the left and goods on the right, each with a grid, an
 * entry area and add, change and delete buttons. Clicking a grid row loads that record by ID,
 * fills the entry fields, locks the code box and disables Add. Saves and deletes hand InitSort and
 * ClearSort, or InitGoods and ClearGoods, to FormParts to reload the grid and return to add mode.
 * The category list also feeds the goods' category combo box. Deletes are refused while a category
 * still has goods or a goods still has stock rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 商品设置: adds, changes and deletes the goods categories (GoodsSort) and the goods (GoodsInfo)
    /// that purchase, return, stock-taking and checkout work on.
    /// </summary>
    public class Frm_GoodsSet : Form
    {
        private RALDEFEN.GoodsSort dalsort = new RALDEFEN.GoodsSort();
        private MRMFMDL.GoodsSort mdlsort = new MRMFMDL.GoodsSort();
        private RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        private MRMFMDL.GoodsInfo mdlgoods = new MRMFMDL.GoodsInfo();
        private RALDEFEN.StockInfo dalstock = new RALDEFEN.StockInfo();
        private ComLib uf = new ComLib();
        // IDs of the category and the goods shown for change or delete; 0 while a new one is typed.
        private int GetSortID = 0;
        private int GetGoodsID = 0;

        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtSortCode;
        private Label label2;
        private TextBox txtSortName;
        private Button btnSortAdd;
        private Button btnSortUpdate;
        private Button btnSortDel;
        private DataGridView dgvSort;
        private GroupBox groupBox2;
        private Label label3;
        private TextBox txtGoodsCode;
        private Label label4;
        private TextBox txtGoodsName;
        private Label label5;
        private TextBox txtGoodsSpell;
        private Label label6;
        private ComboBox cmbSort;
        private Label label7;
        private NumericUpDown nudSalePrice;
        private Label label8;
        private NumericUpDown nudsfDeduct;
        private Label label9;
        private NumericUpDown nudzlDeduct;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDel;
        private Button btnClose;
        private DataGridView dgvGoods;

        public Frm_GoodsSet()
        {
            InitializeComponent();
        }

        private void Frm_GoodsSet_Load(object sender, EventArgs e)
        {
            // Categories load first; InitSort also fills the category combo that the goods panel
            // uses.
            InitSort();
            InitGoods();
            uf.SetIme(this);
        }

        #region 商品类别

        private void InitSort()
        {
            DataTable dt = dalsort.GetList(" 1=1 order by SortCode").Tables[0];
            dgvSort.DataSource = dt;
            // No row starts selected; a record is loaded only through CellClick.
            dgvSort.ClearSelection();
            // The combo gets a copy because binding the same DataTable to two controls on one form
            // shares one CurrencyManager, so clicking a category row would also move the goods'
            // category choice.
            cmbSort.DataSource = dt.Copy();
            cmbSort.DisplayMember = "SortName";
            cmbSort.ValueMember = "SortCode";
            // Starts with no category so VaildateGoods makes the user choose one.
            cmbSort.SelectedIndex = -1;
        }

        private void ClearSort()
        {
            // Back to add mode: ID 0 means no selected record, and the code box and Add button are
            // unlocked again after CellClick locked them.
            GetSortID = 0;
            txtSortCode.Text = "";
            txtSortName.Text = "";
            txtSortCode.ReadOnly = false;
            btnSortAdd.Enabled = true;
        }

        /// <summary>
        /// Emptiness is checked before the name lookup; on change, ID&lt;&gt;GetSortID leaves out
        /// the category's own row so keeping its name is not a duplicate.
        /// </summary>
        private bool VaildateSort()
        {
            if (FormParts.Empty(uf, txtSortCode, "类别编号不能为空！") || FormParts.Empty(uf, txtSortName, "类别名称不能为空！"))
                return false;
            // The other forms find a category by its name, so two categories may not share one.
            return !FormParts.Fault(uf, dalsort.GetList("SortName=? and ID<>?", txtSortName.Text.Trim(), GetSortID).Tables[0].Rows.Count > 0, "类别名称重复，请重新填写！", txtSortName);
        }

        private void btnSortAdd_Click(object sender, EventArgs e)
        {
            // The code is checked for duplicates only when adding; on change the code box is
            // read-only.
            if (!VaildateSort() || FormParts.Fault(uf, dalsort.GetList("SortCode=?", txtSortCode.Text.Trim()).Tables[0].Rows.Count > 0, "类别编号重复，请重新填写！", txtSortCode))
                return;
            mdlsort.SortCode = txtSortCode.Text.Trim();
            mdlsort.SortName = txtSortName.Text.Trim();
            // Add returns a count, so > 0 makes the success flag; Update already returns a bool.
            FormParts.Saved(uf, dalsort.Add(mdlsort) > 0, "当前信息添加成功！", InitSort, ClearSort);
        }

        private void btnSortUpdate_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, GetSortID == 0, "请选择要修改的类别信息！") || !VaildateSort())
                return;
            mdlsort.ID = GetSortID;
            mdlsort.SortCode = txtSortCode.Text.Trim();
            mdlsort.SortName = txtSortName.Text.Trim();
            FormParts.Saved(uf, dalsort.Update(mdlsort), "当前信息修改成功！", InitSort, ClearSort);
        }

        private void btnSortDel_Click(object sender, EventArgs e)
        {
            // A category still used by any goods' SortCode cannot be deleted; the code box holds
            // the selected category's code because it is locked.
            if (FormParts.Fault(uf, GetSortID == 0, "请选择要删除的类别信息！")
                || FormParts.Fault(uf, dalgoods.GetList("SortCode=?", txtSortCode.Text.Trim()).Tables[0].Rows.Count > 0, "此类别存在商品信息 不能删除！"))
                return;
            FormParts.Delete(uf, "确实要删除所选的类别信息吗？", () => dalsort.Delete(GetSortID), InitSort, ClearSort);
        }

        private void dgvSort_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0)
                return;
            // The record is read again from the database by the row's ID cell rather than taken
            // from the grid's cells.
            mdlsort = dalsort.GetModel(Convert.ToInt32(dgvSort.Rows[e.RowIndex].Cells["ID"].Value));
            GetSortID = mdlsort.ID;
            txtSortCode.Text = mdlsort.SortCode;
            txtSortName.Text = mdlsort.SortName;
            // The goods hold the category by its code, so the code stays as it is.
            txtSortCode.ReadOnly = true;
            btnSortAdd.Enabled = false;
        }

        #endregion

        #region 商品信息

        private void InitGoods()
        {
            // Goods are listed by code, and the grid is rebound each time this runs.
            dgvGoods.DataSource = dalgoods.GetList(" 1=1 order by GoodsCode").Tables[0];
            dgvGoods.ClearSelection();
        }

        private void ClearGoods()
        {
            GetGoodsID = 0;
            txtGoodsCode.Text = "";
            txtGoodsName.Text = "";
            txtGoodsSpell.Text = "";
            cmbSort.SelectedIndex = -1;
            nudSalePrice.Value = 0;
            nudsfDeduct.Value = 0;
            nudzlDeduct.Value = 0;
            txtGoodsCode.ReadOnly = false;
            btnAdd.Enabled = true;
            txtGoodsCode.Focus();
        }

        private bool VaildateGoods()
        {
            return !(FormParts.Empty(uf, txtGoodsCode, "商品编号不能为空！") || FormParts.Empty(uf, txtGoodsName, "商品名称不能为空！")
                || FormParts.Fault(uf, cmbSort.SelectedIndex < 0, "请选择商品类别！", cmbSort));
        }

        private void GetGoodsModel()
        {
            // GetGoodsID is 0 while adding and the clicked goods' ID while changing.
            mdlgoods.ID = GetGoodsID;
            mdlgoods.GoodsCode = txtGoodsCode.Text.Trim();
            mdlgoods.GoodsName = txtGoodsName.Text.Trim();
            mdlgoods.GoodsSpell = txtGoodsSpell.Text.Trim();
            // SelectedValue is not null here because VaildateGoods refuses SelectedIndex < 0
            // first.
            mdlgoods.SortCode = cmbSort.SelectedValue.ToString();
            mdlgoods.SalePrice = nudSalePrice.Value;
            mdlgoods.sfDeduct = nudsfDeduct.Value;
            mdlgoods.zlDeduct = nudzlDeduct.Value;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // As with categories, the code is checked for duplicates only on add.
            if (!VaildateGoods() || FormParts.Fault(uf, dalgoods.GetList("GoodsCode=?", txtGoodsCode.Text.Trim()).Tables[0].Rows.Count > 0, "商品编号重复，请重新填写！", txtGoodsCode))
                return;
            GetGoodsModel();
            FormParts.Saved(uf, dalgoods.Add(mdlgoods) > 0, "当前信息添加成功！", InitGoods, ClearGoods);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, GetGoodsID == 0, "请选择要修改的商品信息！") || !VaildateGoods())
                return;
            GetGoodsModel();
            FormParts.Saved(uf, dalgoods.Update(mdlgoods), "当前信息修改成功！", InitGoods, ClearGoods);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Goods with any stock row, under any supplier, cannot be deleted.
            if (FormParts.Fault(uf, GetGoodsID == 0, "请选择要删除的商品信息！")
                || FormParts.Fault(uf, dalstock.GetList("GoodsCode=?", txtGoodsCode.Text.Trim()).Tables[0].Rows.Count > 0, "此商品存在库存信息 不能删除！"))
                return;
            FormParts.Delete(uf, "确实要删除所选的商品信息吗？", () => dalgoods.Delete(GetGoodsID), InitGoods, ClearGoods);
        }

        private void dgvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            mdlgoods = dalgoods.GetModel(Convert.ToInt32(dgvGoods.Rows[e.RowIndex].Cells["ID"].Value));
            // mdlgoods is replaced by the fetched record and later overwritten field by field in
            // GetGoodsModel.
            GetGoodsID = mdlgoods.ID;
            txtGoodsCode.Text = mdlgoods.GoodsCode;
            txtGoodsName.Text = mdlgoods.GoodsName;
            txtGoodsSpell.Text = mdlgoods.GoodsSpell;
            // Picks the combo item whose SortCode value equals the goods' category code.
            cmbSort.SelectedValue = mdlgoods.SortCode;
            // The price and both commission values are nullable; null shows as 0, and saving then
            // stores 0.
            nudSalePrice.Value = mdlgoods.SalePrice ?? 0;
            nudsfDeduct.Value = mdlgoods.sfDeduct ?? 0;
            nudzlDeduct.Value = mdlgoods.zlDeduct ?? 0;
            // Stock, purchases and sales hold the goods by its code, so the code stays as it is.
            txtGoodsCode.ReadOnly = true;
            btnAdd.Enabled = false;
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtSortCode = new TextBox();
            this.label2 = new Label();
            this.txtSortName = new TextBox();
            this.btnSortAdd = new Button();
            this.btnSortUpdate = new Button();
            this.btnSortDel = new Button();
            this.dgvSort = FormParts.Grid("dgvSort", FormParts.Col("ID", "ID", false), FormParts.Col("SortCode", "类别编号"), FormParts.Col("SortName", "类别名称"));
            this.groupBox2 = new GroupBox();
            this.label3 = new Label();
            this.txtGoodsCode = new TextBox();
            this.label4 = new Label();
            this.txtGoodsName = new TextBox();
            this.label5 = new Label();
            this.txtGoodsSpell = new TextBox();
            this.label6 = new Label();
            this.cmbSort = new ComboBox();
            this.label7 = new Label();
            this.nudSalePrice = new NumericUpDown();
            this.label8 = new Label();
            this.nudsfDeduct = new NumericUpDown();
            this.label9 = new Label();
            this.nudzlDeduct = new NumericUpDown();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDel = new Button();
            this.btnClose = new Button();
            this.dgvGoods = FormParts.Grid("dgvGoods", FormParts.Col("ID", "ID", false), FormParts.Col("GoodsCode", "商品编号"), FormParts.Col("GoodsName", "商品名称"), FormParts.Col("GoodsSpell", "商品简拼"),
                FormParts.Col("SortCode", "类别编号"), FormParts.Col("SalePrice", "销售价格"), FormParts.Col("sfDeduct", "师傅提成"), FormParts.Col("zlDeduct", "助理提成"));
            this.SuspendLayout();
            // 商品类别
            this.groupBox1.Text = "商品类别";
            this.groupBox1.Location = new Point(6, 4);
            this.groupBox1.Size = new Size(270, 540);
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.txtSortCode, this.label2, this.txtSortName, this.btnSortAdd, this.btnSortUpdate, this.btnSortDel, this.dgvSort });
            FormParts.Place(this.label1, "label1", "类别编号：", 10, 28, 80);
            FormParts.Place(this.txtSortCode, "txtSortCode", "", 90, 24, 165);
            FormParts.Place(this.label2, "label2", "类别名称：", 10, 62, 80);
            FormParts.Place(this.txtSortName, "txtSortName", "", 90, 58, 165);
            FormParts.Place(this.btnSortAdd, "btnSortAdd", "添加", 60, 92, 60);
            FormParts.Place(this.btnSortUpdate, "btnSortUpdate", "修改", 126, 92, 60);
            FormParts.Place(this.btnSortDel, "btnSortDel", "删除", 192, 92, 60);
            this.btnSortAdd.Click += this.btnSortAdd_Click;
            this.btnSortUpdate.Click += this.btnSortUpdate_Click;
            this.btnSortDel.Click += this.btnSortDel_Click;
            this.dgvSort.Location = new Point(8, 126);
            this.dgvSort.Size = new Size(254, 406);
            this.dgvSort.CellClick += this.dgvSort_CellClick;
            // 商品信息
            this.groupBox2.Text = "商品信息";
            this.groupBox2.Location = new Point(284, 4);
            this.groupBox2.Size = new Size(610, 540);
            this.groupBox2.Controls.AddRange(new Control[] { this.label3, this.txtGoodsCode, this.label4, this.txtGoodsName, this.label5, this.txtGoodsSpell, this.label6, this.cmbSort,
                this.label7, this.nudSalePrice, this.label8, this.nudsfDeduct, this.label9, this.nudzlDeduct, this.btnAdd, this.btnUpdate, this.btnDel, this.btnClose, this.dgvGoods });
            FormParts.Place(this.label3, "label3", "商品编号：", 10, 28, 80);
            FormParts.Place(this.txtGoodsCode, "txtGoodsCode", "", 90, 24, 110);
            FormParts.Place(this.label4, "label4", "商品名称：", 210, 28, 80);
            FormParts.Place(this.txtGoodsName, "txtGoodsName", "", 290, 24, 110);
            FormParts.Place(this.label5, "label5", "商品简拼：", 410, 28, 80);
            FormParts.Place(this.txtGoodsSpell, "txtGoodsSpell", "", 490, 24, 110);
            FormParts.Place(this.label6, "label6", "商品类别：", 10, 62, 80);
            FormParts.Place(this.cmbSort, "cmbSort", "", 90, 58, 110);
            this.cmbSort.DropDownStyle = ComboBoxStyle.DropDownList;
            FormParts.Place(this.label7, "label7", "销售价格：", 210, 62, 80);
            FormParts.Place(this.nudSalePrice, "nudSalePrice", "", 290, 58, 110);
            FormParts.Place(this.label8, "label8", "师傅提成：", 410, 62, 80);
            FormParts.Place(this.nudsfDeduct, "nudsfDeduct", "", 490, 58, 110);
            FormParts.Place(this.label9, "label9", "助理提成：", 10, 96, 80);
            FormParts.Place(this.nudzlDeduct, "nudzlDeduct", "", 90, 92, 110);
            foreach (NumericUpDown nud in new NumericUpDown[] { this.nudSalePrice, this.nudsfDeduct, this.nudzlDeduct })
            {
                nud.DecimalPlaces = 2;
                nud.Maximum = 1000000;
            }
            FormParts.Place(this.btnAdd, "btnAdd", "添加", 290, 92, 60);
            FormParts.Place(this.btnUpdate, "btnUpdate", "修改", 356, 92, 60);
            FormParts.Place(this.btnDel, "btnDel", "删除", 422, 92, 60);
            FormParts.Place(this.btnClose, "btnClose", "退出", 540, 92, 60);
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnUpdate.Click += this.btnUpdate_Click;
            this.btnDel.Click += this.btnDel_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.dgvGoods.Location = new Point(8, 126);
            this.dgvGoods.Size = new Size(594, 406);
            this.dgvGoods.CellClick += this.dgvGoods_CellClick;
            FormParts.Dialog(this, "商品设置", 900, 550, this.groupBox1, this.groupBox2);
            this.Load += this.Frm_GoodsSet_Load;
            this.ResumeLayout(false);
        }
    }
}
