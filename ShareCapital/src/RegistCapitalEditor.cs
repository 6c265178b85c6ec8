/*
 * Collects a registered-capital amount from the cash box control. Check rejects it unless the
 * control reports success, and SubmitForAdd sends it to the RegistCapital service's Insert.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using com.calvelia.core.model;
using com.calvelia.sharecapital.contract;
using Core.Framework;
using Convert = System.Convert;

namespace ShareCapital.Forms {
    public partial class RegistCapitalEditor : EditForm {
        public RegistCapitalEditor() {
            InitializeComponent();
        }

        protected override string Check() {
            StringBuilder sb=new StringBuilder();
            bool valid = true;
            if (!cashBox.IsSuccess) {
                sb.Append("请正确配钞.\r\n");
                valid = false;
            }
            // The returned text is empty only when cashBox reported success; the control also gets
            // the outcome.
            cashBox.Valid = valid;
            return sb.ToString();
        }

        protected override int SubmitForAdd() {
            // The decimal amount is converted to double for Insert, and the service's integer
            // result is returned as is.
            return ServiceUtil.GetService<IRegistCapitalServlet>("RegistCapital").Insert(Session.ConnCode, Convert.ToDouble(cashBox.Value), Session.OperCode, cashBox.Result);
        }
    }
}
