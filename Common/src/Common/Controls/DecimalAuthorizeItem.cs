/*
 * Shows one authorization setting as a name label next to a decimal input. SetValue fills both
 * from an AuthorizationMdl. Submit sends the entered number for Model.Id to the Authorize service
 * and reports success when the returned code is zero or more.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.calvelia.common.contract;
using com.calvelia.common.model;
using com.calvelia.core.model;
using Core.Ctrl;
using Core.Framework;
using Convert = System.Convert;


namespace Common.Controls
{
    public class DecimalAuthorizeItem : Common.Controls.AuthorizeItem
    {
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDecimalBox xDecimalBox1;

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
            this.xLabel1 = new Core.Controls.XLabel();
            this.xDecimalBox1 = new Core.Controls.XDecimalBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xLabel1);
            this.panel1.Controls.Add(this.xDecimalBox1);
            this.panel1.Controls.SetChildIndex(this.xDecimalBox1, 0);
            this.panel1.Controls.SetChildIndex(this.xLabel1, 0);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(8, 12);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(16, 20);
            this.xLabel1.TabIndex = 1;
            this.xLabel1.Text = "?";
            // 
            // xDecimalBox1
            // 
            this.xDecimalBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.xDecimalBox1.Location = new System.Drawing.Point(180, 10);
            this.xDecimalBox1.Name = "xDecimalBox1";
            this.xDecimalBox1.Size = new System.Drawing.Size(90, 27);
            this.xDecimalBox1.TabIndex = 2;
            this.xDecimalBox1.Text = "0";
            this.xDecimalBox1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // DecimalAuthorizeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DecimalAuthorizeItem";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Fields

        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DecimalAuthorizeItem"/> class.
        /// </summary>
        public DecimalAuthorizeItem()
        {
            // Creates the label and decimal box that SetValue and Submit read and write, so it
            // must run before either of them is called.
            InitializeComponent();
        }

        #endregion

        protected override void Submit()
        {
            // The decimal is sent as the text from decimal.ToString, so it follows the current
            // culture's number formatting.
            int ret = ServiceUtil.GetService<IAuthorizeServlet>("Authorize")
    .UpdateAuthorization(Session.ConnCode, Model.Id, this.xDecimalBox1.Value.ToString());
            if (ret >= 0)
            {
                ViewMethod.ShowAlertForm("更新成功");
            }
            else
            {
                MessageBox.Show("更新失败");
            }
        }

        protected override void SetValue(AuthorizationMdl m)
        {
            // If either line throws, for example on a value that cannot be converted, the label
            // shows the load-failure text instead of the name.
            try
            {
                xLabel1.Text = ConstCtrl.GetNameById(m.Id);
                xDecimalBox1.Value = Convert.ToDecimal(m.Value);
            }
            catch
            {
                xLabel1.Text = "载入失败";
            }
        }
    }
}
