/*
 * Event handlers for a card-set form. The handlers restore the name box's hint text, pick service
 * items through a modal Frm_Items dialog, and add, update or delete card records through dalplgc.
 * Before a delete, dalvip is checked for cards that still use the name. Add and update both
 * require VaildateInfo to pass and call GetCardModel before the mdlplgc field is passed to
 * dalplgc. After either succeeds, ClearInfo and InitInfo are called, in different orders.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFMDL;
using RALDEFEN;
using MITARA;

namespace QuadaDor
{
    public partial class Frm_CardSet : Form
    {
        private void txtTCName_MouseLeave(object sender, EventArgs e)
        {
            // Trim makes a whitespace-only name count as empty too, so the dark gray hint text is
            // put back.
            if (txtTCName.Text.Trim() == "")
            {
                txtTCName.Text = "可输入金卡/银卡等";
                txtTCName.ForeColor = System.Drawing.Color.DarkGray;
            }
        }

        private void btnZKadd_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void btnZKadd_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnXzServer_Click(object sender, EventArgs e)
        {
            Frm_Items f;
            if (dgvMainServers.Rows.Count > 0)
            {
                // The dialog gets this grid's rows and the index of its current row; with no rows
                // it opens empty.
                f = new Frm_Items(dgvMainServers.Rows, dgvMainServers.CurrentRow.Index);
            }
            else
            {
                f = new Frm_Items();
            }
            f.ShowDialog();
            // After the modal dialog closes, its grid's DataTable becomes this grid's source only
            // if it holds at least one row; otherwise this grid is cleared. AutoGenerateColumns
            // false keeps the columns defined on the grid instead of creating one per table
            // column.
            if (f.dgvMinorServers.DataSource != null && ((DataTable)f.dgvMinorServers.DataSource).Rows.Count > 0)
            {
                dgvMainServers.AutoGenerateColumns = false;
                dgvMainServers.DataSource = f.dgvMinorServers.DataSource;
            }
            else
            {
                dgvMainServers.AutoGenerateColumns = false;
                dgvMainServers.DataSource = null;
            }
        }

        #region 保存项目
        private void btnTCAdd_Click(object sender, EventArgs e)
        {
            if (VaildateInfo())
            {
                // Doubling single quotes keeps a name such as O'Neil inside the SQL string
                // literal. Any existing row with the same CardName stops the add.
                DataSet ds = dalplgc.GetList("CardName='" + txtTCName.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    txtTCName.Focus();
                    return;
                }
                else
                {
                    // GetCardModel is called right before the mdlplgc field is handed to Add.
                    GetCardModel();

                    // Add returning a value above zero counts as success.
                    if (dalplgc.Add(mdlplgc) > 0)
                    {
                        uf.ShowExclamation("当前信息添加成功！");
                        ClearInfo();
                        InitInfo();
                    }
                    else
                    {
                        uf.ShowWarning("发生未知错误 信息保存失败！");
                    }
                }
            }
        }
        #endregion

        #region 删除基础信息
        private void btnTCDel_Click(object sender, EventArgs e)
        {
            if (dgvTaoCan.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
                return;
            }
            if (dgvTaoCan.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
                return;
            }
            // Deletion is refused while any record matches this CardName, CardType 套餐卡 and an
            // IsLoss other than 退卡. The name is taken from the text box, not from the selected
            // grid row.
            DataSet ds = dalvip.GetList("CardName='" + txtTCName.Text.Trim().Replace("'", "''") + "' and CardType='套餐卡' and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                return;
            }
            string strid = "";
            if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The id comes from the TCID cell of CurrentRow and is converted with
                // Convert.ToInt32. A true result from DeleteAndSubInfo counts as success.
                strid = dgvTaoCan.CurrentRow.Cells["TCID"].Value.ToString();
                if (dalplgc.DeleteAndSubInfo(Convert.ToInt32(strid)))
                {
                    InitInfo();
                    uf.ShowExclamation("所选信息删除成功！");
                    ClearInfo();
                    // Re-enabling Add and making the name editable puts the form back into
                    // new-entry mode.
                    btnTCAdd.Enabled = true;
                    txtTCName.ReadOnly = false;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息删除失败！");
                }
            }
        }
        #endregion

        #region 关闭本窗体
        private void btnTCExist_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 修改卡信息
        private void btnTCUpdate_Click(object sender, EventArgs e)
        {
            if (dgvTaoCan.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
                return;
            }
            if (dgvTaoCan.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
                return;
            }

            // Unlike the add path, no duplicate-name lookup runs before the update.
            if (VaildateInfo())
            {
                GetCardModel();

                if (dalplgc.UpdateAndSubInfo(mdlplgc))
                {
                    InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    ClearInfo();
                    txtTCName.ReadOnly = false;
                    btnTCAdd.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }
        #endregion

        private void tsmiDel_Click(object sender, EventArgs e)
        {
            // Only the selected grid rows are removed here; this handler makes no dalplgc call.
            if (dgvMainServers.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvMainServers.SelectedRows)
                {
                    dgvMainServers.Rows.Remove(row);
                }
            }
            else
            {
                uf.ShowExclamation("请选中要删除的项！");
            }
        }

        private void tsmiUpdate_Click(object sender, EventArgs e)
        {
            
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
