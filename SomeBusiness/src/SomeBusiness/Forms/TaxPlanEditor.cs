/*
 * Dialog that adds a tax plan entry through the "Tax" service. The user picks a subject from a
 * merged list, sees the value TaxCtrl.GetTaxLendNotSettled returns for it, and enters an amount
 * and a memo. The chosen id is paired with a second id read from a code named "should_tax_" plus
 * that id, and the display, submit and print steps each repeat this lookup. PrintMethod sets
 * businessNum and paperNo, which SubmitForAdd then reads, so these two fields carry state between
 * the steps.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Core.Forms;

namespace SomeBusiness.Forms
{
    public partial class TaxPlanEditor : EditForm
    {
        public TaxPlanEditor()
        {
            InitializeComponent();
        }

        // 编号
        private string paperNo;

        private void TaxPlanEditor_Load(object sender, EventArgs e)
        {
            DataTable[] tables = new DataTable[2];
            // Subjects under two first-subject ids are fetched separately and merged into one
            // table for the drop-down.
            tables[0] = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(125);
            tables[1] = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(134);
            DataTable dt = Core.Framework.DataTableUtil.GetDataTable(tables);

            // The handler is detached while the source is bound and the selection cleared, so
            // binding triggers no lookup; with index -1 nothing is chosen until the user picks.
            species.SelectedIndexChanged -= new EventHandler(species_SelectedIndexChanged);
            species.DataSource = dt;
            species.DisplayMember = "name";
            species.ValueMember = "Id";
            species.SelectedIndex = -1;
            species.SelectedIndexChanged += new EventHandler(species_SelectedIndexChanged);
        }

        void species_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the cleared state, where there is no Id to read.
            if (species.SelectedIndex > -1)
            {
                int secondId = (int)species.GetSelectColumnForInt("Id");
                // The code key is the prefix plus the selected id, e.g. Id 12 gives
                // "should_tax_12".
                int accountId =
                    Core.Ctrl.CodeCtrl.GetCodeValueForInt("should_tax_" + secondId);
                this.should.Text = Ctrl.TaxCtrl.GetTaxLendNotSettled(accountId).ToString();
            }
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();

            // 输入金额
            bool amountSatus = true;
            // Zero and negative amounts both fail.
            if ((decimal)money.Value <= 0)
            {
                sb.Append("请输入金额.\r\n");
                amountSatus = false;
            }
            Core.Framework.Validator.ValidateTextBoxState(money, amountSatus);


            // 选择种类
            bool selectStatus = true;
            if (species.SelectedIndex < 0)
            {
                sb.Append("请选择种类\r\n");
                selectStatus = false;
            }
            // Both controls are marked and both messages are gathered, so two problems can be
            // reported together.
            Core.Framework.Validator.ValidateEmptyState(species, selectStatus);

            // The result is empty only when both checks pass.
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            int opeRet = 0;

            int secondId = (int)species.GetSelectColumnForInt("Id");
            int secondId2 = Core.Ctrl.CodeCtrl.GetCodeValueForInt("should_tax_" + secondId);
            double money1 = Convert.ToDouble(this.money.Value);

            com.calvelia.basebusiness.contract.ITaxServlet iTaxServlet =
                    Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.ITaxServlet>("Tax");


            int[] secondSubjects ={ secondId, secondId2 };

            // businessNum is incremented before it is passed, so if PrintMethod set it to 7 this
            // call sends 8; paperNo stays null unless PrintMethod has already run.
            opeRet = iTaxServlet.AddTaxPlan(Core.Framework.Session.ConnCode,
                                       money1,
                                       Core.Framework.Session.OperCode,
                                       secondSubjects,
                                       this.txtAbstractMemo.Text,
                                       paperNo,++businessNum
                                       );

            return opeRet;
        }

        private int businessNum = 0;

        protected override bool PrintMethod(params string[] strs)
        {
           
            try
            {
                int secondId = (int)species.GetSelectColumnForInt("Id");
                using (BaseBussiness.Forms.PrintForm printForm = new BaseBussiness.Forms.PrintForm())
                {
                    businessNum = Core.Framework.ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Core.Framework.Session.ConnCode, Core.Framework.Session.OperCode);

                    // A non-positive sequence stops printing before paperNo is set.
                    if (businessNum <= 0) return false;

                    // Operator code plus the sequence padded to at least three digits: "A1" with 7
                    // gives "A1007", and 1234 stays unpadded.
                    paperNo = Core.Framework.Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                    printForm.Report.ReportPath = @"Rdlc\Move.rdlc";
                    printForm.SetNormalMoveParam(this.txtAbstractMemo.Text,
                        new int[] { secondId }, new int[] 
                        {Core.Ctrl.CodeCtrl.GetCodeValueForInt("should_tax_"+secondId) },
                        new decimal[] { this.money.Value },new decimal[] { this.money.Value}, this.money.Value,
                        this.paperNo,
                        Core.Framework.Session.ServerTime.ToShortDateString());
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
            catch
            {
                // Any exception in the lookup, the sequence fetch or printing is turned into a
                // false result.
                return false;
            }

            return true;
        }
    }
}
