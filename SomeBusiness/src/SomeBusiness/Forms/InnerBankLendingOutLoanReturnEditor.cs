/*
 * Handles the receipt of a repayment on funds lent out to another institution. The operator types
 * a contract number and clicks the query label. That loads the contract into m and fills the
 * read-only labels. The two radio buttons then choose between settling the contract or repaying
 * only part of the principal, and each mode fills the principal and interest cash boxes
 * differently. Check gathers validation messages. PrintMethod reserves a business sequence and
 * paper number and asks for confirmation. SubmitForAdd sends the repayment using that paper number
 * and sequence, and PrintAfter prints a receipt from the same values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using SomeBusiness.Model;
using SomeBusiness.contract;
using com.calvelia.common.model;
using Common.Util;
using com.calvelia.core.contract;
using BaseBussiness.Forms;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// 拆出资金还款界面
    /// </summary>
    public class InnerBankLendingOutLoanReturnEditor : Core.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造一个默认的拆出资金还款界面对象
        /// </summary>
        public InnerBankLendingOutLoanReturnEditor()
        {
            InitializeComponent();
        }

        private XLabel txtLoanStateName;
        private XLabel xLabel12;
        private XLabel txtPunishInterestDay;
        private XLabel txtInterestDay;
        private XLabel xLabel14;
        private XLabel xLabel15;
        private XLabel txtInterest;
        private CashBoxControl cashInterest;
        private CashBoxControl cashDischarge;
        private XLabel xLabel11;
        private XLabel xLabel10;
        private XRadioButton xRadioButton2;
        private XRadioButton xRadioButton1;
        private XLabel txtEnd;
        private XLabel txtStart;
        private XLabel xLabel9;
        private XLabel xLabel8;
        private XLabel txtCharge;
        private XLabel txtDischarge;
        private XLabel txtLoanToName;
        private XLabel txtLoanToCode;
        private XLabel xLabel7;
        private XLabel xLabel5;
        private XLabel xLabel4;
        private XLabel xLabel2;
        private XLabel xLabel3;
        private XLabel btnQuery;
        private XLabel xLabel1;
        private XTextBox txtAccountNo;
        /// <summary>
        /// Contract loaded by the last successful query. It stays null until a contract is found,
        /// and every handler and Check test it before use.
        /// </summary>
        private InnerBankLendingOutMdl m = null;
        /// <summary>
        /// Server time taken when the contract is loaded. Interest is always computed up to the day
        /// before this moment.
        /// </summary>
        private DateTime now;
        /// <summary>
        /// Receipt number built in PrintMethod from the operator code and the business sequence.
        /// SubmitForAdd and PrintAfter both reuse it.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Sequence fetched in PrintMethod. SubmitForAdd pre-increments it, so the id it sends is
        /// one above the fetched value; for example, a fetched 7 gives paper number "OPER007" and
        /// business id 8.
        /// </summary>
        private int businessNum;
        /// <summary>
        /// Rates are entered per ten-thousand per day, as the rate labels show. Dividing by this
        /// turns a rate of 5 into 0.0005.
        /// </summary>
        readonly int BASE_INTEREST_NUM = 10000;

        /// <summary>
        /// 释放占用的系统资源
        /// </summary>
        /// <param name="disposing">
        /// 如果应释放托管资源，为true；否则为false
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // An empty contract number leaves the form and any previously loaded contract
            // untouched.
            if (string.IsNullOrEmpty(txtAccountNo.Text))
            {
                return;
            }

            m = ServiceUtil.GetService<IInnerBankLendingOutServlet>
                ("InnerBankLendingOut").GetInnerBankLendingOutByAccount(Session.ConnCode, txtAccountNo.Text);
            if (m == null)
            {
                MessageBox.Show("未找到合同号为" + txtAccountNo.Text + "的拆入资金");
                txtLoanToCode.Text = "?";
                txtLoanToName.Text = "?";
                txtDischarge.Text = "?";
                txtCharge.Text = "?";
                txtStart.Text = "?";
                txtEnd.Text = "?";
                txtInterestDay.Text = "?";
                txtPunishInterestDay.Text = "?";
                txtLoanStateName.Text = "?";
            }
            else
            {
                #region 表单赋值
                // Captured here rather than at submit time, so the interest shown stays fixed for
                // the loaded contract.
                now = Session.ServerTime;
                txtLoanToCode.Text = m.LoanToCode;
                txtLoanToName.Text = m.LoanToName;
                // Outstanding principal is the lent amount minus what has already been repaid
                // against it. The settle mode and Check use the same difference.
                txtDischarge.Text = (m.Discharge - m.ChargeForDischarge).ToString();
                txtCharge.Text = m.Charge.ToString();
                txtStart.Text = m.StartTime.ToShortDateString();
                txtEnd.Text = m.EndTime.ToShortDateString();
                txtInterestDay.Text = m.InterestDay.ToString();
                txtPunishInterestDay.Text = m.PunishInterestDay.ToString();
                txtLoanStateName.Text = m.LoanStateName;

                // Locking the contract number keeps the displayed contract and m from drifting
                // apart.
                txtAccountNo.Enabled = false;
                #endregion
            }
        }

        /// <summary>
        /// 选择结清方式
        /// </summary>
        private void xRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Detached before the null check so that settle mode never recomputes interest from
            // typed principal, even when no contract is loaded.
            cashDischarge.xDecimalBox1.TextChanged -= this.xDecimalBox1_TextChanged;

            if (m == null)
            {
                return;
            }

            cashDischarge.Value = new decimal(0);
            // Settle mode always repays the whole outstanding principal.
            cashDischarge.Value = System.Convert.ToDecimal(m.Discharge - m.ChargeForDischarge);
            // Interest runs from the contract start to the day before the load time, on the full
            // outstanding principal.
            decimal interes = this.GetInnerBankLendingInterest(
                System.Convert.ToDecimal(m.Discharge - m.ChargeForDischarge),
                System.Convert.ToDecimal(m.InterestDay),
                System.Convert.ToDecimal(m.PunishInterestDay),
                m.EndTime,
                m.StartTime,
                DateUtil.DayBefore(now));
            cashInterest.Value = interes;
            txtInterest.Text = "合同约定应付利息：" + interes;
        }
        /// <summary>
        /// 选择还本方式
        /// </summary>
        private void xRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            cashDischarge.Value = new decimal(0);
            cashInterest.Value = new decimal(0);
            txtInterest.Text = "?";

            // In principal-only mode, every edit of the principal box recalculates the interest
            // through xDecimalBox1_TextChanged.
            cashDischarge.xDecimalBox1.TextChanged += this.xDecimalBox1_TextChanged;
        }

        /// <summary>
        /// Computes interest on discharge from start to end. Days up to the contract end date earn
        /// the daily rate, and days from that date on earn the penalty rate. Each rate is divided
        /// by BASE_INTEREST_NUM and the result is rounded to two decimals. Example: 100000 at rate
        /// 5 gives 50 per day, so 30 counted days give 1500.00.
        /// </summary>
        private decimal GetInnerBankLendingInterest(decimal discharge, decimal interestDay,
            decimal punishInterestDay, DateTime endTime, DateTime start, DateTime end)
        {
            // The contract end is reduced to a date so that the date comparisons below ignore its
            // time of day.
            endTime = DateUtil.ToDate(endTime);
            // When the contract end falls before the start date, every counted day uses the
            // penalty rate.
            if (DateUtil.IsBefore(endTime, start))
            {
                return Core.Framework.Convert.RoundDecimal(punishInterestDay / BASE_INTEREST_NUM *
                    discharge * DateUtil.GetDaysByNoHours(start, end).Count, 2);
            }
            else if (DateUtil.IsLater(endTime, end))
            {
                // The contract end is still after the interest end date, so the whole span uses
                // the normal daily rate.
                return Core.Framework.Convert.RoundDecimal(interestDay / BASE_INTEREST_NUM *
                    discharge * DateUtil.GetDaysByNoHours(start, end).Count, 2);
            }
            else
            {
                // Start and interest end fall on the same day, so exactly one day at the penalty
                // rate is charged, without counting days.
                if (DateUtil.IsEqual(start, end))
                {
                    return Core.Framework.Convert.RoundDecimal(punishInterestDay / BASE_INTEREST_NUM *
                        discharge, 2);
                }
                else
                {
                    // The span is split at the contract end. Normal rate applies from start to the
                    // day before it, and penalty rate from it to the interest end.
                    return Core.Framework.Convert.RoundDecimal(interestDay / BASE_INTEREST_NUM *
                        discharge * DateUtil.GetDaysByNoHours(start, DateUtil.DayBefore(endTime)).Count +
                        punishInterestDay / BASE_INTEREST_NUM *
                        discharge * DateUtil.GetDaysByNoHours(endTime, end).Count, 2);
                }
            }
        }

        /// <summary>
        /// Recomputes interest from the principal currently typed, using the same dates and rates
        /// as settle mode.
        /// </summary>
        private void xDecimalBox1_TextChanged(object sender, EventArgs e)
        {
            if (m == null)
            {
                return;
            }

            decimal interes = this.GetInnerBankLendingInterest(
                cashDischarge.Value,
                System.Convert.ToDecimal(m.InterestDay),
                System.Convert.ToDecimal(m.PunishInterestDay),
                m.EndTime,
                m.StartTime,
                DateUtil.DayBefore(now));
            cashInterest.Value = interes;
            txtInterest.Text = "合同约定应付利息：" + interes;
        }

        #region 验证

        /// <summary>
        /// Collects every problem as a line of text and returns them together. The cash boxes get
        /// their Valid flags set as a side effect.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool valid = true;

            if (m == null)
            {
                sb.Append("未选择有效合同号" + Environment.NewLine);
                valid = false;
            }
            // The contract-number box is marked invalid when no contract is loaded.
            Validator.ValidateEmptyState(txtAccountNo, valid);

            if (!xRadioButton1.Checked && !xRadioButton2.Checked)
            {
                sb.Append("选择结清或者还本中的一个" + Environment.NewLine);
            }

            valid = true;
            if (!cashDischarge.IsSuccess)
            {
                sb.Append("请正确配钞，本金." + Environment.NewLine);
                valid = false;
            }
            cashDischarge.Valid = valid;

            valid = true;
            if (!cashInterest.IsSuccess)
            {
                sb.Append("请正确配钞，利息." + Environment.NewLine);
                valid = false;
            }
            cashInterest.Valid = valid;

            valid = true;
            // Both cash boxes must use the same cash or non-cash mode. They are combined into one
            // request, and the receipt template is chosen from the principal box's mode alone.
            if (cashDischarge.Result != null && cashInterest.Result != null && cashDischarge.Result.IsCash != cashInterest.Result.IsCash)
            {
                sb.Append("请选择相同的现金方式" + Environment.NewLine);
                valid = false;
            }
            cashDischarge.Valid = valid;
            cashInterest.Valid = valid;

            // A partial repayment equal to the whole outstanding principal is rejected, so the
            // operator has to choose settle instead.
            if (m != null && xRadioButton2.Checked && cashDischarge.Value == System.Convert.ToDecimal(m.Discharge - m.ChargeForDischarge))
            {
                sb.Append("偿还本金数额与尚欠本金数额相等，请选择结清" + Environment.NewLine);
            }

            return sb.ToString();
        }
        #endregion

        #region 覆盖父类方法

        /// <summary>
        /// Sends the loan state, the settle flag, the contract amounts, the two typed amounts and
        /// the combined cash details in one call. Returns -1 after showing the server's error,
        /// otherwise 1.
        /// </summary>
        protected override int SubmitForAdd()
        {
            IInnerBankLendingOutServlet servlet = ServiceUtil.GetService<IInnerBankLendingOutServlet>("InnerBankLendingOut");
            String connCode = Session.ConnCode;
            String AccountNo = m.AccountNo;
            String operCode = Session.OperCode;
            int loanState = m.LoanState;
            bool isClose = xRadioButton1.Checked;
            double discharge = m.Discharge;
            double charge = m.Charge;
            double chargeForDischarge = m.ChargeForDischarge;
            double dischargeInCash = System.Convert.ToDouble(cashDischarge.Value);
            double interestInCash = System.Convert.ToDouble(cashInterest.Value);
            String papreNo2 = paperNo;
            // The pre-increment changes businessNum itself, so PrintAfter later sees the
            // incremented value.
            int businessId = ++businessNum;
            string result;

            List<CashParam> cashParams = new System.Collections.Generic.List<CashParam>();
            cashParams.Add(cashDischarge.Result);
            cashParams.Add(cashInterest.Result);
            result = servlet.Return(connCode, AccountNo, operCode, loanState, isClose, discharge, charge,
                chargeForDischarge, dischargeInCash, interestInCash, papreNo2, businessId,
                CashParamUtil.CombineCashParam(cashParams));

            // A negative parsed result means the server refused the repayment.
            int ret = ResultUtil.GetResult(result);
            if (ret < 0)
            {
                MessageBox.Show(ResultUtil.GetResultErrorMsg(result));
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// Throws to stop the save when the sequence is not positive or the operator cancels the
        /// confirmation dialog.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (businessNum <= 0) throw new Exception("程序异常终止");
            // The sequence is left-padded to at least three digits, so 7 becomes "007".
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

            // The confirmation shows the total of principal plus interest received.
            if (DialogResult.OK != MessageBox.Show(
                "收到" + m.LoanToName + "归还拆出资金" + (cashDischarge.Value + cashInterest.Value),
                "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                throw new Exception("程序异常终止");
            }

            return true;
        }

        /// <summary>
        /// Builds parallel lists of print item codes and amounts. Any exception raised while
        /// building or showing the report is caught and dropped.
        /// </summary>
        protected override void PrintAfter()
        {
            try
            {
                // Skips printing when no business sequence was reserved.
                if (businessNum <= 0) return;
                using (PrintForm frm = new PrintForm())
                {
                    List<int> prints = new List<int>();
                    List<decimal> printPrices = new List<decimal>();
                    // The principal line's item code depends on the loan state. A state other than
                    // the three listed adds no principal line.
                    if (m.LoanState == 60)
                    {
                        prints.Add(103);
                        printPrices.Add(cashDischarge.Value);
                    }
                    else if (m.LoanState == 62)
                    {
                        prints.Add(198);
                        printPrices.Add(cashDischarge.Value);
                    }
                    else if (m.LoanState == 63)
                    {
                        prints.Add(199);
                        printPrices.Add(cashDischarge.Value);
                    }
                    // An interest line is printed only for a positive interest amount, and its
                    // item code depends on whether the contract was settled.
                    if (cashInterest.Value > 0)
                    {
                        if (xRadioButton1.Checked)
                        {
                            prints.Add(125);
                        }
                        else
                        {
                            prints.Add(124);
                        }
                        printPrices.Add(cashInterest.Value);
                    }

                    frm.Report.ReportPath = "Rdlc\\In.rdlc";
                    // The first report argument differs between cash and non-cash receipts, and is
                    // taken from the principal box's result.
                    if (cashDischarge.Result.IsCash)
                    {
                        frm.SetNormalInParam(
                        7, "拆出资金归还" + txtAccountNo.Text, prints.ToArray(), printPrices.ToArray(), cashDischarge.Value + cashInterest.Value,
                        paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        frm.SetNormalInParam(
                        8, "拆出资金归还" + txtAccountNo.Text, prints.ToArray(), printPrices.ToArray(), cashDischarge.Value + cashInterest.Value,
                        paperNo, Session.ServerTime.ToShortDateString());
                    }

                    frm.RefreshReport();
                    frm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 自动生成代码
        private void InitializeComponent()
        {
            this.txtLoanStateName = new Core.Controls.XLabel();
            this.xLabel12 = new Core.Controls.XLabel();
            this.txtPunishInterestDay = new Core.Controls.XLabel();
            this.txtInterestDay = new Core.Controls.XLabel();
            this.xLabel14 = new Core.Controls.XLabel();
            this.xLabel15 = new Core.Controls.XLabel();
            this.txtInterest = new Core.Controls.XLabel();
            this.cashInterest = new Core.Controls.CashBoxControl();
            this.cashDischarge = new Core.Controls.CashBoxControl();
            this.xLabel11 = new Core.Controls.XLabel();
            this.xLabel10 = new Core.Controls.XLabel();
            this.xRadioButton2 = new Core.Controls.XRadioButton();
            this.xRadioButton1 = new Core.Controls.XRadioButton();
            this.txtEnd = new Core.Controls.XLabel();
            this.txtStart = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.txtCharge = new Core.Controls.XLabel();
            this.txtDischarge = new Core.Controls.XLabel();
            this.txtLoanToName = new Core.Controls.XLabel();
            this.txtLoanToCode = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.btnQuery = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtAccountNo = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(471, 477);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(552, 477);
            // 
            // txtLoanStateName
            // 
            this.txtLoanStateName.AutoSize = true;
            this.txtLoanStateName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoanStateName.ForeColor = System.Drawing.Color.DarkRed;
            this.txtLoanStateName.Location = new System.Drawing.Point(328, 313);
            this.txtLoanStateName.Name = "txtLoanStateName";
            this.txtLoanStateName.Size = new System.Drawing.Size(16, 20);
            this.txtLoanStateName.TabIndex = 63;
            this.txtLoanStateName.Text = "?";
            // 
            // xLabel12
            // 
            this.xLabel12.AutoSize = true;
            this.xLabel12.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel12.Location = new System.Drawing.Point(253, 313);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(69, 20);
            this.xLabel12.TabIndex = 62;
            this.xLabel12.Text = "合同状态";
            // 
            // txtPunishInterestDay
            // 
            this.txtPunishInterestDay.AutoSize = true;
            this.txtPunishInterestDay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPunishInterestDay.Location = new System.Drawing.Point(587, 243);
            this.txtPunishInterestDay.Name = "txtPunishInterestDay";
            this.txtPunishInterestDay.Size = new System.Drawing.Size(16, 20);
            this.txtPunishInterestDay.TabIndex = 61;
            this.txtPunishInterestDay.Text = "?";
            // 
            // txtInterestDay
            // 
            this.txtInterestDay.AutoSize = true;
            this.txtInterestDay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInterestDay.Location = new System.Drawing.Point(587, 187);
            this.txtInterestDay.Name = "txtInterestDay";
            this.txtInterestDay.Size = new System.Drawing.Size(16, 20);
            this.txtInterestDay.TabIndex = 60;
            this.txtInterestDay.Text = "?";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel14.Location = new System.Drawing.Point(469, 243);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(112, 20);
            this.xLabel14.TabIndex = 59;
            this.xLabel14.Text = "罚息日利率‱";
            // 
            // xLabel15
            // 
            this.xLabel15.AutoSize = true;
            this.xLabel15.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel15.Location = new System.Drawing.Point(469, 187);
            this.xLabel15.Name = "xLabel15";
            this.xLabel15.Size = new System.Drawing.Size(82, 20);
            this.xLabel15.TabIndex = 58;
            this.xLabel15.Text = "日利率‱";
            // 
            // txtInterest
            // 
            this.txtInterest.AutoSize = true;
            this.txtInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInterest.ForeColor = System.Drawing.Color.DarkRed;
            this.txtInterest.Location = new System.Drawing.Point(120, 450);
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.Size = new System.Drawing.Size(24, 20);
            this.txtInterest.TabIndex = 57;
            this.txtInterest.Text = "？";
            // 
            // cashInterest
            // 
            this.cashInterest.IsAllowZero = true;
            this.cashInterest.IsBankAccountVisible = true;
            this.cashInterest.IsIn = true;
            this.cashInterest.IsReadOnly = false;
            this.cashInterest.Location = new System.Drawing.Point(115, 413);
            this.cashInterest.Name = "cashInterest";
            this.cashInterest.Size = new System.Drawing.Size(512, 34);
            this.cashInterest.TabIndex = 56;
            this.cashInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cashDischarge
            // 
            this.cashDischarge.IsAllowZero = false;
            this.cashDischarge.IsBankAccountVisible = true;
            this.cashDischarge.IsIn = true;
            this.cashDischarge.IsReadOnly = false;
            this.cashDischarge.Location = new System.Drawing.Point(115, 368);
            this.cashDischarge.Name = "cashDischarge";
            this.cashDischarge.Size = new System.Drawing.Size(512, 34);
            this.cashDischarge.TabIndex = 55;
            this.cashDischarge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(36, 419);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(69, 20);
            this.xLabel11.TabIndex = 54;
            this.xLabel11.Text = "实付利息";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(36, 374);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 53;
            this.xLabel10.Text = "偿还本金";
            // 
            // xRadioButton2
            // 
            this.xRadioButton2.AutoSize = true;
            this.xRadioButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xRadioButton2.Location = new System.Drawing.Point(115, 311);
            this.xRadioButton2.Name = "xRadioButton2";
            this.xRadioButton2.Size = new System.Drawing.Size(57, 24);
            this.xRadioButton2.TabIndex = 52;
            this.xRadioButton2.TabStop = true;
            this.xRadioButton2.Text = "还本";
            this.xRadioButton2.UseVisualStyleBackColor = true;
            this.xRadioButton2.CheckedChanged += new System.EventHandler(this.xRadioButton2_CheckedChanged);
            // 
            // xRadioButton1
            // 
            this.xRadioButton1.AutoSize = true;
            this.xRadioButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xRadioButton1.Location = new System.Drawing.Point(40, 311);
            this.xRadioButton1.Name = "xRadioButton1";
            this.xRadioButton1.Size = new System.Drawing.Size(57, 24);
            this.xRadioButton1.TabIndex = 51;
            this.xRadioButton1.TabStop = true;
            this.xRadioButton1.Text = "结清";
            this.xRadioButton1.UseVisualStyleBackColor = true;
            this.xRadioButton1.CheckedChanged += new System.EventHandler(this.xRadioButton1_CheckedChanged);
            // 
            // txtEnd
            // 
            this.txtEnd.AutoSize = true;
            this.txtEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnd.Location = new System.Drawing.Point(328, 243);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(16, 20);
            this.txtEnd.TabIndex = 50;
            this.txtEnd.Text = "?";
            // 
            // txtStart
            // 
            this.txtStart.AutoSize = true;
            this.txtStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.Location = new System.Drawing.Point(111, 243);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(16, 20);
            this.txtStart.TabIndex = 49;
            this.txtStart.Text = "?";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(253, 243);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(69, 20);
            this.xLabel9.TabIndex = 48;
            this.xLabel9.Text = "结束日期";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(36, 243);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 47;
            this.xLabel8.Text = "开始日期";
            // 
            // txtCharge
            // 
            this.txtCharge.AutoSize = true;
            this.txtCharge.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCharge.Location = new System.Drawing.Point(328, 187);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(16, 20);
            this.txtCharge.TabIndex = 46;
            this.txtCharge.Text = "?";
            // 
            // txtDischarge
            // 
            this.txtDischarge.AutoSize = true;
            this.txtDischarge.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDischarge.Location = new System.Drawing.Point(111, 187);
            this.txtDischarge.Name = "txtDischarge";
            this.txtDischarge.Size = new System.Drawing.Size(16, 20);
            this.txtDischarge.TabIndex = 45;
            this.txtDischarge.Text = "?";
            // 
            // txtLoanToName
            // 
            this.txtLoanToName.AutoSize = true;
            this.txtLoanToName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoanToName.Location = new System.Drawing.Point(111, 136);
            this.txtLoanToName.Name = "txtLoanToName";
            this.txtLoanToName.Size = new System.Drawing.Size(16, 20);
            this.txtLoanToName.TabIndex = 44;
            this.txtLoanToName.Text = "?";
            // 
            // txtLoanToCode
            // 
            this.txtLoanToCode.AutoSize = true;
            this.txtLoanToCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoanToCode.Location = new System.Drawing.Point(111, 85);
            this.txtLoanToCode.Name = "txtLoanToCode";
            this.txtLoanToCode.Size = new System.Drawing.Size(16, 20);
            this.txtLoanToCode.TabIndex = 43;
            this.txtLoanToCode.Text = "?";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(253, 187);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 42;
            this.xLabel7.Text = "总计还款";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(36, 187);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 41;
            this.xLabel5.Text = "尚欠本金";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(36, 136);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 40;
            this.xLabel4.Text = "机构名称";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(36, 85);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 39;
            this.xLabel2.Text = "机构编码";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(595, 34);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 38;
            this.xLabel3.Text = "公司";
            // 
            // btnQuery
            // 
            this.btnQuery.AutoSize = true;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnQuery.Location = new System.Drawing.Point(557, 34);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(39, 20);
            this.btnQuery.TabIndex = 37;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(36, 34);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 35;
            this.xLabel1.Text = "合同号";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAccountNo.Location = new System.Drawing.Point(115, 31);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(436, 27);
            this.txtAccountNo.TabIndex = 36;
            // 
            // InnerBankLendingOutLoanReturnEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 526);
            this.Controls.Add(this.txtLoanStateName);
            this.Controls.Add(this.xLabel12);
            this.Controls.Add(this.txtPunishInterestDay);
            this.Controls.Add(this.txtInterestDay);
            this.Controls.Add(this.xLabel14);
            this.Controls.Add(this.xLabel15);
            this.Controls.Add(this.txtInterest);
            this.Controls.Add(this.cashInterest);
            this.Controls.Add(this.cashDischarge);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.xRadioButton2);
            this.Controls.Add(this.xRadioButton1);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.txtCharge);
            this.Controls.Add(this.txtDischarge);
            this.Controls.Add(this.txtLoanToName);
            this.Controls.Add(this.txtLoanToCode);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.txtAccountNo);
            this.Name = "InnerBankLendingOutLoanReturnEditor";
            this.Text = "InnerBankLendingOutLoanReturnEditor";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtAccountNo, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnQuery, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.txtLoanToCode, 0);
            this.Controls.SetChildIndex(this.txtLoanToName, 0);
            this.Controls.SetChildIndex(this.txtDischarge, 0);
            this.Controls.SetChildIndex(this.txtCharge, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.txtStart, 0);
            this.Controls.SetChildIndex(this.txtEnd, 0);
            this.Controls.SetChildIndex(this.xRadioButton1, 0);
            this.Controls.SetChildIndex(this.xRadioButton2, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.cashDischarge, 0);
            this.Controls.SetChildIndex(this.cashInterest, 0);
            this.Controls.SetChildIndex(this.txtInterest, 0);
            this.Controls.SetChildIndex(this.xLabel15, 0);
            this.Controls.SetChildIndex(this.xLabel14, 0);
            this.Controls.SetChildIndex(this.txtInterestDay, 0);
            this.Controls.SetChildIndex(this.txtPunishInterestDay, 0);
            this.Controls.SetChildIndex(this.xLabel12, 0);
            this.Controls.SetChildIndex(this.txtLoanStateName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
