/*
 * Shows first-level-subject balances for two configured id sets and runs a carry-over on them.
 * DataBind parses the id lists into the borrows and lends fields, queries grouped rows for each
 * set, and fills the grid and three total labels. The carry-over handler reuses those fields and
 * label texts, so DataBind must run first (the Load handler does this), and it runs DataBind again
 * to refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Ctrl;
using com.calvelia.basebusiness.contract;
using Core.Framework;
using com.calvelia.basebusiness.model;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class Deal : Form
    {
        #region 资金处理
        public Deal()
        {
            InitializeComponent();
        }

        private void Deal_Load(object sender, EventArgs e)
        {

            DataBind();
        }

        /// <summary>
        /// Each id list is a comma-separated code value, and any token that is not an integer (such
        /// as the empty one a trailing comma leaves) makes Convert.ToInt32 throw. Ids are appended
        /// to the fields, which are not cleared here.
        /// </summary>
        private void DataBind()
        {
            var borrowStr = CodeCtrl.GetCodeValue("deal_borrow");
            var lendStr = CodeCtrl.GetCodeValue("deal_lend");
            string[] tempBorrows = borrowStr.Split(',');
            string[] tempLends = lendStr.Split(',');
            for (int i = 0; i < tempBorrows.Length; i++)
            {
                borrows.Add(Convert.ToInt32(tempBorrows[i]));

            }
            for (int i = 0; i < tempLends.Length; i++)
            {
                lends.Add(Convert.ToInt32(tempLends[i]));
            }
            var borrowDatas = ServiceUtil.GetService<IDealServlet>("Deal").QueryBorrowGroupByFirstSubjectId(Session.ConnCode,borrows.ToArray());
            decimal borrowSum = 0;
            foreach (DealMdl model in borrowDatas)
            {
                borrowSum += Convert.ToDecimal(model.Remain);
            }
            var lendDatas = ServiceUtil.GetService<IDealServlet>("Deal").QueryLendGroupByFirstSubjectId(Session.ConnCode,lends.ToArray());
            decimal lendSum = 0;
            foreach (DealMdl model in lendDatas)
            {
                lendSum += Convert.ToDecimal(model.Remain);
            }
            // The grid lists the borrow-set rows first, then the lend-set rows.
            var allDatas = borrowDatas.Concat(lendDatas).ToList();
            xDataGrid1.DataSource = allDatas;
            // xButton2_Click reads these two labels back as the last CarryOver arguments.
            txtLend.Text = borrowSum.ToString();
            txtBorrow.Text = lendSum.ToString();
            // The net value is borrowSum minus lendSum; for example, 500 − 300 gives 200.
            txtGoods.Text = (borrowSum - lendSum).ToString();
        }

        private List<int> borrows = new List<int>();
        private List<int> lends = new List<int>();

        private void xButton2_Click(object sender, EventArgs e)
        {
            // The carry-over runs only if all three prompts get OK, and Cancel at any prompt ends
            // the handler without a service call.
            if (MessageBox.Show("请首先完成利润表，否则结转后利润表无数据\r\n点击确定进行结转", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (MessageBox.Show("请首先完成利润表，否则结转后利润表无数据\r\n点击确定进行结转", "再次确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (MessageBox.Show("请首先完成利润表，否则结转后利润表无数据\r\n点击确定进行结转", "再次确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Rows are fetched again and flattened into parallel arrays, where index i
                        // holds the int code value under "deal_" plus that row's FirstSubjectId
                        // (subject 5 reads "deal_5") and the row's Remain.
                        var borrowDatas = ServiceUtil.GetService<IDealServlet>("Deal").QueryBorrowGroupByFirstSubjectId(Session.ConnCode,borrows.ToArray());
                        int[] tempBorrow = new int[borrowDatas.Count()];
                        double[] tempBorrow2 = new double[borrowDatas.Count()];
                        int count = 0;
                        foreach (DealMdl model in borrowDatas)
                        {
                            tempBorrow[count] = CodeCtrl.GetCodeValueForInt("deal_" + model.FirstSubjectId);
                            tempBorrow2[count] = model.Remain;
                            count++;
                        }
                        var lendDatas = ServiceUtil.GetService<IDealServlet>("Deal").QueryLendGroupByFirstSubjectId(Session.ConnCode,lends.ToArray());
                        int[] tempLend = new int[lendDatas.Count];
                        double[] tempLend2 = new double[lendDatas.Count];
                        count = 0;
                        foreach (DealMdl model in lendDatas)
                        {
                            tempLend[count] = CodeCtrl.GetCodeValueForInt("deal_" + model.FirstSubjectId);
                            tempLend2[count] = model.Remain;
                            count++;
                        }
                        // The last two arguments come from label text, so they are the lendSum and
                        // borrowSum last shown by DataBind.
                        var result = ServiceUtil.GetService<IDealServlet>("Deal").CarryOver(Session.ConnCode,tempBorrow, tempBorrow2, tempLend, tempLend2, Session.OperCode, Convert.ToDouble(txtBorrow.Text), Convert.ToDouble(txtLend.Text));
                        // Only a negative result is reported, and the grid is rebound either way.
                        if (result < 0)
                        {
                            MessageBox.Show("结转失败");
                        }
                        DataBind();
                    }
                }
            }
        }

        /// <summary>
        /// The using block disposes the dialog once it closes.
        /// </summary>
        private void xButton3_Click(object sender, EventArgs e)
        {
            using (Form form = new DetailJournalMaster())
            {
                form.ShowDialog();
            }
        }

        #endregion
    }
}
