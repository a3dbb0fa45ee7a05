/*
 * Keeps an editable list of service and goods line items in the in-memory table dtItems, which is
 * bound to dgvMinorServers. Load fills the two combo boxes from dalserve and dalgood; Add and
 * Update look up the chosen code, write a row into dtItems, and rebind the grid. Selecting a grid
 * row calls UpdateInfo, which copies that row back into the radio buttons, combo boxes and
 * spinners, so Update always edits the row last loaded into the controls. The two-argument
 * constructor seeds dtItems from another grid's rows and preselects one by index; OK only closes,
 * and the rows stay in the public grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MITARA;
using RALDEFEN;

namespace QuadaDor
{
    public partial class Frm_Items : Form
    {
        /// <summary>
        /// Used twice: GetList("") fills cboServers in Load, and GetList(1, filter, "") fetches the
        /// single service row whose ServeCode and ServeName become a line item.
        /// </summary>
        ServeInfo dalserve = new ServeInfo();
        /// <summary>
        /// The goods counterpart of dalserve, supplying GoodsCode and GoodsName.
        /// </summary>
        GoodsInfo dalgood = new GoodsInfo();
        ComLib uf = new ComLib();
      
        /// <summary>
        /// Each row is a service when ItemsNote is "服务开单" or a goods item when it is "商品销售"; Add
        /// and Update refuse a second row with the same ItemsCode and note.
        /// </summary>
        DataTable dtItems = new DataTable();

        /// <summary>
        /// Stays -1 unless the two-argument constructor sets it, and Load preselects a row only
        /// when it is not -1.
        /// </summary>
        int Index = -1; //待修改的索引值

        /// <summary>
        /// 带有服务项目信息初始化控件和临时数据表
        /// </summary>
        /// <param name="mdt">点击修改时旧数据集合</param>
        /// <param name="index">选中的索引</param>
        public Frm_Items(DataGridViewRowCollection mdt,int index)
        {
            // InItTempTable has to run before the copy loop, because UpdateToTempData writes to
            // columns that only exist after it.
            InitializeComponent();

            InItTempTable();

            // Cells are read by column name, so mdt's grid needs columns named ItemsCode,
            // ItemsName, UseTimes, ValidTime and ItemsNote; AID is not copied, so the copies are
            // renumbered 1, 2, 3….
            foreach (DataGridViewRow row in mdt)
            {
                UpdateToTempData(row);
            }

            // Load later selects dgvMinorServers.Rows[Index], so index has to be below mdt's row
            // count.
            Index = index;

            LoadDataDgvMinorServers();//初始化
        }

        /// <summary>
        /// 默认初始化控件和临时数据表
        /// </summary>
        public Frm_Items()
        {
            // The grid stays unbound here until the first Add calls LoadDataDgvMinorServers.
            InitializeComponent();

            InItTempTable();
        }

        private void Frm_Items_Load(object sender, EventArgs e)
        {
            // The result of each lookup is read from its first table, and each combo box is bound
            // to that table.
            DataSet ds = dalserve.GetList("");
            DataSet ds1 = dalgood.GetList("");
            cboServers.ValueMember="ServeCode";//编号
            cboServers.DisplayMember="serveName";
            cboGoods.ValueMember = "GoodsCode";//编号
            cboGoods.DisplayMember = "GoodsName";
            // A combo box is bound only when rows exist; otherwise its SelectedValue stays null
            // and VaildateInfo rejects Add and Update.
            if (ds.Tables[0].Rows.Count > 0)
            {
                cboServers.DataSource = ds.Tables[0];
                cboServers.SelectedIndex = 0;
            }
            if (ds1.Tables[0].Rows.Count > 0)
            {
                cboGoods.DataSource = ds1.Tables[0];
                cboGoods.SelectedIndex = 0;
            }
            // Pulls the preselected row's values into the controls, so an Update without a click
            // edits that row.
            if (Index != -1)
            {
                dgvMinorServers.ClearSelection();
                dgvMinorServers.Rows[Index].Selected = true;
                UpdateInfo();
            }
            // The combo box for the active source gets System style and the other keeps the
            // designer's Popup style, matching rbtServers_CheckedChanged.
            if (rbtServers.Checked)
            {
                cboServers.FlatStyle = FlatStyle.System;
            }
            else
            {
                cboGoods.FlatStyle = FlatStyle.System;
            }
        }

        /// <summary>
        ///初始化临时数据表
        /// </summary>
        private void InItTempTable()
        {
            // Auto-increment numbers never repeat within this table: with rows 1, 2 and 3,
            // deleting 2 and adding one more gives AID 4.
            DataColumn aid = new DataColumn("AID", typeof(int));
            aid.AutoIncrement = true;
            aid.AutoIncrementSeed = 1;
            aid.AutoIncrementStep = 1;
            dtItems.Columns.AddRange(new DataColumn[]
            {
                aid,
                new DataColumn("ItemsCode",typeof(string)),
                new DataColumn("ItemsName",typeof(string)),
                new DataColumn("UseTimes",typeof(int)),
                new DataColumn("ValidTime",typeof(int)),
                new DataColumn("ItemsNote",typeof(string))
            });
            // Making AID the key is what lets btnServerDel_Click find a row with Rows.Find.
            dtItems.PrimaryKey = new DataColumn[] { aid };
        }

        /// <summary>
        /// 绑定服务项目明细
        /// </summary>
        private void btnServerAdd_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                if (rbtServers.Checked)
                {
                    // The same code counts as a duplicate only together with the same note, so a
                    // service and a goods item may share a code.
                    foreach (DataRow item in dtItems.Rows)
                    {
                        if (item["ItemsCode"].ToString().Trim() == cboServers.SelectedValue.ToString().Trim() && item["ItemsNote"].ToString().Trim() == "服务开单")
                        {
                            uf.ShowExclamation("已添加过该服务项目！");
                            return;
                        }
                    }
                    // Doubling each single quote keeps the code inside the quoted filter literal;
                    // Rows[0] expects the lookup to return at least one row and throws if it
                    // returns none.
                    DataTable dt = dalserve.GetList(1, " ServeCode='" + cboServers.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0];//根据唯一编号检索出该条数据
                    // 绑定临时数据
                    FillToTempData(dt.Rows[0]);
                    //加载临时数据
                    LoadDataDgvMinorServers();
                }
                else
                {
                    foreach (DataRow item in dtItems.Rows)
                    {
                        if (item["ItemsCode"].ToString().Trim() == cboGoods.SelectedValue.ToString().Trim() && item["ItemsNote"].ToString().Trim() == "商品销售")
                        {
                            uf.ShowExclamation("已添加过该商品！");
                            return;
                        }
                    }
                    DataTable dt = dalgood.GetList(1, " GoodsCode='" + cboGoods.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0];//根据唯一编号检索出该条数据
                    FillToTempData(dt.Rows[0]);
                    LoadDataDgvMinorServers();
                }
            }  
        }

        /// <summary>
        /// 赋值临时table中新的一行
        /// </summary>
        private void FillToTempData(DataRow row)
        {
            // Reads rbtServers at call time, so the radio button must not change between lookup
            // and fill.
            if (rbtServers.Checked)
            {
                DataRow drNew = dtItems.NewRow();
                drNew["ItemsCode"] = row["ServeCode"];
                drNew["ItemsName"] = row["ServeName"];
                // The decimal and its string form are converted by the DataTable into the int
                // columns, so a ValidTime of 365 is stored as the int 365.
                drNew["UseTimes"] = nudServerTimes.Value;
                drNew["ValidTime"] = nudValidTime.Value.ToString();
                drNew["ItemsNote"] = "服务开单";
                dtItems.Rows.Add(drNew);
            }
            else
            {
                DataRow drNew = dtItems.NewRow();
                drNew["ItemsCode"] = row["GoodsCode"];
                drNew["ItemsName"] = row["GoodsName"];
                drNew["UseTimes"] = nudServerTimes.Value;
                drNew["ValidTime"] = nudValidTime.Value.ToString();
                drNew["ItemsNote"] = "商品销售";
                dtItems.Rows.Add(drNew);
            }

        }

        /// <summary>
        /// 赋值临时table中新的一行这个方法只能用来修改
        /// </summary>
        private void UpdateToTempData(DataGridViewRow row)
        {
            // Creates a new row rather than matching an existing one, so each call adds a row with
            // a fresh AID.
            DataRow dr = dtItems.NewRow();
            dr["ItemsCode"] = row.Cells["ItemsCode"].Value;
            dr["ItemsName"] = row.Cells["ItemsName"].Value;
            dr["UseTimes"] = row.Cells["UseTimes"].Value;
            dr["ValidTime"] = row.Cells["ValidTime"].Value;
            dr["ItemsNote"] = row.Cells["ItemsNote"].Value;
            dtItems.Rows.Add(dr);
        }

        /// <summary>
        /// 加载临时数据表
        /// </summary>
        private void LoadDataDgvMinorServers()
        {
            // With auto-generation off, only the designer's columns are shown, each reading the
            // dtItems column named in its DataPropertyName.
            dgvMinorServers.AutoGenerateColumns = false;
            dgvMinorServers.DataSource = dtItems;
        }

        /// <summary>
        /// 删除选中的一条服务项目明细，更改临时datatable
        /// </summary>
        private void btnServerDel_Click(object sender, EventArgs e)
        {
            // SelectedRows can hold several rows, and the loop deletes each of them.
            if (dgvMinorServers.SelectedRows.Count <= 0)
            {
                uf.ShowExclamation("请选择要删除的项！");
                return;
            }
            foreach (DataGridViewRow row in dgvMinorServers.SelectedRows)//从临时库中删除
            {
                // Rows here were only ever added, never accepted, so Delete() removes them from
                // dtItems outright rather than leaving deleted rows behind. This keeps grid row
                // positions and dtItems.Rows.IndexOf in step.
                // The lookup uses AID, the table's own key, not a value from the caller.
                dtItems.Rows.Find(row.Cells["AID"].Value.ToString()).Delete();
            }
        }

        /// <summary>
        /// 确定更改的临时数据，关闭服务项目明细添加窗体
        /// </summary>
        private void btnServerOK_Click(object sender, EventArgs e)
        {
            // Changes are already in dtItems, which stays bound to the public dgvMinorServers for
            // whatever reads the grid after closing.
            this.Close();
        }

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <returns></returns>
        private bool VaildateInfo()
        {
            #region 输入验证
            // Checks run in order, and the first failure shows its message and returns false; a
            // failed spinner check also moves focus to that spinner.
            if (rbtServers.Checked && cboServers.SelectedValue == null)
            {
                uf.ShowExclamation("请选择服务项目！");
                return false;
            }
            if (!rbtServers.Checked && cboGoods.SelectedValue == null)
            {
                uf.ShowExclamation("请选择商品！");
                return false;
            }
            if (nudServerTimes.Value == 0)
            {
                uf.ShowExclamation("请设置数量！");
                nudServerTimes.Focus();
                return false;
            }
            if (nudValidTime.Value == 0)
            {
                uf.ShowExclamation("请设置有效期天数！");
                nudValidTime.Focus();
                return false;
            }
            #endregion

            return true;
        }
        
        /// <summary>
        /// 根据dgv中选中行索引修改临时数据表中的相应数据
        /// </summary>
        private void btnServerUpdate_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                // Update works on one row, because the grid's full-row selection allows several.
                if (dgvMinorServers.SelectedRows.Count > 1)//针对该dgv选中状态是复选，一次只修改一条
                {
                    uf.ShowExclamation("一次只能对其选中的一项进行更改！");
                    return;
                }
                if (dgvMinorServers.SelectedRows.Count <= 0)
                {
                    uf.ShowExclamation("请选择要更改的项！");
                    return;
                }
                //在更改之前对同一种服务进行验证，看是否已添加过该服务
                #region 输入验证
                foreach (DataRow item in dtItems.Rows)
                {
                    // Another row with the chosen code and note blocks the edit, except when the
                    // chosen code equals the edited row's own code. With rows for S1 and S2,
                    // changing the S1 row to S2 is refused, while saving S1 again with a new
                    // quantity passes.
                    if (rbtServers.Checked)
                    {
                        if (item["ItemsCode"].ToString().Trim() == cboServers.SelectedValue.ToString().Trim() && cboServers.SelectedValue.ToString().Trim() != dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value.ToString().Trim() && item["ItemsNote"].ToString().Trim() == "服务开单")
                        {
                            uf.ShowExclamation("该服务已添加，请选中要修改的服务再进行修改！");
                            return;

                        }
                    }
                    if (rbtDoods.Checked)
                    {
                        if (item["ItemsCode"].ToString().Trim() == cboGoods.SelectedValue.ToString().Trim() && cboGoods.SelectedValue.ToString().Trim() != dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value.ToString().Trim() && item["ItemsNote"].ToString().Trim() == "商品销售")
                        {
                            uf.ShowExclamation("该商品已添加，请选中要修改的商品再进行修改！");
                            return;
                        }
                    }
                }
                #endregion
                // Captured before rebinding, so the same grid position can be reselected
                // afterwards.
                int index = dgvMinorServers.SelectedRows[0].Index;//获取已选中的索引
                // Compares against the DataRow behind the grid row, so the loop updates exactly
                // the row the user selected.
                DataRow selectedRow = ((DataRowView)dgvMinorServers.SelectedRows[0].DataBoundItem).Row;
                foreach (DataRow item in dtItems.Rows)
                {
                    // The data row bound to the selected grid row is matched, so the grid's
                    // display order does not affect which row is updated.
                    if (item == selectedRow)
                    {
                        if (rbtServers.Checked)
                        {
                            DataRow row = dalserve.GetList(1, " ServeCode='" + cboServers.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0].Rows[0];//根据编号检索出该条数据
                            item["ItemsCode"] = row["ServeCode"];
                            item["ItemsName"] = row["ServeName"];
                            item["UseTimes"] = nudServerTimes.Value;
                            item["ValidTime"] = nudValidTime.Value.ToString();
                            item["ItemsNote"] = "服务开单";
                        }
                        if (rbtDoods.Checked)
                        {
                            DataRow row = dalgood.GetList(1, " GoodsCode='" + cboGoods.SelectedValue.ToString().Replace("'", "''") + "'", "").Tables[0].Rows[0];//根据编号检索出该条数据
                            item["ItemsCode"] = row["GoodsCode"];
                            item["ItemsName"] = row["GoodsName"];
                            item["UseTimes"] = nudServerTimes.Value;
                            item["ValidTime"] = nudValidTime.Value.ToString();
                            item["ItemsNote"] = "商品销售";
                        }
                    }
                }

                // Reselects the edited position and reloads it into the controls, so they show the
                // stored values.
                LoadDataDgvMinorServers();
                dgvMinorServers.ClearSelection();
                dgvMinorServers.Rows[index].Selected = true;
                UpdateInfo();
                uf.ShowExclamation("修改成功！");
            }
            
        }

        private void dgvMinorServers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // UpdateInfo reads SelectedRows[0], so it runs only when the grid has rows.
            if (dgvMinorServers.Rows.Count > 0)
            {
                UpdateInfo();
            }
        }

        private void UpdateInfo()
        {
            // Setting either radio button fires rbtServers_CheckedChanged, which restyles the
            // combo boxes, before the matching combo box is pointed at the row's code.
            if (dgvMinorServers.SelectedRows[0].Cells["ItemsNote"].Value.ToString().IndexOf("服务开单") != -1)//服务项目类型
            {
                rbtServers.Checked = true;
                cboServers.SelectedValue = dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value;
            }
            if (dgvMinorServers.SelectedRows[0].Cells["ItemsNote"].Value.ToString().IndexOf("商品销售") != -1)//商品项目类型
            {
                rbtDoods.Checked = true;
                cboGoods.SelectedValue = dgvMinorServers.SelectedRows[0].Cells["ItemsCode"].Value;
            }
            // UseTimes goes through int.Parse first, so a non-integer cell throws; either spinner
            // throws if the stored value lies outside its range of 1 to 1000000.
            nudServerTimes.Value = decimal.Parse(int.Parse(dgvMinorServers.SelectedRows[0].Cells["UseTimes"].Value.ToString()).ToString());//数量
            nudValidTime.Value = decimal.Parse(dgvMinorServers.SelectedRows[0].Cells["ValidTime"].Value.ToString());
        }

        /// <summary>
        /// Keeps the active source's combo box in System style and the inactive one in Popup style.
        /// </summary>
        private void rbtServers_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtServers.Checked)
            {
                cboServers.FlatStyle = FlatStyle.System;
                cboGoods.FlatStyle = FlatStyle.Popup;
            }
            else
            {
                cboServers.FlatStyle = FlatStyle.Popup;
                cboGoods.FlatStyle = FlatStyle.System;
            }
        }

        private void nudValidTime_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
