/*
 * Shows a read-only grid of registered capital records. On load, DataBind queries the
 * RegistCapital service for the session's connection and sets the result as the grid's data
 * source, replacing the designer's binding source.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.calvelia.sharecapital.contract;
using Core.Framework;
using com.calvelia.sharecapital.model;


namespace ShareCapital.Forms
{
    public partial class RegistCapitalMaster : Core.Forms.MasterForm
    {
        private IContainer components=null;
        public RegistCapitalMaster()
        {
            InitializeComponent();
            
        }

        private void RegistCapitalMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        private void DataBind()
        {
            this.xDataGrid1.DataSource = ServiceUtil.GetService<IRegistCapitalServlet>("RegistCapital").QueryRegistCapital(Session.ConnCode);

        }
    }
}
