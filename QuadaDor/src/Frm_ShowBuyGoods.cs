/*
 * Lists stock or purchase records for one goods name and code, and hands the double-clicked row
 * back to the caller through static ComLib fields. The first constructor argument picks the mode:
 * "商品销售" fills DgvGoods from GetListByView, and "退货" fills dgvbuy from GetStockListByView. Both
 * grids sit at the same spot, so the chosen one is brought to front. The caller reads ComLib after
 * the dialog closes, and in sales mode ComLib.select tells a row pick ("") apart from a plain
 * close ("关闭").
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALDEFEN;
using QuadaDor;
using MITARA;
namespace QuadaDor
{
    public partial class Frm_ShowBuyGoods : Form
    {
        GoodsInfo dalgoods = new GoodsInfo();
       BuyCancel dalcancel = new BuyCancel();
        /// <summary>
        /// These default to empty, so the parameterless constructor matches neither mode and leaves
        /// both grids unbound.
        /// </summary>
        private string GetFlag="";
        private string GetGoodsName = "";
        private string GetGoodsCode = "";
        public Frm_ShowBuyGoods()
        {
            InitializeComponent();
        }

        public Frm_ShowBuyGoods(string para,string goodsname,string goodsCode)
        {
            GetFlag=para;
            GetGoodsCode = goodsCode;
            GetGoodsName =goodsname;
            
            InitializeComponent();
        }

        private void Frm_ShowBuyGoods_Load(object sender, EventArgs e)
        {
            InitInfo();
        }

        private void InitInfo()
        {
            DataSet ds = new DataSet();
            if (GetFlag.Trim()=="商品销售")
            {
                // Quotes are doubled inside the filter, so a name O'Ray becomes
                // GoodsName='O''Ray'.
                ds = dalcancel.GetListByView("GoodsName='" + GetGoodsName.Trim().Replace("'", "''") + "' and GoodsCode='" + GetGoodsCode.Trim().Replace("'", "''") + "'");
                DgvGoods.BringToFront();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the designer columns appear, bound by DataPropertyName, and the
                    // double-click handlers look cells up by those column names, such as SuppName.
                    DgvGoods.AutoGenerateColumns = false;

                    DgvGoods.DataSource = ds.Tables[0];
                    DgvGoods.ClearSelection();
                }
                else
                {
                    // With no rows the grid is unbound, so there is no row to double-click.
                    DgvGoods.DataSource = null;

                }
                
            }
            if (GetFlag.Trim() == "退货")
            {
                dgvbuy.BringToFront();
                ds = dalcancel.GetStockListByView("GoodsName='" + GetGoodsName.Trim().Replace("'", "''") + "' and GoodsCode='" + GetGoodsCode.Trim().Replace("'", "''") + "'");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvbuy.AutoGenerateColumns = false;
                    dgvbuy.DataSource = ds.Tables[0];
                    dgvbuy.ClearSelection();
                }
                else
                {
                    dgvbuy.DataSource = null;

                }
                
                
            }
        }

        private void DgvGoods_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (DgvGoods.Rows[e.RowIndex].Cells["SuppName"].Value == null || DgvGoods.Rows[e.RowIndex].Cells["SuppName"].Value.ToString() == "")
            {
                ComLib.SuppName = "";
            }
            else
            {
                ComLib.SuppName = DgvGoods.Rows[e.RowIndex].Cells["SuppName"].Value.ToString();
            }
            
            // Sales mode reports only a supplier, and any purchase number left from an earlier
            // return pick is cleared.
            ComLib.GetBuyNum = "";
            this.Close();
            // This resets the "关闭" that FormClosing writes in sales mode when Close runs it
            // immediately; Escape or the title-bar close leave "关闭" set.
            ComLib.select = "";
        }

        private void Frm_ShowBuyGoods_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (GetFlag.Trim() == "商品销售")
            {
                ComLib.select = "关闭";
            }
        }

        private void dgvbuy_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
             // Return mode copies name, supplier, price, stock, purchase number and supplier code
             // from the row's designer columns.
             ComLib.GoodsName =dgvbuy.Rows[e.RowIndex].Cells["GoodsName1"].Value.ToString();
            if (dgvbuy.Rows[e.RowIndex].Cells["SuppName1"].Value == null || dgvbuy.Rows[e.RowIndex].Cells["SuppName1"].Value.ToString() == "")
            {
                ComLib.SuppName = "";
            }
            else
            {
                ComLib.SuppName = dgvbuy.Rows[e.RowIndex].Cells["SuppName1"].Value.ToString();
            }
            ComLib.BuyPrice = dgvbuy.Rows[e.RowIndex].Cells["BuyPrice1"].Value.ToString();
            ComLib.GetAmount = dgvbuy.Rows[e.RowIndex].Cells["GoodsAmount1"].Value.ToString();
            ComLib.GetBuyNum = dgvbuy.Rows[e.RowIndex].Cells["GoodsBuyNum1"].Value.ToString();
            ComLib.SuppCode = dgvbuy.Rows[e.RowIndex].Cells["SuppCode"].Value.ToString();
            if (dgvbuy.Rows[e.RowIndex].Cells["sfdeduct"].Value != null) { ComLib.Getsftc = dgvbuy.Rows[e.RowIndex].Cells["sfdeduct"].Value.ToString(); } else { ComLib.Getzltc = ""; }
            this.Close();
            ComLib.select = "";
        }

        /// <summary>
        /// This fires even while a grid has focus, because the form has KeyPreview on.
        /// </summary>
        private void Frm_ShowBuyGoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
           
        }
    }
}
