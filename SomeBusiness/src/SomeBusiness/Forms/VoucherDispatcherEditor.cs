/*
 * Shows vouchers fetched from a voucher service in a grid and lets the user narrow them with
 * status and kind check boxes, each of which rebuilds a filter through DataBind. The fetched table
 * is cached in the inherited source field, so it loads once and reloads only after btnGet_Click
 * sets source back to null. xButton2_Click selects a run of unused vouchers of the checked kinds,
 * starting at a typed code. btnGet_Click then hands the selected unused ones to the operator
 * returned by a permission dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.Framework;
using Core.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using SomeBusiness.Ctrl;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class VoucherDispatcherEditor : EditForm
    {
        /// <summary>
        /// Index 0 and index 1 both hold _1, so cbs[n] is the box named _n for n from 1 to 7;
        /// DataBind and xButton2_Click look boxes up by these indices.
        /// </summary>
        private List<CheckBox> cbs = new List<CheckBox>();
        public VoucherDispatcherEditor()
        {
            InitializeComponent();
            cbs.Add(this._1);
            cbs.Add(this._1);
            cbs.Add(this._2);
            cbs.Add(this._3);
            cbs.Add(this._4);
            cbs.Add(this._5);
            cbs.Add(this._6);
            cbs.Add(this._7);
            this.MaximizeBox = true;
            this.WindowState = FormWindowState.Maximized;
        }
        //从服务里查询出凭证信息来显示
        private void DataBind()
        {
            // The service is queried only when no table is cached, so ticking a box only refilters
            // the rows already loaded.
            if (source == null)
            {
                List<VoucherMdl> vList =
                    ServiceUtil.GetService<IVoucherServlet>("Voucher").QueryForDisplay(Session.ConnCode);
                DataTable dt = DataTableUtil.ToDataTable<VoucherMdl>(vList);
                source = dt;
                this.xDataGrid1.DataSource = source;
            }
            //凭证状态
            string stat = string.Empty;
            //凭证种类
            string kind = string.Empty;
            //使用中凭证
            if (cbs[1].Checked)
            {
                // Status terms are joined with "or" and kind terms likewise; only the first term
                // in each group has no "or" in front.
                stat += " Stat = 24 ";
            }
            //已下发凭证
            if (cbs[7].Checked)
            {
                stat += stat == string.Empty ? " Stat = 26 " : " or Stat = 26 ";
            }
            //作废凭证
            if (cbs[2].Checked)
            {
                stat += stat == string.Empty ? " Stat = 25 " : " or Stat = 25 ";
            }
            //未使用凭证
            if (cbs[3].Checked)
            {
                stat += stat == string.Empty ? " Stat = 23 " : " or Stat = 23 ";
            }
            //股金证
            if (cbs[4].Checked)
            {
                kind += kind == string.Empty ? " Kind = 17 " : " or Kind = 17 ";
            }
            //存折
            if (cbs[5].Checked)
            {
                kind += kind == string.Empty ? " Kind = 18 " : " or Kind = 18 ";
            }
            //贷款单
            if (cbs[6].Checked)
            {
                kind += kind == string.Empty ? " Kind = 19 " : " or Kind = 19 ";
            }
            //定期存单
            if (this.xCheckBox1.Checked)
            {
                kind += kind == string.Empty ? " Kind = 91 " : " or Kind = 91 ";
            }
            string filter = string.Empty;
            if (stat != string.Empty && kind == string.Empty)
            {
                filter = stat;
            }
            else if (stat == string.Empty && kind != string.Empty)
            {
                filter = kind;
            }
            else if (stat != string.Empty && kind != string.Empty)
            {
                // With both groups set, each is wrapped in parentheses so the "or"s stay inside
                // it; for example _1 and _4 checked give "( Stat = 24 ) and ( Kind = 17 )".
                filter = "(" + stat + ") and (" + kind + ")";
            }
            if (string.IsNullOrEmpty(filter))
            {
                // With no box checked, the literal "false" is passed in place of a condition.
                this.FilterSource("false");
            }
            else
            {
                this.FilterSource(filter);
            }
            // Any filter change clears the start code and count that xButton2_Click uses.
            this.xTextBox1.Text = string.Empty;
            this.xNumberBox1.Value = 0;
        }

        private void CheckedChanged(object sender, EventArgs e)
        {
            DataBind();
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            if (this.xDataGrid1.SelectedRows != null && this.xDataGrid1.SelectedRows.Count > 0)
            {
                using (PermissionForm pForm = new PermissionForm())
                {
                    if (pForm.ShowDialog() == DialogResult.OK)
                    {
                        string account = pForm.result.Code;
                        List<string> codes = new List<string>();
                        List<string> operCodes = new List<string>();
                        foreach (DataGridViewRow row in this.xDataGrid1.SelectedRows)
                        {
                            // Only rows whose hidden Stat column is 23 are sent; other selected
                            // rows are skipped without notice.
                            if (Convert.ToInt32(row.Cells["statDataGridViewTextBoxColumn"].Value) == 23)
                            {
                                codes.Add(row.Cells["code"].Value.ToString());
                                // operCodes runs parallel to codes, so every collected voucher
                                // gets the same account.
                                operCodes.Add(account);
                            }
                        }
                        int result = VoucherCtrl.GetVouchersPrepared(codes, operCodes);
                        // The call's return is read as a count and must equal the number sent; if
                        // no selected row had Stat 23, both lists are empty and it is compared
                        // with 0.
                        if (result == codes.Count)
                        {
                            ViewMethod.ShowAlertForm("成功领用" + result + "本凭证");
                            // Clearing source makes DataBind reload from the service so the new
                            // states show.
                            this.source = null;
                            this.DataBind();
                        }
                        else
                        {
                            MessageBox.Show("领用失败");
                        }
                    }
                }
            }
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            using (VoucherChangeGetOper vForm = new VoucherChangeGetOper())
            {
                vForm.ShowDialog();
            }
        }

        private void xButton2_Click(object sender, EventArgs e)
        {
            // Needs a start code and a count above zero.
            if (string.IsNullOrEmpty(this.xTextBox1.Text) || this.xNumberBox1.Value <= 0)
            {
                return;
            }
            // Status is fixed to 23, and at least one kind box must be checked or the method
            // returns.
            string stat = " Stat = 23 ";
            string kind = string.Empty;
            //股金证
            if (cbs[4].Checked)
            {
                kind += kind == string.Empty ? " Kind = 17 " : " or Kind = 17 ";
            }
            //存折
            if (cbs[5].Checked)
            {
                kind += kind == string.Empty ? " Kind = 18 " : " or Kind = 18 ";
            }
            //贷款单
            if (cbs[6].Checked)
            {
                kind += kind == string.Empty ? " Kind = 19 " : " or Kind = 19 ";
            }
            //定期存单
            if (this.xCheckBox1.Checked)
            {
                kind += kind == string.Empty ? " Kind = 91 " : " or Kind = 91 ";
            }
            if (string.IsNullOrEmpty(kind)) return;
            string filter = string.Empty;
            if (stat != string.Empty && kind != string.Empty)
            {
                // Quotes in the typed code are doubled so the text stays one quoted literal; for
                // example "A100" with kind 17 gives "( Stat = 23 ) and ( Kind = 17 ) and (code >=
                // 'A100')". Since kind is non-empty here, a filter is always built.
                filter = "(" + stat + ") and (" + kind + ") and (code >= '" + this.xTextBox1.Text.Replace("'", "''") + "')";
            }
            if (string.IsNullOrEmpty(filter))
            {
                this.FilterSource("false");
            }
            else
            {
                this.FilterSource(filter);
            }
            // The requested count is checked against the grid's rows after filtering; if 5 are
            // asked and 2 rows remain, the message reports 2.
            if (this.xNumberBox1.Value > this.xDataGrid1.Rows.Count)
            {
                MessageBox.Show("只有" + this.xDataGrid1.Rows.Count + "条记录满足要求");
            }
            // The first rows in grid order are selected, up to the requested count or the rows
            // available, whichever is smaller.
            for (int i = 0; i < this.xNumberBox1.Value; i++)
            {
                if (i < this.xDataGrid1.Rows.Count)
                {
                    this.xDataGrid1.Rows[i].Selected = true;
                }
            }
        }
    }
}
