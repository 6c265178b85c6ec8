/*
 * Books an accrual of staff pay. On load the form shows the value from
 * SalaryCtrl.Get34LendNotSettled, then takes a memo and a positive amount. PrintMethod sets the
 * shared paperNo and businessNum from a fresh business sequence and shows the voucher.
 * SubmitForAdd sends that paper number with the sequence number plus one.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using SomeBusiness.Ctrl;
using com.calvelia.core.contract;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class SalaryPlanEditor : Core.Forms.EditForm
    {
        public SalaryPlanEditor()
        {
            InitializeComponent();
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool bok = true;
            
            // Only the amount is checked; an empty memo passes and is sent as it is.
            if (shouldPlan.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                bok = false;
            }
            Validator.ValidateTextBoxState(shouldPlan, bok);
            return sb.ToString();
        }


        private string paperNo = null;
        private int businessNum = 0;
        protected override int SubmitForAdd()
        {
            int ret = 0;
            double money = Convert.ToDouble(shouldPlan.Value);
            // The amount is converted to double before sending. With no prior print, paperNo is
            // null and the number sent is 1.
            ret = ServiceUtil.GetService<ISalaryServlet>("Salary").AddSalaryPlan(Session.ConnCode,money,Session.OperCode,this.txtAbstract.Text,paperNo,++businessNum);
            return ret;
        }

        private void SalaryPlanEditor_Load(object sender, EventArgs e)
        {
            this.plan.Text = SomeBusiness.Ctrl.SalaryCtrl.Get34LendNotSettled().ToString();
        }
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (BaseBussiness.Forms.PrintForm printForm = new BaseBussiness.Forms.PrintForm())
                {
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode,Session.OperCode);
                    // A non-positive sequence ends printing before any report is shown and returns
                    // false, leaving paperNo unchanged.
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3,'0');
                    printForm.Report.ReportPath = @"Rdlc\Move.rdlc";
                    printForm.SetNormalMoveParam(txtAbstract.Text,new int[] {33},new int[] {34},new decimal[]{this.shouldPlan.Value},new decimal[] {this.shouldPlan.Value},this.shouldPlan.Value,paperNo,Session.ServerTime.ToShortDateString());

                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
