/*
 * Lists authorization limits. On load it adds one DecimalAuthorizeItem for each entry
 * QueryAuthorizationOpened returns for Session.ConnCode. The rows go into a single-column
 * scrolling panel, and each row saves through its own button, so this form has no save action.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.calvelia.common.contract;
using com.calvelia.core.model;
using Common.Controls;
using Core.Forms;
using Core.Framework;

namespace Common.Forms
{
    /// <summary>
    /// 授权额度：每个已开启的授权项一行，各行自行保存
    /// </summary>
    public class AuthorizeMaster : MasterForm
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private IContainer components = null;

        public AuthorizeMaster()
        {
            InitializeComponent();
        }

        private void AuthorizeMaster_Load(object sender, EventArgs e)
        {
            // An empty result leaves the panel blank, and rows appear in the order the service
            // returns them.
            foreach (AuthorizationMdl m in ServiceUtil.GetService<IAuthorizeServlet>("Authorize").QueryAuthorizationOpened(Session.ConnCode))
            {
                DecimalAuthorizeItem item = new DecimalAuthorizeItem();
                item.Bind(m);
                flowLayoutPanel1.Controls.Add(item);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // AuthorizeMaster
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "AuthorizeMaster";
            this.Text = "授权额度";
            this.Load += new System.EventHandler(this.AuthorizeMaster_Load);
            this.ResumeLayout(false);
        }
    }
}
