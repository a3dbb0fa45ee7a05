/*
 * Maintains five kinds of membership card-type definitions, one per tab of tabControl1, each with
 * a name box, numeric inputs, a grid and add, update, delete and close buttons. A grid row click
 * loads a record by its ID cell into that tab's shared model field (mdltimes, mdldisc, mdlgrant,
 * mdlinte or mdlplgc). SetValues then copies the model into the current tab's controls, locks the
 * name box and disables that tab's Add button; a successful update or delete unlocks the box and
 * re-enables Add. ClearInfo and SetValues both branch on tabControl1.SelectedIndex, so they touch
 * only the visible tab. KeyDown handlers move focus from field to field, and the name boxes show
 * grey hint text that mouse and leave handlers swap in and out.
 */
namespace QuadaDor
{
    using RALDEFEN;
    using MRMFMDL;
    using MITARA;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_CardSet : Form
    {
        /// <summary>
        /// Resets only the controls of the tab selected in tabControl1. Indices 0 to 4 each have
        /// their own block, and any other index changes nothing. Name boxes get grey hint text,
        /// which the MouseDown and Leave handlers compare against. Money, count and deduction
        /// fields get 0, rebate fields get 100 and the tab 3 ratio fields get 1. It is called after
        /// each successful add, update or delete.
        /// </summary>
        private void ClearInfo()
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                // Focus moves first, then the box is refilled with the hint. The box keeps focus
                // while still showing the hint, and only a mouse press on it (txtJCname_MouseDown)
                // clears the hint.
                this.txtJCname.Focus();
                this.nudJCcreate.Value = 0M;
                this.nudJCUse.Value = 0M;
                this.txtJCname.Text = "可输入百元八次卡等";
                this.txtJCname.ForeColor = Color.DarkGray;
                this.nudjc.Value = 0M;
                this.numChongZhiJiCi.Value = 0M;
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                this.ZKnudcreate.Value = 0M;
                // Rebate fields go back to 100, not 0. This matches the fallback the tab 1 branch
                // of SetValues uses when a stored rebate is null.
                this.nudzkGoods.Value = 100M;
                this.nudZKSer.Value = 100M;
                this.ZKnudgrant.Value = 0M;
                this.ZKtxtname.Focus();
                this.ZKtxtname.Text = "可输入金卡/银卡等";
                this.ZKtxtname.ForeColor = Color.DarkGray;
                this.nudzkDeduct.Value = 0M;
                this.numChongZhiZengKuai.Value = 0M;
                this.zkMeiRongZK.Value = 100M;
                this.zkQiTaZK.Value = 100M;
                this.zkDingJiaZK.Value = 100M;
                this.zkTangRanZK.Value = 100M;
            }
            if (this.tabControl1.SelectedIndex == 3)
            {
                this.JFtxtName.Text = "可输入金卡/银卡等";
                this.JFtxtName.ForeColor = Color.DarkGray;
                this.JFtxtName.Focus();
                this.JFnudCreate.Value = 0M;
                // The four tab 3 ratio fields start at 1 rather than 0, unlike the money fields on
                // this tab.
                this.JFnudgoodsjf.Value = 1M;
                this.JFnudgoodsmoney.Value = 1M;
                this.JFnudserjf.Value = 1M;
                this.JFnudsermoney.Value = 1M;
                this.nudjf.Value = 0M;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                this.CZtxtName.Text = "可输入金卡/银卡等";
                this.CZtxtName.ForeColor = Color.DarkGray;
                this.CZtxtName.Focus();
                this.CZnudCreat.Value = 0M;
                this.CZnudGoods.Value = 100M;
                this.CZnudServer.Value = 100M;
                this.nudcz.Value = 0M;
                this.numChongZhiChuZhe.Value = 0M;
                this.numMeiRongCZ.Value = 100M;
                this.numQiTaCZ.Value = 100M;
                this.numDJSPCZ.Value = 100M;
                this.numTangRanCZ.Value = 100M;
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                this.txtTCName.Text = "可输入金卡/银卡等";
                this.txtTCName.ForeColor = Color.DarkGray;
                this.txtTCName.Focus();
                this.nudTCBanKa.Value = 0M;
                this.nudTCBanKaDeduct.Value = 0M;
                this.nudTCChongZhiDeduct.Value = 0M;
                this.nudTCGoodsRebate.Value = 100M;
                this.nudTCServerRebate.Value = 100M;
                // Clearing DataSource empties the package grid only. dtitem still holds the last
                // loaded table until the next dgvTaoCan row click replaces it.
                this.dgvMainServers.DataSource = null;
                this.tcMeiRongZK.Value = 100M;
                this.tcDingJiaZK.Value = 100M;
                this.tcTangRanZK.Value = 100M;
                this.tcQiTaZK.Value = 100M;
            }
        }

        /// <summary>
        /// Copies the model of the current tab into its controls: mdltimes for 0, mdldisc for 1,
        /// mdlgrant for 2, mdlinte for 3, and mdlplgc plus dtitem for 4. It relies on the matching
        /// grid click having just loaded that model. It makes the name box read-only, so the card
        /// name stays fixed while the loaded record is edited. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException if a stored value lies outside the control's Minimum and
        /// Maximum.
        /// </summary>
        private void SetValues()
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                // Trim strips surrounding spaces from the stored name. The tab 2 branch assigns
                // its name without trimming.
                this.txtJCname.Text = this.mdltimes.CardName.Trim();
                this.txtJCname.ReadOnly = true;
                this.nudJCcreate.Value = Convert.ToDecimal(this.mdltimes.CreateMoney);
                this.nudJCUse.Value = Convert.ToDecimal(this.mdltimes.UseTimes);
                // The stored service text is written straight into the combo box's Text.
                this.cmbServe.Text = this.mdltimes.ServeInfo;
                this.nudjc.Value = Convert.ToDecimal(this.mdltimes.JcDeduct);
                this.numChongZhiJiCi.Value = Convert.ToDecimal(this.mdltimes.XiaoFeiTiCheng);
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                this.ZKtxtname.Text = this.mdlgrant.CardName;
                this.ZKnudcreate.Value = Convert.ToDecimal(this.mdlgrant.CreateMoney);
                this.nudzkGoods.Value = Convert.ToDecimal(this.mdlgrant.GoodsRebate);
                this.nudZKSer.Value = Convert.ToDecimal(this.mdlgrant.ServeRebate);
                this.ZKnudgrant.Value = Convert.ToDecimal(this.mdlgrant.GrantMoney);
                this.ZKtxtname.ReadOnly = true;
                this.nudzkDeduct.Value = Convert.ToDecimal(this.mdlgrant.ZkDeduct);
                this.numChongZhiZengKuai.Value = Convert.ToDecimal(this.mdlgrant.ChongZhiTCzkk);
                // The rebate properties here are nullable and read with .Value, which throws
                // InvalidOperationException when a rebate has no value. The tab 1 branch falls
                // back to 100 instead.
                this.zkMeiRongZK.Value = this.mdlgrant.MeiRongRebate.Value;
                this.zkQiTaZK.Value = this.mdlgrant.QiTaRebate.Value;
                this.zkDingJiaZK.Value = this.mdlgrant.DingJiaRebate.Value;
                this.zkTangRanZK.Value = this.mdlgrant.TangRanRebate.Value;
            }
            if (this.tabControl1.SelectedIndex == 3)
            {
                this.JFtxtName.Text = this.mdlinte.CardName.Trim();
                this.JFtxtName.ReadOnly = true;
                this.JFnudCreate.Value = Convert.ToDecimal(this.mdlinte.CreateMoney);
                this.JFnudgoodsjf.Value = Convert.ToDecimal(this.mdlinte.GoodsIntegral);
                this.JFnudgoodsmoney.Value = Convert.ToDecimal(this.mdlinte.GoodsMoney);
                this.JFnudserjf.Value = Convert.ToDecimal(this.mdlinte.ServeIntegral);
                this.JFnudsermoney.Value = Convert.ToDecimal(this.mdlinte.ServeMoney);
                this.nudjf.Value = Convert.ToDecimal(this.mdlinte.JfDeduct);
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                this.CZtxtName.Text = this.mdldisc.CardName.Trim();
                this.CZtxtName.ReadOnly = true;
                this.CZnudCreat.Value = Convert.ToDecimal(this.mdldisc.CreateMoney);
                this.CZnudGoods.Value = Convert.ToDecimal(this.mdldisc.GoodsRebate);
                this.CZnudServer.Value = Convert.ToDecimal(this.mdldisc.ServeRebate);
                this.nudcz.Value = Convert.ToDecimal(this.mdldisc.CzDeduct);
                this.numChongZhiChuZhe.Value = Convert.ToDecimal(this.mdldisc.ChongZhiTiChengCZK);
                // The ?? fallback turns a null rebate into 100. For example, a record with no
                // MeiRongRebate shows 100 in numMeiRongCZ, the same value ClearInfo sets.
                this.numMeiRongCZ.Value = this.mdldisc.MeiRongRebate ?? 100;
                this.numQiTaCZ.Value = this.mdldisc.QiTaRebate ?? 100;
                this.numDJSPCZ.Value = this.mdldisc.DingJiaRebate ?? 100;
                this.numTangRanCZ.Value = this.mdldisc.TangRanRebate ?? 100;
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                this.txtTCName.Text = this.mdlplgc.CardName.Trim();
                this.txtTCName.ReadOnly = true;
                this.nudTCBanKa.Value = Convert.ToDecimal(this.mdlplgc.CreateMoney);
                this.nudTCBanKaDeduct.Value = Convert.ToDecimal(this.mdlplgc.BcDeduct);
                this.nudTCChongZhiDeduct.Value = Convert.ToDecimal(this.mdlplgc.CzDeduct);
                this.nudTCGoodsRebate.Value = Convert.ToDecimal(this.mdlplgc.GoodsRebate);
                this.nudTCServerRebate.Value = Convert.ToDecimal(this.mdlplgc.ServeRebate);
                this.tcMeiRongZK.Value = this.mdlplgc.MeiRongRebate.Value;
                this.tcDingJiaZK.Value = this.mdlplgc.DingJiaRebate.Value;
                this.tcTangRanZK.Value = this.mdlplgc.TangRanRebate.Value;
                this.tcQiTaZK.Value = this.mdlplgc.QiTaRebate.Value;
                // dtitem is filled by dgvTaoCan_CellClick with the package's item rows just before
                // it calls SetValues, so the grid shows the items of the package that was clicked.
                this.dgvMainServers.DataSource = this.dtitem;
            }
        }

        /// <summary>
        /// Adds a tab 1 card type in this order: VaildateInfo gate, duplicate-name lookup in
        /// daldisc, GetCardModel, then daldisc.Add with mdldisc. An Add result above 0 counts as
        /// success. After success, ClearInfo runs before InitInfo.
        /// </summary>
        private void btnCZadd_Click(object sender, EventArgs e)
        {
            if (this.VaildateInfo())
            {
                // The name is trimmed and each single quote doubled before it goes inside the
                // quoted filter. For example, a name with one apostrophe is sent with two
                // apostrophes in a row. Any returned row blocks the add.
                DataSet list = this.daldisc.GetList("CardName='" + this.CZtxtName.Text.Trim().Replace("'", "''") + "'");
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.CZtxtName.Focus();
                }
                else
                {
                    // GetCardModel runs only after the duplicate check passes, and mdldisc is what
                    // Add receives.
                    this.GetCardModel();
                    if (this.daldisc.Add(this.mdldisc) > 0)
                    {
                        uf.ShowExclamation("当前信息添加成功！");
                        this.ClearInfo();
                        this.InitInfo();
                    }
                    else
                    {
                        uf.ShowWarning("发生未知错误 信息保存失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Needs the grid to have rows and a selected row, then VaildateInfo to pass. The save
        /// itself goes through GetCardModel and mdldisc rather than reading the selected row.
        /// </summary>
        private void btnCZUpdate_Click(object sender, EventArgs e)
        {
            if (this.DgvCZK.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
            }
            else if (this.DgvCZK.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
            }
            else if (this.VaildateInfo())
            {
                this.GetCardModel();
                if (this.daldisc.Update(this.mdldisc))
                {
                    // After a successful update, InitInfo runs before the message and ClearInfo,
                    // the reverse of the add order. The next two lines undo the lock that
                    // SetValues placed on the name box and Add button.
                    this.InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    this.ClearInfo();
                    this.CZtxtName.ReadOnly = false;
                    this.btnCZadd.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Deletes the selected tab 1 card type unless member cards still use it. The blocking
        /// query matches this name, this tab's card-type literal and an IsLoss value other than the
        /// returned-card literal. The name comes from CZtxtName, which SetValues filled for the
        /// loaded record, while the ID comes from DgvCZK.CurrentRow.
        /// </summary>
        private void btnCZDEL_Click(object sender, EventArgs e)
        {
            if (this.DgvCZK.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
            }
            else if (this.DgvCZK.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
            }
            else
            {
                DataSet list = this.dalvip.GetList("CardName='" + this.CZtxtName.Text.Trim().Replace("'", "''") + "' and CardType='储折卡' and IsLoss<>'退卡'");
                // Any matching member card row stops deletion before the confirmation dialog
                // appears.
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                }
                else
                {
                    string info = "";
                    if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The ID is read from the "ID" column of the current row. Convert.ToInt32
                        // throws FormatException if the cell text is not an integer. The other
                        // grids use the columns ZKID, JCID, JFID and TCID.
                        info = this.DgvCZK.CurrentRow.Cells["ID"].Value.ToString();
                        if (this.daldisc.Delete(Convert.ToInt32(info)))
                        {
                            this.InitInfo();
                            uf.ShowExclamation("所选信息删除成功！");
                            this.ClearInfo();
                            // On success, Add is re-enabled and the name box unlocked, as after an
                            // update.
                            this.btnCZadd.Enabled = true;
                            this.CZtxtName.ReadOnly = false;
                        }
                        else
                        {
                            uf.ShowWarning("发生未知错误 信息删除失败！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same body as DgvCZK_CellClick. A click on cell content raises both events, so the record
        /// is loaded and shown twice.
        /// </summary>
        private void DgvCZK_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header clicks load nothing.
            if (e.RowIndex >= 0)
            {
                string info = this.DgvCZK.CurrentRow.Cells["ID"].Value.ToString();
                // The loaded record replaces the shared mdldisc, which SetValues, update and
                // GetCardModel then work with. Disabling Add leaves only update and delete until
                // one of them succeeds.
                this.mdldisc = this.daldisc.GetModel(Convert.ToInt32(info));
                this.SetValues();
                this.btnCZadd.Enabled = false;
            }
        }

        private void DgvCZK_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string info = this.DgvCZK.CurrentRow.Cells["ID"].Value.ToString();
                this.mdldisc = this.daldisc.GetModel(Convert.ToInt32(info));
                this.SetValues();
                this.btnCZadd.Enabled = false;
            }
        }

        /// <summary>
        /// Each tab's close button closes the whole form, not just its tab.
        /// </summary>
        private void btnCZClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CZtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.ZKnudcreate.Focus();
                this.ZKnudcreate.Select(0, this.ZKnudcreate.Text.Length);
            }
        }

        /// <summary>
        /// Enter or Tab moves focus on. Select(0, Text.Length) highlights the whole value so typing
        /// replaces it.
        /// </summary>
        private void CZnudCreat_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.CZnudGoods.Focus();
                this.CZnudGoods.Select(0, this.CZnudGoods.Text.Length);
            }
        }

        private void CZnudGoods_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.nudZKSer.Focus();
                this.nudZKSer.Select(0, this.nudZKSer.Text.Length);
            }
        }

        /// <summary>
        /// Adds a tab 2 card type through dalgrant and mdlgrant, following the same steps as
        /// btnCZadd_Click: validate, duplicate-name lookup, GetCardModel, then Add with a result
        /// above 0 counted as success.
        /// </summary>
        private void btnZKadd_Click(object sender, EventArgs e)
        {
            if (this.VaildateInfo())
            {
                // Same quote doubling and duplicate-name rule as tab 1, checked against dalgrant's
                // list.
                DataSet list = this.dalgrant.GetList("CardName='" + this.ZKtxtname.Text.Trim().Replace("'", "''") + "'");
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.ZKtxtname.Focus();
                }
                else
                {
                    this.GetCardModel();
                    if (this.dalgrant.Add(this.mdlgrant) > 0)
                    {
                        uf.ShowExclamation("当前信息添加成功！");
                        this.ClearInfo();
                        this.InitInfo();
                    }
                    else
                    {
                        uf.ShowWarning("发生未知错误 信息保存失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Tab 2 update. It needs rows and a selection in dgvGrant, then saves mdlgrant and unlocks
        /// ZKtxtname on success.
        /// </summary>
        private void btnZKupdate_Click(object sender, EventArgs e)
        {
            if (this.dgvGrant.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
            }
            else if (this.dgvGrant.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
            }
            else if (this.VaildateInfo())
            {
                this.GetCardModel();
                if (this.dalgrant.Update(this.mdlgrant))
                {
                    this.InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    this.ClearInfo();
                    this.ZKtxtname.ReadOnly = false;
                    this.btnZKadd.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Tab 2 delete. The member-card check uses this tab's own card-type literal, so only cards
        /// of this type block it.
        /// </summary>
        private void btnZKDEL_Click(object sender, EventArgs e)
        {
            if (this.dgvGrant.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
            }
            else if (this.dgvGrant.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
            }
            else
            {
                DataSet list = this.dalvip.GetList("CardName='" + this.ZKtxtname.Text.Trim().Replace("'", "''") + "' and CardType='赠款卡' and IsLoss<>'退卡'");
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                }
                else
                {
                    string info = "";
                    if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The tab 2 grid keys its records by the ZKID column.
                        info = this.dgvGrant.CurrentRow.Cells["ZKID"].Value.ToString();
                        if (this.dalgrant.Delete(Convert.ToInt32(info)))
                        {
                            this.InitInfo();
                            uf.ShowExclamation("所选信息删除成功！");
                            this.ClearInfo();
                            this.btnZKadd.Enabled = true;
                            this.ZKtxtname.ReadOnly = false;
                        }
                        else
                        {
                            uf.ShowWarning("发生未知错误 信息删除失败！");
                        }
                    }
                }
            }
        }

        private void btnZKclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ZKtxtname_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.CZnudCreat.Focus();
                this.CZnudCreat.Select(0, this.CZnudCreat.Text.Length);
            }
        }

        /// <summary>
        /// On tab 2 the focus order is create money, then grant money, then the goods rebate.
        /// </summary>
        private void ZKnudcreate_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.ZKnudgrant.Focus();
                this.ZKnudgrant.Select(0, this.ZKnudgrant.Text.Length);
            }
        }

        /// <summary>
        /// Tab 0 add. It follows the same steps as the other tabs, with daltimes and mdltimes.
        /// </summary>
        private void btnJCADD_Click(object sender, EventArgs e)
        {
            if (this.VaildateInfo())
            {
                DataSet list = this.daltimes.GetList("CardName='" + this.txtJCname.Text.Trim().Replace("'", "''") + "'");
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.txtJCname.Focus();
                }
                else
                {
                    this.GetCardModel();
                    if (this.daltimes.Add(this.mdltimes) > 0)
                    {
                        uf.ShowExclamation("当前信息添加成功！");
                        this.ClearInfo();
                        this.InitInfo();
                    }
                    else
                    {
                        uf.ShowWarning("发生未知错误 信息保存失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Tab 0 update. The lock reset afterwards targets txtJCname and btnJCADD.
        /// </summary>
        private void btnJCupdate_Click(object sender, EventArgs e)
        {
            if (this.dgvTimes.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
            }
            else if (this.dgvTimes.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
            }
            else if (this.VaildateInfo())
            {
                this.GetCardModel();
                if (this.daltimes.Update(this.mdltimes))
                {
                    this.InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    this.ClearInfo();
                    this.txtJCname.ReadOnly = false;
                    this.btnJCADD.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Tab 0 delete. It is blocked by member cards of this name with the tab 0 card-type
        /// literal that have not been returned.
        /// </summary>
        private void btnJCdEL_Click(object sender, EventArgs e)
        {
            if (this.dgvTimes.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
            }
            else if (this.dgvTimes.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
            }
            else
            {
                DataSet list = this.dalvip.GetList("CardName='" + this.txtJCname.Text.Trim().Replace("'", "''") + "' and CardType='计次卡' and IsLoss<>'退卡'");
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                }
                else
                {
                    string info = "";
                    if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The tab 0 grid keys its records by the JCID column.
                        info = this.dgvTimes.CurrentRow.Cells["JCID"].Value.ToString();
                        if (this.daltimes.Delete(Convert.ToInt32(info)))
                        {
                            this.InitInfo();
                            uf.ShowExclamation("所选信息删除成功！");
                            this.ClearInfo();
                            this.btnJCADD.Enabled = true;
                            this.txtJCname.ReadOnly = false;
                        }
                        else
                        {
                            uf.ShowWarning("发生未知错误 信息删除失败！");
                        }
                    }
                }
            }
        }

        private void btnJCclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtJCname_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.nudJCcreate.Focus();
                this.nudJCcreate.Select(0, this.nudJCcreate.Text.Length);
            }
        }

        /// <summary>
        /// Only Enter is handled here, and focus moves to cmbServe without selecting any text.
        /// </summary>
        private void nudJCcreate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmbServe.Focus();
            }
        }

        /// <summary>
        /// Leaving the service combo moves on to the use-count field with its value selected.
        /// </summary>
        private void cmbServe_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.nudJCUse.Focus();
                this.nudJCUse.Select(0, this.nudJCUse.Text.Length);
            }
        }

        /// <summary>
        /// Tab 3 add. It follows the same steps, with dalinte and mdlinte.
        /// </summary>
        private void btnJFADD_Click(object sender, EventArgs e)
        {
            if (this.VaildateInfo())
            {
                DataSet list = this.dalinte.GetList("CardName='" + this.JFtxtName.Text.Trim().Replace("'", "''") + "'");
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("会员卡名重复，请重新填写！");
                    this.JFtxtName.Focus();
                }
                else
                {
                    this.GetCardModel();
                    if (this.dalinte.Add(this.mdlinte) > 0)
                    {
                        uf.ShowExclamation("当前信息添加成功！");
                        this.ClearInfo();
                        this.InitInfo();
                    }
                    else
                    {
                        uf.ShowWarning("发生未知错误 信息保存失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Tab 3 update. On success it unlocks JFtxtName and re-enables btnJFADD.
        /// </summary>
        private void btnJFupdate_Click(object sender, EventArgs e)
        {
            if (this.dgvScore.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的卡信息！");
            }
            else if (this.dgvScore.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的卡信息！");
            }
            else if (this.VaildateInfo())
            {
                this.GetCardModel();
                if (this.dalinte.Update(this.mdlinte))
                {
                    this.InitInfo();
                    uf.ShowExclamation("当前信息修改成功！");
                    this.ClearInfo();
                    this.JFtxtName.ReadOnly = false;
                    this.btnJFADD.Enabled = true;
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息保存失败！");
                }
            }
        }

        /// <summary>
        /// Tab 3 delete. The member-card check filters on the tab 3 card-type literal.
        /// </summary>
        private void btnJFdel_Click(object sender, EventArgs e)
        {
            if (this.dgvScore.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的卡信息！");
            }
            else if (this.dgvScore.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的卡信息！");
            }
            else
            {
                DataSet list = this.dalvip.GetList("CardName='" + this.JFtxtName.Text.Trim().Replace("'", "''") + "' and CardType='积分卡' and IsLoss<>'退卡'");
                if (list.Tables[0].Rows.Count > 0)
                {
                    uf.ShowExclamation("此卡类存在卡信息 不能删除！");
                }
                else
                {
                    string info = "";
                    if (MessageBox.Show("确实要删除所选的卡信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The tab 3 grid keys its records by the JFID column.
                        info = this.dgvScore.CurrentRow.Cells["JFID"].Value.ToString();
                        if (this.dalinte.Delete(Convert.ToInt32(info)))
                        {
                            this.InitInfo();
                            uf.ShowExclamation("所选信息删除成功！");
                            this.ClearInfo();
                            this.btnJFADD.Enabled = true;
                            this.JFtxtName.ReadOnly = false;
                        }
                        else
                        {
                            uf.ShowWarning("发生未知错误 信息删除失败！");
                        }
                    }
                }
            }
        }

        private void btnJFclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The tab 3 focus chain reacts to Enter only, except at JFnudsermoney. It runs name,
        /// create money, goods money, goods integral, service money, service integral, then
        /// btnJFADD.
        /// </summary>
        private void JFtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.JFnudCreate.Focus();
                this.JFnudCreate.Select(0, this.JFnudCreate.Text.Length);
            }
        }

        private void JFnudCreate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.JFnudgoodsmoney.Focus();
                this.JFnudgoodsmoney.Select(0, this.JFnudgoodsmoney.Text.Length);
            }
        }

        private void JFnudgoodsmoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.JFnudgoodsjf.Focus();
                this.JFnudgoodsjf.Select(0, this.JFnudgoodsjf.Text.Length);
            }
        }

        private void JFnudgoodsjf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.JFnudsermoney.Focus();
                this.JFnudsermoney.Select(0, this.JFnudsermoney.Text.Length);
            }
        }

        /// <summary>
        /// This step of the tab 3 chain also accepts Tab.
        /// </summary>
        private void JFnudsermoney_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.JFnudserjf.Focus();
                this.JFnudserjf.Select(0, this.JFnudserjf.Text.Length);
            }
        }

        /// <summary>
        /// Tab 2 row click. It loads mdlgrant by the ZKID cell, shows it, and locks btnZKadd until
        /// an update or delete succeeds.
        /// </summary>
        private void dgvGrant_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string info = this.dgvGrant.CurrentRow.Cells["ZKID"].Value.ToString();
                this.mdlgrant = this.dalgrant.GetModel(Convert.ToInt32(info));
                this.SetValues();
                this.btnZKadd.Enabled = false;
            }
        }

        /// <summary>
        /// Tab 0 row click. It loads mdltimes by the JCID cell.
        /// </summary>
        private void dgvTimes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string info = this.dgvTimes.CurrentRow.Cells["JCID"].Value.ToString();
                this.mdltimes = this.daltimes.GetModel(Convert.ToInt32(info));
                this.SetValues();
                this.btnJCADD.Enabled = false;
            }
        }

        /// <summary>
        /// Tab 3 row click. It loads mdlinte by the JFID cell.
        /// </summary>
        private void dgvScore_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string info = this.dgvScore.CurrentRow.Cells["JFID"].Value.ToString();
                this.mdlinte = this.dalinte.GetModel(Convert.ToInt32(info));
                this.SetValues();
                this.btnJFADD.Enabled = false;
            }
        }

        /// <summary>
        /// Tab 4 row click. It loads both the package record and its item rows. dtitem must be set
        /// before SetValues, because SetValues binds dgvMainServers to it.
        /// </summary>
        private void dgvTaoCan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string info = this.dgvTaoCan.CurrentRow.Cells["TCID"].Value.ToString();
                this.mdlplgc = this.dalplgc.GetModel(Convert.ToInt32(info));
                // The ID cell text is appended unquoted as a numeric PackageNum filter, and the
                // first table of the result becomes dtitem.
                this.dtitem = this.dalitem.GetList("PackageNum=" + info).Tables[0];
                this.SetValues();
                this.btnTCAdd.Enabled = false;
            }
        }

        private void ZKnudgrant_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.nudzkGoods.Focus();
                this.nudzkGoods.Select(0, this.nudzkGoods.Text.Length);
            }
        }

        private void nudzkGoods_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.CZnudServer.Focus();
                this.CZnudServer.Select(0, this.CZnudServer.Text.Length);
            }
        }

        private void CZnudServer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnZKadd.Focus();
            }
        }

        private void nudZKSer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnCZadd.Focus();
            }
        }

        /// <summary>
        /// Enter on the use-count field moves focus to the tab 0 Add button, so a second Enter can
        /// submit.
        /// </summary>
        private void nudJCUse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnJCADD.Focus();
            }
        }

        /// <summary>
        /// Enter on the last tab 3 field moves focus to btnJFADD.
        /// </summary>
        private void JFnudserjf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnJFADD.Focus();
            }
        }

        /// <summary>
        /// Uses the sender instead of a named control, so any NumericUpDown can share this Enter
        /// handler and get its whole value selected. A sender of another type throws
        /// InvalidCastException at the cast.
        /// </summary>
        private void CZnudCreat_Enter(object sender, EventArgs e)
        {
            NumericUpDown down = (NumericUpDown)sender;
            down.Select(0, down.Text.Length);
        }

        /// <summary>
        /// Hint handling: a mouse press clears the box only when its trimmed text equals the hint
        /// exactly, so a typed name is kept. Entering the box by keyboard leaves the hint in place.
        /// </summary>
        private void JFtxtName_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.JFtxtName.Text.Trim() == "可输入金卡/银卡等")
            {
                this.JFtxtName.Text = "";
                this.JFtxtName.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Leaving with an empty or whitespace-only box puts the grey hint back, matching what
        /// ClearInfo shows.
        /// </summary>
        private void JFtxtName_Leave(object sender, EventArgs e)
        {
            if (this.JFtxtName.Text.Trim() == "")
            {
                this.JFtxtName.Text = "可输入金卡/银卡等";
                this.JFtxtName.ForeColor = Color.DarkGray;
            }
        }

        private void CZtxtName_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.ZKtxtname.Text.Trim() == "可输入金卡/银卡等")
            {
                this.ZKtxtname.Text = "";
                this.ZKtxtname.ForeColor = Color.Black;
            }
        }

        private void CZtxtName_Leave(object sender, EventArgs e)
        {
            if (this.ZKtxtname.Text.Trim() == "")
            {
                this.ZKtxtname.Text = "可输入金卡/银卡等";
                this.ZKtxtname.ForeColor = Color.DarkGray;
            }
        }

        private void ZKtxtname_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.CZtxtName.Text.Trim() == "可输入金卡/银卡等")
            {
                this.CZtxtName.Text = "";
                this.CZtxtName.ForeColor = Color.Black;
            }
        }

        private void ZKtxtname_Leave(object sender, EventArgs e)
        {
            if (this.CZtxtName.Text.Trim() == "")
            {
                this.CZtxtName.Text = "可输入金卡/银卡等";
                this.CZtxtName.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Tab 0 uses its own hint text. Leaving an empty box restores it, and txtJCname_MouseDown
        /// clears it.
        /// </summary>
        private void txtJCname_Leave(object sender, EventArgs e)
        {
            if (this.txtJCname.Text.Trim() == "")
            {
                this.txtJCname.Text = "可输入百元八次卡等";
                this.txtJCname.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Clears only an exact match of the tab 0 hint and switches the text to black for typing.
        /// </summary>
        private void txtJCname_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.txtJCname.Text.Trim() == "可输入百元八次卡等")
            {
                this.txtJCname.Text = "";
                this.txtJCname.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// A mouse press focuses ZKnudcreate and selects its whole value, the same effect the
        /// keyboard handlers give other fields.
        /// </summary>
        private void ZKnudcreate_MouseDown(object sender, MouseEventArgs e)
        {
            this.ZKnudcreate.Focus();
            this.ZKnudcreate.Select(0, this.ZKnudcreate.Text.Length);
        }

        /// <summary>
        /// Tab 4 name box. A mouse press clears the hint only when the text still equals it.
        /// </summary>
        private void txtTCName_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.txtTCName.Text.Trim() == "可输入金卡/银卡等")
            {
                this.txtTCName.Text = "";
                this.txtTCName.ForeColor = Color.Black;
            }
        }
    }
}
