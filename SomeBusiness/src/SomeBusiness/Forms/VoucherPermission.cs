/*
 * A dialog that identifies an employee by card number and password, plus a personal ID when that
 * box is enabled, and looks the employee up through VoucherCtrl. Values can be typed and confirmed
 * with OK or Enter, or read from hardware: lblCard_Click starts a thread that reads a card and
 * then the PIN pad, and lblPassword_Click starts one that reads only the PIN pad. Reader threads
 * change controls through SetText and SetVisible, which marshal to the UI thread, and hand off to
 * GO with BeginInvoke. Only the last reader thread is kept in t; a new read or closing the form
 * aborts it. The outcome is left in result, Password and DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using com.calvelia.core.model;
using SomeBusiness.Ctrl;
using Core.Framework;
namespace SomeBusiness.Forms
{
    /// <summary>
    /// Verifies an employee. On success, result holds the employee and DialogResult is OK;
    /// otherwise result stays null.
    /// </summary>
    public class VoucherPermission : Form
    {
        /// <summary>
        /// Starts disabled in the designer, so GO begins in card-and-password mode until
        /// lblPersonalId is clicked.
        /// </summary>
        private Core.Controls.XTextBox txtPersonalId;
        private Core.Controls.XLabel xLabel2;
        /// <summary>
        /// Also starts disabled; it can be typed in only after lblPersonalId enables it, otherwise
        /// the card reader fills it.
        /// </summary>
        private Core.Controls.XTextBox txtCardNo;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XTextBox txtPassword;
        private Core.Controls.XLabel lblPassword;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A failed lookup assigns null here again, so a stale employee from an earlier attempt is
        /// not kept.
        /// </summary>
        public SimpleEmployeeMdl result = null;
        /// <summary>
        /// Passed unchanged to every VoucherCtrl lookup.
        /// </summary>
        public int kind = 17;
        public string Password = string.Empty;
        private bool isNeedReadCard = true;
        private Core.Controls.XButton xButton2;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel lblCard;
        private Core.Controls.XLabel lblPersonalId;
        /// <summary>
        /// Placed over the input boxes to show the waiting prompt during a hardware read; GO hides
        /// it on every path.
        /// </summary>
        private Panel pnlInfo;
        private Core.Controls.XLabel lblInfo;
        /// <summary>
        /// Holds the three mode links; hidden while a hardware read is starting and shown again by
        /// the reader thread once the read returns.
        /// </summary>
        private Panel pnlEditor;
        /// <summary>
        /// Null until the first hardware read is started.
        /// </summary>
        private Thread t = null;
        public VoucherPermission()
        {
            InitializeComponent();
        }
        #region 效验
        /// <summary>
        /// The mode follows txtPersonalId.Enabled: card, ID and password when it is enabled, card
        /// and password when it is not. An empty field hides the info panel without a message. This
        /// runs from the OK button on the UI thread and from the reader thread after a swipe or PIN
        /// entry.
        /// </summary>
        private void GO()
        {
            // Password is set on every attempt, whether or not the lookup succeeds.
            Password = txtPassword.Text;
            if (this.txtPersonalId.Enabled)
            {
                if (!String.IsNullOrEmpty(this.txtCardNo.Text) &&
                    !String.IsNullOrEmpty(this.txtPassword.Text) &&
                    !String.IsNullOrEmpty(this.txtPersonalId.Text))
                {
                    // The ID mode calls the overload that also takes the personal ID; the
                    // card-only branch below uses the one without it.
                    result = VoucherCtrl.GetSimpleAssociator(this.txtCardNo.Text, this.txtPersonalId.Text, this.txtPassword.Text, kind);
                    if (result == null)
                    {
                        // The password box is cleared on a failed lookup, so the next attempt
                        // needs a fresh password.
                        txtPassword.Text = string.Empty;
                        MessageBox.Show("密码错误");
                        SetVisible(pnlInfo, false);
                    }
                    else
                    {
                        SetVisible(pnlInfo, false);
                        // Setting DialogResult closes the dialog when it was shown modally.
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    SetVisible(pnlInfo, false);
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(this.txtCardNo.Text) && !String.IsNullOrEmpty(this.txtPassword.Text))
                {
                    result = VoucherCtrl.GetSimpleAssociator(txtCardNo.Text, txtPassword.Text, kind);
                    if (result == null)
                    {
                        txtPassword.Text = string.Empty;
                        MessageBox.Show("密码错误");
                        SetVisible(pnlInfo, false);
                        return;
                    }
                    else
                    {
                        SetVisible(pnlInfo, false);
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    SetVisible(pnlInfo, false);
                }
            }
        }
        /// <summary>
        /// KeyData includes modifier flags, so Shift+Enter or Ctrl+Enter does not match Keys.Return
        /// and does not submit.
        /// </summary>
        private void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the password box takes the same path as the OK button.
            if (e.KeyData == Keys.Return)
                this.xButton1_Click(null, null);
        }
        #endregion
        /// <summary>
        /// Browsable(true) makes the property show in the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool IsNeedReadCard
        {
            get { return isNeedReadCard; }
            set { isNeedReadCard = value; }
        }
        private void lblCard_Click(object sender, EventArgs e)
        {
            // Clearing all fields and disabling both boxes puts GO into card-and-password mode.
            pnlEditor.Visible = false;
            txtCardNo.Text = string.Empty;
            txtPersonalId.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtCardNo.Enabled = false; txtPersonalId.Enabled = false;
            pnlInfo.Visible = true;
            lblInfo.Text = "请划卡。。。。。。";
            // Lets the prompt paint before the reader thread starts.
            Application.DoEvents();
            try
            {
                // Any earlier reader thread is aborted first. On the first click t is null, and
                // the exception is swallowed.
                t.Abort();
            }
            catch { }
            t = null;
            // A new Thread is a foreground thread by default, so one still waiting on the reader
            // keeps the process alive until it ends or is aborted.
            t = new Thread(new ThreadStart(ReadCard));
            t.Start();
        }
        /// <summary>
        /// Matches SetText's signature, so SetText can pass itself to Invoke and run again on the
        /// UI thread.
        /// </summary>
        private delegate void InitFormDelegate4(Control c, string text);
        /// <summary>
        /// 设置文本
        /// </summary>
        /// <param name="c"></param>
        /// <param name="text"></param>
        private void SetText(Control c, string text)
        {
            // Invoke blocks the reader thread until the UI thread has applied the change.
            if (c.InvokeRequired) // 如果此方法的调用方不是创建控件的线程
            {
                InitFormDelegate4 method = SetText;
                // The form's Invoke is used for any control, since all controls here are created
                // on the form's thread in InitializeComponent.
                Invoke(method, c, text);
            }
            else
            {
                c.Text = text;
            }
        }
        private delegate void InitFormDelegate2(Control c, bool visible);
        /// <summary>
        /// 设置可见
        /// </summary>
        /// <param name="c"></param>
        /// <param name="visible"></param>
        private void SetVisible(Control c, bool visible)
        {
            if (c.InvokeRequired) // 如果此方法的调用方不是创建控件的线程
            {
                InitFormDelegate2 method = SetVisible;
                Invoke(method, c, visible);
            }
            else
            {
                c.Visible = visible;
            }
        }

        /// <summary>
        /// Runs on its own thread. The card number goes through SetText and is then read back from
        /// the box; the controls are only touched on the form's own thread, which also runs GO.
        /// </summary>
        private void ReadCard()
        {
            
            SetText(txtCardNo, CardUtil.ReadCard());
            // The editor links come back whether or not a card number was read, so the user can
            // retry.
            SetVisible(pnlEditor, true);
            if (!String.IsNullOrEmpty(this.txtCardNo.Text))
            {
                // Focus must run on the UI thread, so it is wrapped in Invoke.
                Invoke((MethodInvoker)(() => txtPassword.Focus()));
                SetText(lblInfo, "等待密码输入。。。。。。");
                Application.DoEvents();
                // The PIN pad is read only after a non-empty card number. If either value comes
                // back empty, GO is not called.
                SetText(txtPassword, PasswordBoardUtil.GetPassword());
                if (!String.IsNullOrEmpty(this.txtPassword.Text))
                {
                    // BeginInvoke queues GO without waiting, so the reader thread can end while GO
                    // shows its message or sets DialogResult on the UI thread.
                    BeginInvoke((MethodInvoker)GO);
                }
            }
            else
            {
                SetVisible(pnlInfo, false);
            }
        }
        /// <summary>
        /// Same as the PIN-pad half of ReadCard, but run without clearing or disabling the boxes,
        /// so the mode and any card number typed earlier are kept.
        /// </summary>
        private void ReadPassword()
        {
            SetText(txtPassword, PasswordBoardUtil.GetPassword());
            SetVisible(pnlEditor, true);
            if (!String.IsNullOrEmpty(this.txtPassword.Text))
            {
                BeginInvoke((MethodInvoker)GO);
            }
            else
            {
                SetVisible(pnlInfo, false);
            }
        }
        /// <summary>
        /// Starting with both boxes disabled, the first click enables both (ID mode) and the second
        /// disables both again.
        /// </summary>
        private void lblPersonalId_Click(object sender, EventArgs e)
        {
            // Both boxes end with the same Enabled value, so each click flips between ID mode and
            // card-only mode in GO.
            this.txtCardNo.Enabled = this.txtPersonalId.Enabled ? false : true;
            this.txtPersonalId.Enabled = this.txtCardNo.Enabled;
            this.txtCardNo.Focus();
        }

        /// <summary>
        /// Unlike lblCard_Click, this leaves the boxes' text and Enabled state untouched.
        /// </summary>
        private void lblPassword_Click(object sender, EventArgs e)
        {
            pnlEditor.Visible = false;
            pnlInfo.Visible = true;
            lblInfo.Text = "等待密码输入。。。。。。";
            Application.DoEvents();
            try
            {
                t.Abort();
            }
            catch { }
            t = null;
            t = new Thread(new ThreadStart(ReadPassword));
            t.Start();
        }

        /// <summary>
        /// The Enter key also calls this with null arguments, which it ignores.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            GO();
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// result is not cleared here, so a caller must check DialogResult as well as result.
        /// </summary>
        private void xButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void VoucherPermission_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs for every close, whether by OK, Cancel or the window's close button.
        /// </summary>
        private void VoucherPermission_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Aborts a pending reader thread. If none was ever started, the exception is
            // swallowed.
            try
            {
                t.Abort();
            }
            catch { }
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.txtPassword = new Core.Controls.XTextBox();
            this.lblPassword = new Core.Controls.XLabel();
            this.xButton2 = new Core.Controls.XButton();
            this.xButton1 = new Core.Controls.XButton();
            this.lblCard = new Core.Controls.XLabel();
            this.lblPersonalId = new Core.Controls.XLabel();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new Core.Controls.XLabel();
            this.pnlEditor = new System.Windows.Forms.Panel();
            this.pnlInfo.SuspendLayout();
            this.pnlEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Enabled = false;
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(106, 105);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(245, 27);
            this.txtPersonalId.TabIndex = 1;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(31, 108);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "身份证号";
            // 
            // txtCardNo
            // 
            this.txtCardNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCardNo.Enabled = false;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(106, 53);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(245, 27);
            this.txtCardNo.TabIndex = 0;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(31, 53);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 11;
            this.xLabel3.Text = "卡号";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(31, 159);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 12;
            this.xLabel4.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.Location = new System.Drawing.Point(106, 156);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(245, 27);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyUp);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblPassword.Location = new System.Drawing.Point(138, 9);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(84, 20);
            this.lblPassword.TabIndex = 15;
            this.lblPassword.Text = "请输入密码";
            this.lblPassword.Click += new System.EventHandler(this.lblPassword_Click);
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(276, 203);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 17;
            this.xButton2.Text = "取消";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(195, 203);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 16;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCard.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblCard.Location = new System.Drawing.Point(3, 9);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(39, 20);
            this.lblCard.TabIndex = 18;
            this.lblCard.Text = "划卡";
            this.lblCard.Click += new System.EventHandler(this.lblCard_Click);
            // 
            // lblPersonalId
            // 
            this.lblPersonalId.AutoSize = true;
            this.lblPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPersonalId.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblPersonalId.Location = new System.Drawing.Point(48, 9);
            this.lblPersonalId.Name = "lblPersonalId";
            this.lblPersonalId.Size = new System.Drawing.Size(84, 20);
            this.lblPersonalId.TabIndex = 19;
            this.lblPersonalId.Text = "输入身份证";
            this.lblPersonalId.Click += new System.EventHandler(this.lblPersonalId_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Location = new System.Drawing.Point(31, 50);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(332, 196);
            this.pnlInfo.TabIndex = 20;
            this.pnlInfo.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(78, 62);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(39, 20);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "提示";
            // 
            // pnlEditor
            // 
            this.pnlEditor.Controls.Add(this.lblCard);
            this.pnlEditor.Controls.Add(this.lblPersonalId);
            this.pnlEditor.Controls.Add(this.lblPassword);
            this.pnlEditor.Location = new System.Drawing.Point(106, 4);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.Size = new System.Drawing.Size(245, 43);
            this.pnlEditor.TabIndex = 1;
            // 
            // VoucherPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 258);
            this.Controls.Add(this.pnlEditor);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.txtCardNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VoucherPermission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "验证";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VoucherPermission_FormClosing);
            this.Load += new System.EventHandler(this.VoucherPermission_Load);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlEditor.ResumeLayout(false);
            this.pnlEditor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
