/*
 * Shows member records in a read-only grid and opens the dialogs that add, edit, open accounts for
 * and print them. Every load path gets the IAssociatorServlet registered as "Associator", calls
 * one query with Session.ConnCode, and assigns the returned list straight to
 * xDataGrid1.DataSource. Because AutoGenerateColumns is off, the grid fills its columns from
 * AssociatorMdl properties by DataPropertyName. The full list loads when the form loads and again
 * after any editor returns OK, and the query panel's checkboxes or personal-ID box narrow it.
 * Print actions set an RDLC report path on PrintForm, set its parameters, refresh it, then show
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Forms;
using com.calvelia.associator.contract;
using com.calvelia.associator.model;
using Core.Framework;
using Account.Forms;
using BaseBussiness.Forms;


namespace Associator.Forms
{
    public partial class AssociatorMaster :MasterForm
    {
  
        public AssociatorMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens an empty editor modally and reloads the full list only when it returns OK, so a
        /// cancelled add leaves the grid unchanged.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            using (AssociatorEditor pe = new AssociatorEditor())
            {
                pe.ShowDialog();
                if (pe.DialogResult == DialogResult.OK)
                {
                    DataBind();
                }
            }
        }
        /// <summary>
        /// Fetches every record for Session.ConnCode and binds the list directly, replacing
        /// whatever source the grid had, including the designer's binding source.
        /// </summary>
        private void DataBind()
        {
            IAssociatorServlet service = ServiceUtil.GetService<IAssociatorServlet>("Associator");
           List<AssociatorMdl> associatorMdls= service.QueryAssociatorPre(Session.ConnCode);
           xDataGrid1.DataSource = associatorMdls;
        }
        /// <summary>
        /// 查询社员列表，根据是否是发起人
        /// </summary>
        /// <param name="isInitiator"></param>
        private void QureyBy(bool isInitiator)
        {
            IAssociatorServlet service = ServiceUtil.GetService<IAssociatorServlet>("Associator");
            // The flag is true when only the Initiator box is ticked and false when only the
            // Normal box is ticked, as btnSubmitQuery_Click decides.
            List<AssociatorMdl> associatorMdls = service.QueryAssociatorByIfInitiator(Session.ConnCode,isInitiator);
            xDataGrid1.DataSource = associatorMdls;
        }
      
        /// <summary>
        /// Used when neither checkbox is ticked, so the grid shows no rows.
        /// </summary>
        private void DataReset()
        {
            xDataGrid1.DataSource = null;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.DataBind();
        }

        /// <summary>
        /// Toggles the query panel, and hiding it also reloads the full list so a filter applied in
        /// the panel does not stay in place.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (pnlQueryErea.Visible)
            {
                DataBind();
                pnlQueryErea.Visible = false;
            }
            else
            {
                pnlQueryErea.Visible = true;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Only the first selected row is edited, and FullRowSelect makes that a whole record.
            // The cast gives null when the row is not bound to an AssociatorMdl, and then no
            // editor opens.
            if (xDataGrid1.SelectedRows != null && xDataGrid1.SelectedRows.Count > 0)
            {
                using (AssociatorEditor pe = new AssociatorEditor())
                {
                    AssociatorMdl mdl = xDataGrid1.SelectedRows[0].DataBoundItem as AssociatorMdl;
                    if (mdl != null)
                    {
                        pe.associatorMdl = mdl;
                        pe.Data = null;
                        pe.ShowDialog();
                        if (pe.DialogResult == DialogResult.OK)
                        {
                            DataBind();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Loads the full list before the form is shown and presets the start-date picker, which
        /// the designer keeps hidden.
        /// </summary>
        private void AssociatorMaster_Load(object sender, EventArgs e)
        {
            DataBind();
            dtpStart.Value = new DateTime(1989, 1, 31, 0, 0, 0);
        }

        /// <summary>
        /// Maps the two checkboxes to a query. Both ticked loads everyone, and neither ticked
        /// clears the grid. Exactly one ticked calls QureyBy with Initiator.Checked, so ticking
        /// only Normal gives QureyBy(false).
        /// </summary>
        private void btnSubmitQuery_Click(object sender, EventArgs e)
        {
            if (Initiator.Checked && Normal.Checked)
            {
                this.DataBind();
            }
            else if (!Initiator.Checked && !Normal.Checked)
            {
               this.DataReset();
            }
            else 
            {
                this.QureyBy(Initiator.Checked);
            }
           
        }
        /// <summary>
        /// Needs a selected row, passes its record to the share-capital editor, and reloads the
        /// list after OK.
        /// </summary>
        private void btnNewShareCapital_Click(object sender, EventArgs e) {
            if (xDataGrid1.SelectedRows.Count > 0)
            {
                using ( NewShareCapitalEditor nsce = new NewShareCapitalEditor())
                {
                    AssociatorMdl mdl = xDataGrid1.SelectedRows[0].DataBoundItem as AssociatorMdl;
                    if (mdl != null)
                    {
                        nsce.associatorMdl = mdl;
                        nsce.ShowDialog();
                        if (nsce.DialogResult == DialogResult.OK)
                        {
                            this.DataBind();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The report path is relative, so it resolves against the process's working directory. The
        /// report is refreshed before ShowDialog so it is rendered when the dialog opens.
        /// </summary>
        private void btnPrintApply_Click(object sender, EventArgs e)
        {
            using (PrintForm pf = new PrintForm()){
                pf.Report.ReportPath = @"Rdlc\applysheet.rdlc";
                pf.RefreshReport();
                pf.ShowDialog();
            }
        }

        private void xDataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the deposit-account editor without passing a selected record.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {
            using (NewDepositAccountEditor nde = new NewDepositAccountEditor())
            {
                nde.ShowDialog();
                if (nde.DialogResult == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Reads Session.ServerTime up to 200 times. j is declared outside the loop, so the final
        /// message shows 200 when no read threw. Otherwise it shows the index of the failing read,
        /// after that read's error message.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            int j = 0;
            try {
                for (j = 0; j < 200; j++) {
                    DateTime a = Session.ServerTime;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            MessageBox.Show(j.ToString());
        }

        /// <summary>
        /// Asks VoucherPermission for an account first and prints only on OK, filling the report's
        /// name, account and card parameters from vp.result.
        /// </summary>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            using (SomeBusiness.Forms.VoucherPermission vp = new SomeBusiness.Forms.VoucherPermission())
            {
                vp.ShowDialog();
                if (vp.DialogResult == DialogResult.OK)
                {
                    var result = vp.result;
                    using (PrintForm pr = new PrintForm())
                    {
                        pr.Report.ReportPath = @"Rdlc\SharePage.rdlc";
                        var parameters = new Microsoft.Reporting.WinForms.ReportParameter[]{
                        new Microsoft.Reporting.WinForms.ReportParameter("name", result.Name),
                        new Microsoft.Reporting.WinForms.ReportParameter("account", result.AccountNo),
                        new Microsoft.Reporting.WinForms.ReportParameter("card", result.CardNo)
                    };
                        pr.Report.SetParameters(parameters);
                        pr.RefreshReport();
                        pr.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the editor modally with no record passed and does not reload the grid afterwards.
        /// </summary>
        private void btnRepair_Click(object sender, EventArgs e)
        {
            using (MindShareCapitalAccountEditor mscae = new MindShareCapitalAccountEditor())
            {
                mscae.ShowDialog();
            }
        }

        private void btnShareCorrect_Click(object sender, EventArgs e)
        {
            using (CorrectShareCapitalAccountEditor cscae = new CorrectShareCapitalAccountEditor())
            {
                cscae.ShowDialog();
            }
        }

        private void btnGetAnother_Click(object sender, EventArgs e)
        {
          
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            using (SomeBusiness.Forms.VoucherPermission vp = new SomeBusiness.Forms.VoucherPermission())
            {
               // Set before ShowDialog so the dialog has it when it opens. Apart from the report
               // path, this is the only difference from btnFirstPage_Click.
               vp.kind = 18;
                vp.ShowDialog();
                if (vp.DialogResult == DialogResult.OK)
                {
                    var result = vp.result;
                    using (PrintForm pr = new PrintForm())
                    {
                        pr.Report.ReportPath = @"Rdlc\DepositPageEditor.rdlc";
                        var parameters = new Microsoft.Reporting.WinForms.ReportParameter[]{
                        new Microsoft.Reporting.WinForms.ReportParameter("name", result.Name),
                        new Microsoft.Reporting.WinForms.ReportParameter("account", result.AccountNo),
                        new Microsoft.Reporting.WinForms.ReportParameter("card", result.CardNo)
                    };
                        pr.Report.SetParameters(parameters);
                        pr.RefreshReport();
                        pr.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same editor as btnRepair_Click, with no record passed and no grid reload.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            using (MindShareCapitalAccountEditor mscae = new MindShareCapitalAccountEditor())
            {
                mscae.ShowDialog();
            }
        }

        private void btn2_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the deposit correction dialog modally and disposes it. The grid is left as it was.
        /// </summary>
        private void btnDepositCorrect_Click(object sender, EventArgs e)
        {
            using (CorrectDepositEditor cde = new CorrectDepositEditor())
            {
                cde.ShowDialog();
            }
        }

        /// <summary>
        /// Opens GetInfoOfAssociatorByID modally, and nothing is read back from it.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            using (GetInfoOfAssociatorByID gia = new GetInfoOfAssociatorByID()) {
                gia.ShowDialog();
            }
        }
        /// <summary>
        /// Looks up one record by the text in txtPeronalId and wraps it in a one-item list, so the
        /// grid shows just that lookup's result.
        /// </summary>
        private void query_Click(object sender, EventArgs e) {
            IAssociatorServlet service = ServiceUtil.GetService<IAssociatorServlet>("Associator");
            List<AssociatorMdl> associatorMdls = new List<AssociatorMdl>();
            associatorMdls.Add( service.GetAssociatorByPersonalId(Session.ConnCode, txtPeronalId.Text));
            xDataGrid1.DataSource = associatorMdls;
        }
    }
}
