/*
 * Confirmation dialog that shows a message in a read-only box and returns OK only when the user
 * retypes the same text, with both sides trimmed before comparing; the other button returns
 * Cancel. Ctrl+V key presses are swallowed, so the text has to be typed.
 */
using System;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public partial class NoticForm : Form
    {
        string message = string.Empty;
        public NoticForm()
        {
            InitializeComponent();
        }

        private void NoticForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If this is never called, the read-only box stays empty and an empty or whitespace-only
        /// entry is accepted.
        /// </summary>
        public void SetMessage(string message)
        {
            this.message = message;
            this.xTextBox1.Text = this.message;
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            if (xTextBox1.Text.Trim().Equals( xTextBox2.Text.Trim() ))
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else {
                // On a mismatch the entry is cleared and the dialog stays open.
                xTextBox2.Text = string.Empty;
                MessageBox.Show("请重新核对输入文字，重新输入");
            }

        }

        private void xButton2_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// 禁止粘贴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Checks the live modifier state through Control.ModifierKeys rather than e.Control.
            if((Control.ModifierKeys & Keys.Control) > 0){
                if (e.KeyCode == Keys.V) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

    }
}
