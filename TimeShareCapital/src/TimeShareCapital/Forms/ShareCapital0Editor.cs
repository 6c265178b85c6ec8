/*
 * A Windows Forms editor for withdrawing one share capital deposit of a member, paying the
 * principal and a bonus. The teller identifies the member through a card or identity dialog.
 * ChangeAssociatorInfo then lets them pick a deposit, filling cashBox with the principal and
 * cashBoxInterest with a computed bonus. Check validates the amounts. PrintMethod reserves a
 * business sequence and stores paperNo, businessNo and businessNum for SubmitForAdd, which sends
 * the withdrawal. PrintAfter writes the member's unprinted records onto the current passbook page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using Core.Forms;
using SomeBusiness.Forms;
using Core.Controls;
using com.calvelia.sharecapital.contract;
using com.calvelia.sharecapital.model;
using com.calvelia.core.model;
using com.calvelia.common.model;
using Common.Util;
using Microsoft.Reporting.WinForms;
using BaseBussiness.Forms;
using BaseBussiness.Mdl;
using com.calvelia.core.contract;
using Core.Ctrl;
using Convert = System.Convert;
namespace TimeShareCapital.Forms
{
    public class ShareCapital0Editor : EditForm
    {
        /// <summary>
        /// Server time captured on load, used as the reference date when ChangeAssociatorInfo
        /// computes the bonus.
        /// </summary>
        DateTime now;
        /// <summary>
        /// The member returned by a permission dialog; null until one is chosen, and SubmitForAdd,
        /// PrintMethod and PrintAfter dereference it.
        /// </summary>
        public SimpleEmployeeMdl associator = null;
        /// <summary>
        /// The deposit chosen in ShareCapitalItemForm; null when nothing was chosen or the deposit
        /// still has outstanding loan money.
        /// </summary>
        ShareCapitalForSelectMdl shareCapitalBusiness = null;
        /// <summary>
        /// Sequence from GetBusinessSeq in PrintMethod; raised by one for the bonus voucher and
        /// again when SubmitForAdd passes it.
        /// </summary>
        int businessNum = 0;
        /// <summary>
        /// Voucher number built in PrintMethod as operator code plus padded sequence; it holds the
        /// bonus voucher's number when two vouchers were printed.
        /// </summary>
        string paperNo;
        /// <summary>
        /// Share capital sequence fetched in PrintMethod and reused for both vouchers and the
        /// submission.
        /// </summary>
        string businessNo;
        public ShareCapital0Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On OK takes the member and reloads the deposit fields; on cancel it clears only the
        /// member and the ID label, leaving cashBox's read-only state as it was, unlike Reset.
        /// </summary>
        private void xLabel1_Click(object sender, EventArgs e)
        {

            using (VoucherPermission perssion = new VoucherPermission())
            {
                perssion.ShowDialog();
                if (perssion.DialogResult == DialogResult.OK)
                {
                    associator = perssion.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    associator = null;
                    lblPersonalId.Text = string.Empty;
                }
            }
        }

        private void ShareCapitalEditor_Load(object sender, EventArgs e)
        {
            now = Session.ServerTime;
        }

        /// <summary>
        /// Gathers every problem into one text instead of stopping at the first. Only the cash
        /// allocation result is written to cashBox.Valid; the other checks only add text.
        /// </summary>
        protected override string Check()
        {
            StringBuilder msg = new StringBuilder();
            bool valid = true;
            bool isSuccess = cashBox.IsSuccess;
            if (!isSuccess)
            {
                msg.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
            if (string.IsNullOrEmpty(lblPersonalId.Text))
            {
                msg.Append("未划股金证\r\n");

            }
            if (cashBox.Value > 0)
            {
                decimal balance;
                // A label still showing "?" fails to parse and also yields the insufficient
                // balance text. Example: cashBox.Value 1000 against txtMoney "800" adds it.
                if (!decimal.TryParse(txtMoney.Text, out balance) || cashBox.Value > balance)
                    msg.Append("账户余额不足\r\n");
            }
            // The cash check follows only the principal's IsCash but compares the sum of both
            // amounts. Example: 1000 plus a 50 bonus against Session.Money 1020 adds "现金不足".
            if (cashBox.Result != null && cashBox.Result.IsCash && cashBox.Value + cashBoxInterest.Value > Session.Money)
            {
                msg.Append("现金不足\r\n");
            }
            // With a bonus present, principal and bonus must both be cash or both be transfer.
            if (cashBoxInterest.Value > 0 && cashBox.Result != null && cashBoxInterest.Result != null)
            {
                if (cashBox.Result.IsCash != cashBoxInterest.Result.IsCash)
                    msg.Append("配钞失败，请全部使用相同方式配钞\r\n");
            }
            return msg.ToString();
        }

        /// <summary>
        /// Sends the withdrawal using values stored earlier: the member, paperNo and businessNo
        /// from PrintMethod, and the Id of the chosen deposit.
        /// </summary>
        protected override int SubmitForAdd()
        {
            IShareCapitalServlet shareCapitalService = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital");
            int result = 0;
            string conncode = Session.ConnCode;
            string accountno = associator.AccountNo;
            string introductorId = txtIntroductor.Text;
            double money = Convert.ToDouble(this.cashBox.Value);
            string IDcard = lblPersonalId.Text;
            string operCode = Session.OperCode;
            // Both cash allocations are merged into one parameter by
            // CashParamUtil.CombineCashParam.
            List<CashParam> cashs = new List<CashParam>();
            cashs.Add(this.cashBox.Result);
            cashs.Add(this.cashBoxInterest.Result);

            // The assignment inside the argument list raises the field before passing it. Example:
            // PrintMethod got 7 and the bonus voucher made it 8, so 9 is sent; without a bonus, 8
            // is sent.
            result = shareCapitalService.AddShareCapitalOutForNormal(conncode, accountno, introductorId, money, IDcard, operCode, CashParamUtil.CombineCashParam(cashs), paperNo, businessNum=businessNum+1, this.txtAbstractMemo.Text, businessNo, 0,shareCapitalBusiness.Id,Convert.ToDouble(cashBoxInterest.Value));

            return result;
        }


        private void xDecimalBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void xDecimalBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills one passbook page, giving each free line a date, business number, in or out memo,
        /// signed amount, running balance and operator. The line count per page comes from the
        /// "print_num" code value.
        /// </summary>
        protected override void PrintAfter()
        {
            DialogResult result = MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result != DialogResult.OK)
                return;
            try
            {
                using (PrintForm printFormBook = new PrintForm())
                {
                    // Number of records already printed on this member's passbook, which fixes the
                    // starting line on the page.
                    int printNum = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetPrintNum(Session.ConnCode, associator.CardNo);
                    int everyPrintNum = CodeCtrl.GetCodeValueForInt("print_num");
                    // One blank row per page line, so records can be placed by index and untouched
                    // lines print empty.
                    List<RowsForPage> rows = new List<RowsForPage>();
                    for (int i = 0; i < everyPrintNum; i++)
                    {
                        rows.Add(new RowsForPage());
                    }
                    List<SharcapitalForPrintMdl> list = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").QueryNotPrintRows(Session.ConnCode, associator.AccountNo);
                    List<SharCapitalForRemian> remainList = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").QueryAllForRemain(Session.ConnCode, associator.AccountNo);
                    double remain = 0;
                    // Opening balance for the running Remain column is the sum of InMoney minus
                    // OutMoney over every record returned by QueryAllForRemain.
                    foreach (SharCapitalForRemian sharcap in remainList)
                    {
                        remain += sharcap.InMoney;
                        remain -= sharcap.OutMoney;
                    }

                    int first=printNum%everyPrintNum;
                    int last=everyPrintNum-printNum%everyPrintNum;
                    int recover = list.Count > last ? last : list.Count;
                    if (list.Count > last)
                        MessageBox.Show("打印已超本页，请使用补打功能打印换页内容");
                    for (int i = 0; i < recover; i++)
                    {
                        remain += list[i].InMoney;
                        remain -= list[i].OutMoney;
                        // Records with InMoney above zero print as "入股" with a positive amount;
                        // all others print as "退股" with OutMoney negated.
                        rows[i + first].Date =Convert.ToDateTime(list[i].OperDate).ToString("yy/MM/dd");
                        rows[i + first].BusinessNo = list[i].BusinessNo;
                        if (list[i].InMoney > 0)
                        {
                            rows[i + first].AbstractMemo = "入股";
                            rows[i + first].Money = Core.Framework.Convert.FormatNum(list[i].InMoney, false, false);
                        }
                        else
                        {
                            rows[i + first].AbstractMemo = "退股";
                            rows[i + first].Money = "-" + Core.Framework.Convert.FormatNum(list[i].OutMoney, false, false);
                        }
                        rows[i+first].Remain = Core.Framework.Convert.FormatNum(Math.Round(Convert.ToDecimal(remain), 2), true, false);
                        rows[i + first].OperName = list[i].OperName;
                    }
                    // The stored print count is advanced by list.Count, including records that did
                    // not fit on the page, which the message above sends to the reprint function.
                    // This happens before the report is shown.
                    int updateRows = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").UpdatePrintStateTrueAndPrintNum(Session.ConnCode, associator.AccountNo, associator.CardNo, list.Count+printNum);
                    if (updateRows < 0)
                    {
                        throw new Exception("Update Fail");
                    }
                    // "Rows" has to match the dataset name inside OutPage.rdlc for the report to
                    // bind the row list.
                    printFormBook.Report.DataSources.Add(new ReportDataSource("Rows", rows));
                    printFormBook.Report.ReportPath = "Rdlc\\OutPage.rdlc";
                    printFormBook.RefreshReport();
                    printFormBook.ShowDialog();
                }
            }
            catch
            {
                // Every failure in the block, including the forced "Update Fail", ends here with
                // one generic message and is not rethrown.
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }
        /// <summary>
        /// Reserves a business sequence and fetches businessNo, then prints the principal voucher
        /// and, when a bonus exists, a second voucher. It returns false when the sequence is not
        /// positive or the principal is not above zero, and true once the vouchers have been shown.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                businessNum =
                ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }
                // PadLeft pads but never truncates. Example: operator "T01" with 7 gives "T01007";
                // with 1234 it gives "T011234".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                businessNo = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").GetShareCapitalSeq(Session.ConnCode);
                MessageBox.Show("请准备好支取凭证，按确定打印退股支取凭证", "凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                using (PrintForm printFormOut = new PrintForm())
                {
                    // This check runs after the sequence and businessNo were fetched and the
                    // prompt shown, so a false result still consumes them.
                    if (cashBox.Value <= 0)
                        return false;

                    printFormOut.Report.ReportPath = "Rdlc\\VoucherOut.rdlc";
                    printFormOut.SetNormalVoucherOutParam(
                        //打印编号
                        businessNo,
                        //业务类型编号
                        131,
                        //合作社名称
                        Session.CompanyName,
                        //卡号
                        associator.AccountNo,
                        //业务柜员
                        Session.OperCode,
                        //姓名
                        associator.Name,
                        //false取现true转账
                        cashBox.Result != null && !cashBox.Result.IsCash,
                        //现金/转账账号金额
                        cashBox.Value,
                        //凭证单号
                        paperNo,
                        //社员代码
                        associator.AssociatorCode);

                    printFormOut.RefreshReport();
                    printFormOut.ShowDialog();
                }
                if (cashBoxInterest.Value > 0)
                {
                    MessageBox.Show("请准备好支取凭证，按确定打印分红支取凭证", "凭证打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Pre-increment gives the bonus voucher its own number. Example: "T01007"
                    // becomes "T01008", and that value is left in paperNo for SubmitForAdd.
                    paperNo = Session.OperCode + (++businessNum).ToString().PadLeft(3, '0');
                    using (PrintForm printFormOut = new PrintForm())
                    {
                        if (cashBox.Value <= 0)
                            return false;

                        printFormOut.Report.ReportPath = "Rdlc\\VoucherOutBonus.rdlc";
                        printFormOut.SetNormalVoucherOutBonusParam(
                            //打印编号
                            businessNo,
                            //业务类型编号
                            215,
                            //合作社名称
                            Session.CompanyName,
                            //卡号
                            associator.AccountNo,
                            //业务柜员
                            Session.OperCode,
                            //姓名
                            associator.Name,
                            //false取现true转账
                            cashBoxInterest.Result != null && !cashBoxInterest.Result.IsCash,
                            //现金/转账账号金额
                            cashBoxInterest.Value,
                            //凭证单号
                            paperNo,
                            //社员代码
                            associator.AssociatorCode);

                        printFormOut.RefreshReport();
                        printFormOut.ShowDialog();
                    }
                }


            }
            catch
            {
                // Any failure in the lookups or printing is replaced by a new exception with a
                // fixed message, so the original exception is not carried along.
                throw new Exception("printFailt");
                
            }
            return true;
        }
        /// <summary>
        /// Identifies the member by card; on cancel Reset clears the member and locks the principal
        /// amount.
        /// </summary>
        private void pCard_Click(object sender, EventArgs e)
        {
            using (VoucherPermission perssion = new VoucherPermission())
            {
                perssion.ShowDialog();
                if (perssion.DialogResult == DialogResult.OK)
                {
                    associator = perssion.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    Reset();
                }
            }
        }
        /// <summary>
        /// Clears the member and ID label and makes cashBox read-only. shareCapitalBusiness, the
        /// deposit labels and both amounts keep their values.
        /// </summary>
        void Reset()
        {

            associator = null;
            lblPersonalId.Text = string.Empty;
            this.cashBox.IsReadOnly = true;
        }
        /// <summary>
        /// Same flow as pCard_Click, but identifies the member through PersonalPermission.
        /// </summary>
        private void pPersonal_Click(object sender, EventArgs e)
        {
            using (PersonalPermission perssion = new PersonalPermission())
            {
                perssion.ShowDialog();
                if (perssion.DialogResult == DialogResult.OK)
                {
                    associator = perssion.result;
                    ChangeAssociatorInfo();
                }
                else
                {
                    Reset();
                }
            }
        }
        /// <summary>
        /// Makes the principal amount editable. ChangeAssociatorInfo and Reset set it back to
        /// read-only.
        /// </summary>
        private void xPart_Click(object sender, EventArgs e)
        {
            this.cashBox.IsReadOnly = false;
        }

        private void ShareTypeChaged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Shows the member's details, then opens ShareCapitalItemForm for that member to pick one
        /// deposit. A usable deposit fills the dates, balance, introducer, principal and bonus. No
        /// selection resets the fields to "?", zeroes both amounts and hides the bonus controls.
        /// </summary>
        private void ChangeAssociatorInfo()
        {
            if (associator != null)
            {
                this.lblPersonalId.Text = associator.PersonalId;
                this.txtIsInitAccount.Visible = associator.IsInitAccount;
                this.cashBox.IsReadOnly = true;
                this.cashBoxInterest.Visible =this.txtCashBoxInterest.Visible=true;
                this.cashBoxInterest.Value = 0;
                this.cashBox.IsReadOnly = true;
                this.xLabel8.Visible = true;
                this.txtIntroductor.Visible = true;
                using (ShareCapitalItemForm itemForm = new ShareCapitalItemForm())
                {
                    itemForm.associator = associator;
                    {
                        shareCapitalBusiness = itemForm.ShowDialog() == DialogResult.OK ? itemForm.result : null;
                        if (shareCapitalBusiness != null)
                        {
                            // A deposit with outstanding loan money cannot be withdrawn. The
                            // selection, deposit fields and amounts are cleared before the
                            // method returns.
                            if (shareCapitalBusiness.SumLoanMoney != 0)
                            {
                                MessageBox.Show("这笔股金有未完成投放金! 请先完成该笔投放金！\r\n");
                                shareCapitalBusiness = null;
                                this.txtStartTime.Text = "?";
                                this.txtEndTime.Text = "?";
                                this.txtMoney.Text = "?";
                                this.txtIntroductor.Text = "?";
                                cashBox.Value = 0;
                                cashBoxInterest.Value = 0;
                                return;
                            }
                            this.txtStartTime.Text =shareCapitalBusiness.OperDate;
                            this.txtEndTime.Text =shareCapitalBusiness.EndTime;
                            // txtMoney is the balance that Check parses. cashBox gets the same
                            // principal below, so by default the whole deposit is withdrawn.
                            this.txtMoney.Text = shareCapitalBusiness.In_money.ToString();
                            this.txtIntroductor.Text = shareCapitalBusiness.IntroducerId;
                            this.txtCashBoxInterest.Visible=true;
                            this.cashBoxInterest.Visible = true;
                            cashBox.Value =Convert.ToDecimal( shareCapitalBusiness.In_money);
                            this.cashBoxInterest.Visible = true;
                            this.txtCashBoxInterest.Visible = true;
                            // The bonus is computed by Util.GetInterest from the deposit's start
                            // date, end date, rate and principal as of the server time taken at
                            // load. Convert.ToDateTime throws if those stored strings do not
                            // parse.
                            cashBoxInterest.Value = Util.GetInterest(Convert.ToDateTime(shareCapitalBusiness.OperDate),Convert.ToDateTime(shareCapitalBusiness.EndTime),Convert.ToDecimal(shareCapitalBusiness.Interest),Convert.ToDecimal(shareCapitalBusiness.In_money),now);
                        }
                        else
                        {
                            // The "?" placeholders make Check's balance parse fail until a deposit
                            // is chosen.
                            this.txtStartTime.Text = "?";
                            this.txtEndTime.Text = "?";
                            this.txtMoney.Text ="?";
                            this.txtIntroductor.Text = "?";
                            cashBox.Value = 0;
                            cashBoxInterest.Value = 0;
                            this.txtCashBoxInterest.Visible = false;
                            this.cashBoxInterest.Visible = false;
                        }
                    }

                }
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

        /// <summary>
        /// Lays out the form and attaches the click handlers of pPersonal and pCard and the form's
        /// Load handler. cashBox starts read-only and rejects zero, while cashBoxInterest starts
        /// editable and accepts zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.txtIntroductor = new Core.Controls.XLabel();
            this.txtEndTime = new Core.Controls.XLabel();
            this.txtStartTime = new Core.Controls.XLabel();
            this.txtMoney = new Core.Controls.XLabel();
            this.txtIsInitAccount = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.pPersonal = new Core.Controls.XLabel();
            this.pCard = new Core.Controls.XLabel();
            this.lblPersonalId = new Core.Controls.XLabel();
            this.xDecimalBox1 = new Core.Controls.XDecimalBox();
            this.xDecimalBox2 = new Core.Controls.XDecimalBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtCashBoxInterest = new Core.Controls.XLabel();
            this.cashBoxInterest = new Core.Controls.CashBoxControl();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(475, 301);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(556, 301);
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.txtIntroductor);
            this.xGroupBox1.Controls.Add(this.txtEndTime);
            this.xGroupBox1.Controls.Add(this.txtStartTime);
            this.xGroupBox1.Controls.Add(this.txtMoney);
            this.xGroupBox1.Controls.Add(this.txtIsInitAccount);
            this.xGroupBox1.Controls.Add(this.xLabel8);
            this.xGroupBox1.Controls.Add(this.xLabel7);
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Controls.Add(this.pPersonal);
            this.xGroupBox1.Controls.Add(this.pCard);
            this.xGroupBox1.Controls.Add(this.lblPersonalId);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(619, 167);
            this.xGroupBox1.TabIndex = 5;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "客户信息";
            // 
            // txtIntroductor
            // 
            this.txtIntroductor.AutoSize = true;
            this.txtIntroductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIntroductor.Location = new System.Drawing.Point(361, 79);
            this.txtIntroductor.Name = "txtIntroductor";
            this.txtIntroductor.Size = new System.Drawing.Size(16, 20);
            this.txtIntroductor.TabIndex = 38;
            this.txtIntroductor.Text = "?";
            // 
            // txtEndTime
            // 
            this.txtEndTime.AutoSize = true;
            this.txtEndTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEndTime.Location = new System.Drawing.Point(359, 123);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(16, 20);
            this.txtEndTime.TabIndex = 37;
            this.txtEndTime.Text = "?";
            // 
            // txtStartTime
            // 
            this.txtStartTime.AutoSize = true;
            this.txtStartTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStartTime.Location = new System.Drawing.Point(107, 123);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(16, 20);
            this.txtStartTime.TabIndex = 36;
            this.txtStartTime.Text = "?";
            // 
            // txtMoney
            // 
            this.txtMoney.AutoSize = true;
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Location = new System.Drawing.Point(107, 79);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(16, 20);
            this.txtMoney.TabIndex = 35;
            this.txtMoney.Text = "?";
            // 
            // txtIsInitAccount
            // 
            this.txtIsInitAccount.AutoSize = true;
            this.txtIsInitAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIsInitAccount.Location = new System.Drawing.Point(293, 39);
            this.txtIsInitAccount.Name = "txtIsInitAccount";
            this.txtIsInitAccount.Size = new System.Drawing.Size(54, 20);
            this.txtIsInitAccount.TabIndex = 34;
            this.txtIsInitAccount.Text = "发起股";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(293, 79);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(54, 20);
            this.xLabel8.TabIndex = 33;
            this.xLabel8.Text = "介绍人";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(32, 79);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 32;
            this.xLabel7.Text = "账户余额";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(291, 123);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(54, 20);
            this.xLabel6.TabIndex = 31;
            this.xLabel6.Text = "到期日";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(32, 123);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 30;
            this.xLabel4.Text = "存入日";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(32, 38);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 29;
            this.xLabel1.Text = "证件号码";
            // 
            // pPersonal
            // 
            this.pPersonal.AutoSize = true;
            this.pPersonal.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pPersonal.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.pPersonal.Location = new System.Drawing.Point(545, 59);
            this.pPersonal.Name = "pPersonal";
            this.pPersonal.Size = new System.Drawing.Size(39, 20);
            this.pPersonal.TabIndex = 27;
            this.pPersonal.Text = "身份";
            this.pPersonal.Click += new System.EventHandler(this.pPersonal_Click);
            // 
            // pCard
            // 
            this.pCard.AutoSize = true;
            this.pCard.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pCard.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.pCard.Location = new System.Drawing.Point(545, 39);
            this.pCard.Name = "pCard";
            this.pCard.Size = new System.Drawing.Size(39, 20);
            this.pCard.TabIndex = 26;
            this.pCard.Text = "划卡";
            this.pCard.Click += new System.EventHandler(this.pCard_Click);
            // 
            // lblPersonalId
            // 
            this.lblPersonalId.AutoSize = true;
            this.lblPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPersonalId.Location = new System.Drawing.Point(107, 38);
            this.lblPersonalId.Name = "lblPersonalId";
            this.lblPersonalId.Size = new System.Drawing.Size(16, 20);
            this.lblPersonalId.TabIndex = 22;
            this.lblPersonalId.Text = "?";
            // 
            // xDecimalBox1
            // 
            this.xDecimalBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox1.Location = new System.Drawing.Point(0, 0);
            this.xDecimalBox1.Name = "xDecimalBox1";
            this.xDecimalBox1.Size = new System.Drawing.Size(75, 27);
            this.xDecimalBox1.TabIndex = 0;
            this.xDecimalBox1.Text = "0";
            this.xDecimalBox1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xDecimalBox2
            // 
            this.xDecimalBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox2.Location = new System.Drawing.Point(0, 0);
            this.xDecimalBox2.Name = "xDecimalBox2";
            this.xDecimalBox2.Size = new System.Drawing.Size(75, 27);
            this.xDecimalBox2.TabIndex = 0;
            this.xDecimalBox2.Text = "0";
            this.xDecimalBox2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(44, 207);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 2;
            this.xLabel5.Text = "金额";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = true;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(119, 200);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(239, 34);
            this.cashBox.TabIndex = 6;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstractMemo.Location = new System.Drawing.Point(123, 303);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(304, 27);
            this.txtAbstractMemo.TabIndex = 17;
            this.txtAbstractMemo.Text = "现取";
            this.txtAbstractMemo.Visible = false;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(44, 306);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 16;
            this.xLabel2.Text = "摘要";
            this.xLabel2.Visible = false;
            // 
            // txtCashBoxInterest
            // 
            this.txtCashBoxInterest.AutoSize = true;
            this.txtCashBoxInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCashBoxInterest.Location = new System.Drawing.Point(44, 253);
            this.txtCashBoxInterest.Name = "txtCashBoxInterest";
            this.txtCashBoxInterest.Size = new System.Drawing.Size(39, 20);
            this.txtCashBoxInterest.TabIndex = 18;
            this.txtCashBoxInterest.Text = "分红";
            // 
            // cashBoxInterest
            // 
            this.cashBoxInterest.IsAllowZero = true;
            this.cashBoxInterest.IsBankAccountVisible = true;
            this.cashBoxInterest.IsIn = false;
            this.cashBoxInterest.IsReadOnly = false;
            this.cashBoxInterest.IsRush = false;
            this.cashBoxInterest.Location = new System.Drawing.Point(118, 246);
            this.cashBoxInterest.Name = "cashBoxInterest";
            this.cashBoxInterest.Size = new System.Drawing.Size(239, 34);
            this.cashBoxInterest.TabIndex = 19;
            this.cashBoxInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ShareCapital0Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 354);
            this.Controls.Add(this.cashBoxInterest);
            this.Controls.Add(this.txtCashBoxInterest);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.cashBox);
            this.Name = "ShareCapital0Editor";
            this.Text = "股金业务";
            this.Load += new System.EventHandler(this.ShareCapitalEditor_Load);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.txtCashBoxInterest, 0);
            this.Controls.SetChildIndex(this.cashBoxInterest, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XDecimalBox xDecimalBox1;
        private Core.Controls.XDecimalBox xDecimalBox2;
        private Core.Controls.XLabel xLabel5;
        /// <summary>
        /// Principal amount and its cash or transfer allocation; its Value and Result feed Check,
        /// the vouchers and SubmitForAdd.
        /// </summary>
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XTextBox txtAbstractMemo;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel pPersonal;
        private Core.Controls.XLabel pCard;
        private Core.Controls.XLabel lblPersonalId;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel txtIsInitAccount;
        private Core.Controls.XLabel xLabel8;
        /// <summary>
        /// A label, despite its name, showing the deposit principal; Check parses it as the
        /// available balance.
        /// </summary>
        private Core.Controls.XLabel txtMoney;
        private Core.Controls.XLabel txtIntroductor;
        private Core.Controls.XLabel txtEndTime;
        private Core.Controls.XLabel txtStartTime;
        private Core.Controls.XLabel txtCashBoxInterest;
        /// <summary>
        /// Bonus amount and its allocation; hidden when no deposit is selected.
        /// </summary>
        private Core.Controls.CashBoxControl cashBoxInterest;
    }
}
