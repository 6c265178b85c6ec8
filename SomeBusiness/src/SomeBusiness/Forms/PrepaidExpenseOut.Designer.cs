namespace SomeBusiness.Forms
{
    partial class PrepaidExpenseOut
    {
        private Core.Controls.XCheckBox cbIsRush;
        private Core.Controls.XLabel lblIsRush;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XComboBox cbBorrow;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XComboBox cbLend;
        private Core.Controls.XDecimalBox txtMoney;
        private Core.Controls.XLabel lblRemain;
        private Core.Controls.XLabel xLabel5;
        private System.ComponentModel.IContainer components = null;
    }
}
