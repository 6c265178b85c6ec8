/*
 * Records a tax payment. The user picks a kind from the second subjects under one fixed
 * first-subject id, sees its unsettled amount, and enters an abstract and an amount with its cash
 * breakdown; the form then validates, submits and prints through its overrides. PrintMethod
 * fetches a business sequence and builds paperNo from it. SubmitForAdd sends paperNo and
 * businessNum plus one, so if PrintMethod has not run, they go out as an empty string and 1.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class TaxPayEditor : Core.Forms.EditForm
    {
        public TaxPayEditor()
        {
            InitializeComponent();
        }

        private void species_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (species.SelectedIndex > -1)
            {
                should.Text = SomeBusiness.Ctrl.TaxCtrl.GetTaxLendNotSettled(species.GetSelectColumnForInt("Id")).ToString();
            }
        }

        private void TaxPayEditor_Load(object sender, EventArgs e)
        {
            // Detaching the handler while the data source is set and the selection cleared keeps
            // those changes from running the unsettled-amount lookup. Reattaching it afterwards
            // means only the user's picks trigger it.
            species.SelectedIndexChanged -= new EventHandler(species_SelectedIndexChanged);
            species.DataSource = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(79);
            species.DisplayMember = "name";
            species.ValueMember = "Id";
            species.SelectedIndex = -1;
            species.SelectedIndexChanged += new EventHandler(species_SelectedIndexChanged);
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();

            bool valid = true;
            if (cashBox.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
           
            valid = true;
            if (!cashBox.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;

            valid = true;
            if (species.SelectedIndex < 0)
            {
                sb.Append("请选择种类\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(species, valid);
            // Any exception in this check is swallowed, and the shortage message is then left out.
            try
            {
                // Only cash payments are compared with Session.Money. For example, 500 in cash
                // against 300 on hand adds the message.
                if (cashBox.Result.IsCash && cashBox.Value > Session.Money)
                {
                    sb.Append("现金不足\r\n");
                }
            }
            catch
            { }
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            int i = 0;
           int second_subject_id = species.GetSelectColumnForInt("Id");
           double lend = Convert.ToDouble(cashBox.Value);

           // The second id is a code value stored under "tax_" plus the subject id; for example,
           // Id 12 reads the key tax_12.
           int[] relation_journal_ids = { second_subject_id, Core.Ctrl.CodeCtrl.GetCodeValueForInt("tax_" + second_subject_id) };
            

           // The increment writes back to the field. A sequence of 5 from PrintMethod is sent as 6
           // and leaves businessNum at 6, while paperNo still ends in 005.
           i = ServiceUtil.GetService<ITaxServlet>("Tax").AddTaxPay(Session.ConnCode, lend, Session.OperCode, relation_journal_ids, cashBox.Result, txtAbstractMemo.Text, paperNo, businessNum = businessNum + 1);
            return i;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (BaseBussiness.Forms.PrintForm fr = new BaseBussiness.Forms.PrintForm())
                {
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    // A sequence of zero or less returns false without printing; businessNum keeps
                    // that value and paperNo stays unchanged.
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // The operator code is followed by the sequence padded to three digits, so
                    // code op with sequence 7 gives op007; a sequence of 1234 stays unpadded.
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    fr.Report.ReportPath = "Rdlc\\Out.rdlc";
                    if (cashBox.Result.IsCash)
                    {
                        fr.SetNormalOutParam(7, txtAbstractMemo.Text, new int[] { species.GetSelectColumnForInt("Id") }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        fr.SetNormalOutParam(8, txtAbstractMemo.Text, new int[] { species.GetSelectColumnForInt("Id") }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    fr.RefreshReport();
                    fr.ShowDialog();
                }

                return true;
            }
            catch { }
            return false;
        }
 
    }
}
