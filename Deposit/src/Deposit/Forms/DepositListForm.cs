/*
 * Lists deposit records in a grid and lets the operator narrow the list to one person by reading a
 * card, open deposit and withdrawal dialogs, reprint a receipt for a recorded event, or open a
 * loss editor. Two fields carry state between handlers: associator holds the person picked in the
 * card dialog, and ls holds the rows that DataBind last fetched and bound to the grid. DataBind
 * chooses its query by whether associator is null. The print handler searches ls rather than
 * calling the service again, so DataBind must have run first; the Load handler makes that true
 * from the start.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Account.Forms;
using BaseBussiness.Forms;
using com.calvelia.core.contract;
using com.calvelia.core.model;
using com.calvelia.deposit.contract;
using com.calvelia.deposit.model;
using Core.Forms;
using Core.Framework;
using SomeBusiness.Forms;
using Convert = System.Convert;

namespace Deposit.Forms
{
    public partial class DepositListForm : MasterForm
    {
        /// <summary>
        /// Person returned by the card dialog; null means no account is selected. DataBind,
        /// ChangeAssociatorInfo and the deposit and withdrawal dialogs all read it.
        /// </summary>
        private SimpleEmployeeMdl associator = null;
        /// <summary>
        /// Rows from the latest DataBind, which are also the grid's data source. btnPrint_Click
        /// groups rows from this list, so it must match what the grid shows.
        /// </summary>
        private List<Deposit42Model> ls = null;

        public DepositListForm()
        {
            InitializeComponent();
        }


        #region 事件

        /// <summary>
        /// Clears the previous person and rebinds the full list before the dialog opens, so a
        /// cancelled card read leaves the unfiltered list on screen. On OK the result is stored and
        /// ChangeAssociatorInfo rebinds the grid to that account.
        /// </summary>
        private void btnCard_Click(object sender, EventArgs e)
        {
            ResetAssociatorInfo();
            DataBind();
            using (VoucherPermission dlg = new VoucherPermission())
            {
                dlg.kind = 91;
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.associator = dlg.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    ResetAssociatorInfo();
                }
            }
        }

        /// <summary>
        /// Puts the form back to the no-person state: hides the info panel, blanks the three labels
        /// and disables deposit and withdrawal. It does not rebind, so callers follow it with
        /// DataBind when the list must change.
        /// </summary>
        private void ResetAssociatorInfo()
        {
            this.associator = null;
            this.panel3.Visible = false;
            this.txtName.Text = "";
            this.txtCardNo.Text = "";
            this.txtPersonalId.Text = "";
            this.btnIn.Enabled = false;
            this.btnOut.Enabled = false;
        }

        /// <summary>
        /// With a person set, it shows the panel, rebinds the grid to that person's account, fills
        /// the labels and enables deposit and withdrawal; with null it falls back to
        /// ResetAssociatorInfo.
        /// </summary>
        private void ChangeAssociatorInfo()
        {
            if (associator == null)
            {
                ResetAssociatorInfo();
            }
            else
            {
                this.panel3.Visible = true;
                DataBind();

                this.txtName.Text = this.associator.Name;
                this.txtCardNo.Text = this.associator.CardNo;
                this.txtPersonalId.Text = this.associator.PersonalId;
                this.btnIn.Enabled = true;
                this.btnOut.Enabled = true;
            }
        }

        //刷新信息
        private void DataBind()
        {
            // With no person, fetches every record for the session connection. With a person,
            // filters by the session operator code and the person's account number. Both branches
            // replace ls and set the grid's DataSource directly.
            if (associator == null)
            {
                ls = ServiceUtil.GetService<I42Servlet>("Deposit42").QueryAll42(Session.ConnCode);
                this.xDataGrid1.DataSource = ls;

            }
            else
            {
                ls = ServiceUtil.GetService<I42Servlet>("Deposit42").Query42ByOperCodeAndAccountNo(Session.ConnCode, Session.OperCode, associator.AccountNo);
                this.xDataGrid1.DataSource = ls;

            }

        }

        /// <summary>
        /// Refresh also drops the selected person, so it always returns to the full list.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ResetAssociatorInfo();
            DataBind();
        }



        #endregion

        /// <summary>
        /// The deposit dialog receives the current person, and the grid is rebound only when that
        /// dialog returns OK.
        /// </summary>
        private void btnIn_Click(object sender, EventArgs e)
        {
            using (DepositInForm inForm = new DepositInForm())
            {
                inForm.associator = associator;
                inForm.ShowDialog();
                if (inForm.DialogResult == DialogResult.OK)
                {
                    DataBind();
                }
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            // With FullRowSelect, the first selected row is the record acted on; with no selection
            // nothing happens.
            if (this.xDataGrid1.SelectedRows.Count <= 0)
            {
                return;
            }
            Deposit42Model deposit = (Deposit42Model)this.xDataGrid1.SelectedRows[0].DataBoundItem;
            // Rows with no deposited amount or with IsComplete set are ignored silently, so a
            // payout row with InMoney 0 opens no dialog.
            if (deposit == null || deposit.InMoney <= 0 || deposit.IsComplete)
            {
                return;
            }
            using (TimeDepositWithdrawForm withdrawForm = new TimeDepositWithdrawForm())
            {
                withdrawForm.associator = associator;
                withdrawForm.deposit1 = deposit;
                withdrawForm.ShowDialog();
                if (withdrawForm.DialogResult == DialogResult.OK)
                {
                    DataBind();
                }
            }
        }


        /// <summary>
        /// Needs exactly one selected row and a confirmed prompt. It then gathers every row in ls
        /// that shares the selected row's event id, looks up the employee for the first row's
        /// account number, and picks a report page from the row count and from how CreateTime
        /// compares with CompleteTime.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.xDataGrid1.SelectedRows.Count != 1)
            {
                MessageBox.Show("只能选一条！");
                return;
            }
            if (
               MessageBox.Show("请准备好存单打印机，按确定打印存单", "存单打印", MessageBoxButtons.OKCancel,
                               MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The event id links all rows written for one deposit transaction; the column holding
            // it is hidden.
            int eventId = Convert.ToInt32(this.xDataGrid1.SelectedRows[0].Cells["eventId"].Value);
            try
            {


                // If no row in ls has this event id, list[0] throws, and the catch below shows its
                // message.
                List<Deposit42Model> list = new List<Deposit42Model>();
                foreach (var x in ls)
                {
                    if (x.EventId == eventId)
                        list.Add(x);
                }

                SimpleEmployee1Mdl operator1 = ServiceUtil.GetService<ISimpleEmployeeServlet>("SimpleEmployee").
                    GetSimpleEmployeeBYAccountNo(Session.ConnCode, list[0].AccountNo);
                using (PrintForm form = new PrintForm())
                {
                    // The IsBefore(startTime, endTime) result splits the matured-withdrawal branch
                    // from the early-withdrawal branches below. Both dates come from the first
                    // grouped row only.
                    DateTime startTime = Convert.ToDateTime(list[0].CreateTime);
                    DateTime endTime = Convert.ToDateTime(list[0].CompleteTime);
                    // A single row with a deposited amount prints the deposit receipt. The
                    // branches are separate ifs, so a row set that meets two conditions shows two
                    // reports one after the other.
                    if (list.Count == 1 && list[0].InMoney > 0)
                    {
                        form.Report.ReportPath = @"Rdlc\TimeDepositInPage.rdlc";
                        form.SetNormalTimeDepositInPageParam(Session.CompanyName, list[0].AccountNo, operator1.CreateOperCode, operator1.Name,
                                                             Convert.ToDecimal(list[0].InMoney), list[0].CompleteTime, list[0].StartTime, list[0].HowLongName,
                                                             Convert.ToDecimal(list[0].Interest), Convert.ToDecimal(list[0].ShouldInterest), "是", "否");
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                    // Three rows, not early: mdl1 is the first row in list order with IsInterest
                    // false, and mdl0 is the first of the remaining rows with InMoney 0. For
                    // example, mdl1.OutMoney 1000 and mdl0.OutMoney 30 print 1000, 30 and a total
                    // of 1030.
                    if (list.Count == 3 && !DateUtil.IsBefore(startTime, endTime))
                    {
                        Deposit42Model mdl0 = null;
                        Deposit42Model mdl1 = null;
                        if (!list[0].IsInterest)
                        {
                            mdl1 = list[0];
                            mdl0 = list[1].InMoney == 0 ? list[1] : list[2];
                        }
                        else if (!list[1].IsInterest)
                        {
                            mdl1 = list[1];
                            mdl0 = list[0].InMoney == 0 ? list[0] : list[2];

                        }
                        else
                        {
                            mdl1 = list[2];
                            mdl0 = list[0].InMoney == 0 ? list[0] : list[1];

                        }

                        form.Report.ReportPath = @"Rdlc\TimeDepositOutPage.rdlc";
                        form.SetNormalOutTimeDeposit0Param(startTime.ToShortDateString(), "到期支取",
                                                           Convert.ToDecimal(mdl1.OutMoney), Convert.ToDecimal(mdl0.OutMoney),
                                                           Convert.ToDecimal(mdl1.OutMoney + mdl0.OutMoney), operator1.CreateOperCode);
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                    // One payout row, early: its OutMoney is printed as the principal and as the
                    // total, and the second amount is 0.
                    if (list.Count == 1 && list[0].OutMoney > 0 && DateUtil.IsBefore(startTime, endTime))
                    {
                        form.Report.ReportPath = @"Rdlc\TimeDepositOutPagePre.rdlc";
                        form.SetNormalOutTimeDeposit0PreParam(startTime.ToShortDateString(), "提前支取",
                                                              Convert.ToDecimal(list[0].OutMoney), 0, Convert.ToDecimal(list[0].OutMoney),
                                                             operator1.CreateOperCode);
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                    // Two rows, neither marked as interest: gain is total out minus total in. For
                    // example, (in 1000, out 0) and (in 0, out 1010) give a gain of 10, printed as
                    // both the amount and the total.
                    if (list.Count == 2 && !list[0].IsInterest && !list[1].IsInterest &&
                        DateUtil.IsBefore(startTime, endTime))
                    {
                        var gain = list[0].OutMoney + list[1].OutMoney - list[0].InMoney - list[1].InMoney;
                        form.Report.ReportPath = @"Rdlc\TimeDepositOutPagePre.rdlc";
                        form.SetNormalOutTimeDeposit0PreParam(startTime.ToShortDateString(), "提前支取",
                                                              Convert.ToDecimal(gain), 0,
                                                              Convert.ToDecimal(gain),
                                                             operator1.CreateOperCode);
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                    // Same mdl0/mdl1 selection as the matured three-row case, but it prints the
                    // early page and passes the operator's name where the other branches pass the
                    // code.
                    if (list.Count == 3 && DateUtil.IsBefore(startTime, endTime))
                    {
                        Deposit42Model mdl0 = null;
                        Deposit42Model mdl1 = null;
                        if (!list[0].IsInterest)
                        {
                            mdl1 = list[0];
                            mdl0 = list[1].InMoney == 0 ? list[1] : list[2];
                        }
                        else if (!list[1].IsInterest)
                        {
                            mdl1 = list[1];
                            mdl0 = list[0].InMoney == 0 ? list[0] : list[2];

                        }
                        else
                        {
                            mdl1 = list[2];
                            mdl0 = list[0].InMoney == 0 ? list[0] : list[1];

                        }

                        form.Report.ReportPath = @"Rdlc\TimeDepositOutPagePre.rdlc";
                        form.SetNormalOutTimeDeposit0PreParam(startTime.ToShortDateString(), "提前支取",
                                                           Convert.ToDecimal(mdl1.OutMoney), Convert.ToDecimal(mdl0.OutMoney),
                                                            Convert.ToDecimal(mdl1.OutMoney + mdl0.OutMoney), operator1.CreateOperName);
                        form.RefreshReport();
                        form.ShowDialog();
                    }

                    if (list.Count == 4 && DateUtil.IsBefore(startTime, endTime))
                    {
                        // gain sums OutMoney - InMoney over all four rows, so an interest row's
                        // payout is inside it. interest holds that payout and is taken back out of
                        // gain. For example, (in 1000), (out 1000), (interest out 5), (0, 0) give
                        // gain 0, interest 5 and a printed total of 5.
                        double gain = 0;
                        double interest = 0;
                        foreach (var x in list)
                        {
                            gain += x.OutMoney - x.InMoney;
                            // If several rows qualify, the last one in list order sets interest.
                            if (x.IsInterest && x.OutMoney > 0)
                                interest = x.OutMoney;
                        }
                        gain -= interest;
                        form.Report.ReportPath = @"Rdlc\TimeDepositOutPagePre.rdlc";
                        form.SetNormalOutTimeDeposit0PreParam(startTime.ToShortDateString(), "提前支取",
                                                              Convert.ToDecimal(gain), Convert.ToDecimal(interest),
                                                              Convert.ToDecimal(gain + interest),
                                                              operator1.CreateOperCode);
                        form.RefreshReport();
                        form.ShowDialog();
                    }
                }
            }
            catch
            {
                // Any failure in the lookup, the conversions or the report setup ends up here. The
                // user sees one fixed message, and the grid and selection stay unchanged.
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {

        }

        private void btnAttention_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// associator is still null at load, so the grid starts with every record, and ls is filled
        /// before any print.
        /// </summary>
        private void DepositListForm_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// Opens the loss editor modally without passing the current person or selection, and the
        /// grid is not rebound afterwards.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            using (LoseTimeDepositEditer form = new LoseTimeDepositEditer())
            {
                form.ShowDialog();
            }
        }
    }
}
