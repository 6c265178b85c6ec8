using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common.Util;
using BaseBussiness.Forms;
using com.calvelia.common.model;
using com.calvelia.core.contract;
using com.calvelia.core.model;
using com.calvelia.sharecapital.contract;
using com.calvelia.sharecapital.model;
using Core.Ctrl;
using Core.Forms;
using Core.Framework;
using Microsoft.Reporting.WinForms;

namespace ShareCapital.Forms
{
    partial class ShareCapital0Editor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public SimpleEmployeeMdl associator = null;

        private ShareCapitalForSelectMdl shareCapitalBusiness = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.txtIntroductor = new Core.Controls.XLabel();
            this.txtEndTime = new Core.Controls.XLabel();
            this.txtStartTime = new Core.Controls.XLabel();
            this.txtMoney = new Core.Controls.XLabel();
            this.txtIsInitAccount = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.pPersonal = new Core.Controls.XLabel();
            this.pCard = new Core.Controls.XLabel();
            this.lblPersonalId = new Core.Controls.XLabel();
            this.xDecimalBox1 = new Core.Controls.XDecimalBox();
            this.xDecimalBox2 = new Core.Controls.XDecimalBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtCashBoxInterest = new Core.Controls.XLabel();
            this.cashBoxInterest = new Core.Controls.CashBoxControl();
            this.xPart = new Core.Controls.XLabel();
            this.dtr = new Core.Controls.XRadioButton();
            this.tr = new Core.Controls.XRadioButton();
            this.fr = new Core.Controls.XRadioButton();
            this.xLabel11 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(475, 333);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(556, 333);
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.txtIntroductor);
            this.xGroupBox1.Controls.Add(this.txtEndTime);
            this.xGroupBox1.Controls.Add(this.txtStartTime);
            this.xGroupBox1.Controls.Add(this.txtMoney);
            this.xGroupBox1.Controls.Add(this.txtIsInitAccount);
            this.xGroupBox1.Controls.Add(this.xLabel8);
            this.xGroupBox1.Controls.Add(this.xLabel7);
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Controls.Add(this.pPersonal);
            this.xGroupBox1.Controls.Add(this.pCard);
            this.xGroupBox1.Controls.Add(this.lblPersonalId);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(619, 167);
            this.xGroupBox1.TabIndex = 5;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "客户信息";
            // 
            // txtIntroductor
            // 
            this.txtIntroductor.AutoSize = true;
            this.txtIntroductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIntroductor.Location = new System.Drawing.Point(361, 79);
            this.txtIntroductor.Name = "txtIntroductor";
            this.txtIntroductor.Size = new System.Drawing.Size(16, 20);
            this.txtIntroductor.TabIndex = 38;
            this.txtIntroductor.Text = "?";
            // 
            // txtEndTime
            // 
            this.txtEndTime.AutoSize = true;
            this.txtEndTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEndTime.Location = new System.Drawing.Point(359, 123);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(16, 20);
            this.txtEndTime.TabIndex = 37;
            this.txtEndTime.Text = "?";
            // 
            // txtStartTime
            // 
            this.txtStartTime.AutoSize = true;
            this.txtStartTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStartTime.Location = new System.Drawing.Point(107, 123);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(16, 20);
            this.txtStartTime.TabIndex = 36;
            this.txtStartTime.Text = "?";
            // 
            // txtMoney
            // 
            this.txtMoney.AutoSize = true;
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Location = new System.Drawing.Point(107, 79);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(16, 20);
            this.txtMoney.TabIndex = 35;
            this.txtMoney.Text = "?";
            // 
            // txtIsInitAccount
            // 
            this.txtIsInitAccount.AutoSize = true;
            this.txtIsInitAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIsInitAccount.Location = new System.Drawing.Point(293, 39);
            this.txtIsInitAccount.Name = "txtIsInitAccount";
            this.txtIsInitAccount.Size = new System.Drawing.Size(54, 20);
            this.txtIsInitAccount.TabIndex = 34;
            this.txtIsInitAccount.Text = "发起股";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(293, 79);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(54, 20);
            this.xLabel8.TabIndex = 33;
            this.xLabel8.Text = "介绍人";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(32, 79);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 32;
            this.xLabel7.Text = "账户余额";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(291, 123);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(54, 20);
            this.xLabel6.TabIndex = 31;
            this.xLabel6.Text = "到期日";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(32, 123);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 30;
            this.xLabel4.Text = "存入日";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(32, 38);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 29;
            this.xLabel1.Text = "证件号码";
            // 
            // pPersonal
            // 
            this.pPersonal.AutoSize = true;
            this.pPersonal.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pPersonal.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.pPersonal.Location = new System.Drawing.Point(545, 59);
            this.pPersonal.Name = "pPersonal";
            this.pPersonal.Size = new System.Drawing.Size(39, 20);
            this.pPersonal.TabIndex = 27;
            this.pPersonal.Text = "身份";
            this.pPersonal.Click += new System.EventHandler(this.pPersonal_Click);
            // 
            // pCard
            // 
            this.pCard.AutoSize = true;
            this.pCard.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pCard.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.pCard.Location = new System.Drawing.Point(545, 39);
            this.pCard.Name = "pCard";
            this.pCard.Size = new System.Drawing.Size(39, 20);
            this.pCard.TabIndex = 26;
            this.pCard.Text = "划卡";
            this.pCard.Click += new System.EventHandler(this.pCard_Click);
            // 
            // lblPersonalId
            // 
            this.lblPersonalId.AutoSize = true;
            this.lblPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPersonalId.Location = new System.Drawing.Point(107, 38);
            this.lblPersonalId.Name = "lblPersonalId";
            this.lblPersonalId.Size = new System.Drawing.Size(16, 20);
            this.lblPersonalId.TabIndex = 22;
            this.lblPersonalId.Text = "?";
            // 
            // xDecimalBox1
            // 
            this.xDecimalBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox1.Location = new System.Drawing.Point(0, 0);
            this.xDecimalBox1.Name = "xDecimalBox1";
            this.xDecimalBox1.Size = new System.Drawing.Size(75, 27);
            this.xDecimalBox1.TabIndex = 0;
            this.xDecimalBox1.Text = "0";
            this.xDecimalBox1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xDecimalBox2
            // 
            this.xDecimalBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox2.Location = new System.Drawing.Point(0, 0);
            this.xDecimalBox2.Name = "xDecimalBox2";
            this.xDecimalBox2.Size = new System.Drawing.Size(75, 27);
            this.xDecimalBox2.TabIndex = 0;
            this.xDecimalBox2.Text = "0";
            this.xDecimalBox2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(44, 242);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 2;
            this.xLabel5.Text = "金额";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = true;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(119, 235);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(239, 34);
            this.cashBox.TabIndex = 6;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstractMemo.Location = new System.Drawing.Point(123, 335);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(304, 27);
            this.txtAbstractMemo.TabIndex = 17;
            this.txtAbstractMemo.Text = "现取";
            this.txtAbstractMemo.Visible = false;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(44, 338);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 16;
            this.xLabel2.Text = "摘要";
            this.xLabel2.Visible = false;
            // 
            // txtCashBoxInterest
            // 
            this.txtCashBoxInterest.AutoSize = true;
            this.txtCashBoxInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCashBoxInterest.Location = new System.Drawing.Point(44, 288);
            this.txtCashBoxInterest.Name = "txtCashBoxInterest";
            this.txtCashBoxInterest.Size = new System.Drawing.Size(39, 20);
            this.txtCashBoxInterest.TabIndex = 18;
            this.txtCashBoxInterest.Text = "分红";
            // 
            // cashBoxInterest
            // 
            this.cashBoxInterest.IsAllowZero = true;
            this.cashBoxInterest.IsBankAccountVisible = true;
            this.cashBoxInterest.IsIn = false;
            this.cashBoxInterest.IsReadOnly = true;
            this.cashBoxInterest.IsRush = false;
            this.cashBoxInterest.Location = new System.Drawing.Point(118, 281);
            this.cashBoxInterest.Name = "cashBoxInterest";
            this.cashBoxInterest.Size = new System.Drawing.Size(239, 34);
            this.cashBoxInterest.TabIndex = 19;
            this.cashBoxInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xPart
            // 
            this.xPart.AutoSize = true;
            this.xPart.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xPart.ForeColor = System.Drawing.SystemColors.Highlight;
            this.xPart.Location = new System.Drawing.Point(373, 242);
            this.xPart.Name = "xPart";
            this.xPart.Size = new System.Drawing.Size(69, 20);
            this.xPart.TabIndex = 20;
            this.xPart.Text = "部分支取";
            this.xPart.Visible = false;
            this.xPart.Click += new System.EventHandler(this.xPart_Click);
            // 
            // dtr
            // 
            this.dtr.AutoSize = true;
            this.dtr.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtr.Location = new System.Drawing.Point(344, 193);
            this.dtr.Name = "dtr";
            this.dtr.Size = new System.Drawing.Size(147, 24);
            this.dtr.TabIndex = 25;
            this.dtr.TabStop = true;
            this.dtr.Text = "社员投资股（笔）";
            this.dtr.UseVisualStyleBackColor = true;
            this.dtr.Visible = false;
            this.dtr.CheckedChanged += new System.EventHandler(this.dtr_CheckedChanged);
            // 
            // tr
            // 
            this.tr.AutoSize = true;
            this.tr.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tr.Location = new System.Drawing.Point(231, 193);
            this.tr.Name = "tr";
            this.tr.Size = new System.Drawing.Size(102, 24);
            this.tr.TabIndex = 24;
            this.tr.TabStop = true;
            this.tr.Text = "社员投资股";
            this.tr.UseVisualStyleBackColor = true;
            this.tr.Visible = false;
            this.tr.CheckedChanged += new System.EventHandler(this.tr_CheckedChanged);
            // 
            // fr
            // 
            this.fr.AutoSize = true;
            this.fr.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fr.Location = new System.Drawing.Point(123, 193);
            this.fr.Name = "fr";
            this.fr.Size = new System.Drawing.Size(102, 24);
            this.fr.TabIndex = 23;
            this.fr.TabStop = true;
            this.fr.Text = "发起投资股";
            this.fr.UseVisualStyleBackColor = true;
            this.fr.Visible = false;
            this.fr.CheckedChanged += new System.EventHandler(this.fr_CheckedChanged);
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(44, 195);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(69, 20);
            this.xLabel11.TabIndex = 22;
            this.xLabel11.Text = "股金类型";
            // 
            // ShareCapital0Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 392);
            this.Controls.Add(this.dtr);
            this.Controls.Add(this.tr);
            this.Controls.Add(this.fr);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.xPart);
            this.Controls.Add(this.cashBoxInterest);
            this.Controls.Add(this.txtCashBoxInterest);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.cashBox);
            this.Name = "ShareCapital0Editor";
            this.Text = "股金业务";
            this.Load += new System.EventHandler(this.ShareCapitalEditor_Load);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.txtCashBoxInterest, 0);
            this.Controls.SetChildIndex(this.cashBoxInterest, 0);
            this.Controls.SetChildIndex(this.xPart, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.fr, 0);
            this.Controls.SetChildIndex(this.tr, 0);
            this.Controls.SetChildIndex(this.dtr, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XDecimalBox xDecimalBox1;
        private Core.Controls.XDecimalBox xDecimalBox2;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XTextBox txtAbstractMemo;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel pPersonal;
        private Core.Controls.XLabel pCard;
        private Core.Controls.XLabel lblPersonalId;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel txtIsInitAccount;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel txtMoney;
        private Core.Controls.XLabel txtIntroductor;
        private Core.Controls.XLabel txtEndTime;
        private Core.Controls.XLabel txtStartTime;
        private Core.Controls.XLabel txtCashBoxInterest;
        private Core.Controls.CashBoxControl cashBoxInterest;
        private Core.Controls.XLabel xPart;
        private Core.Controls.XRadioButton dtr;
        private Core.Controls.XRadioButton tr;
        private Core.Controls.XRadioButton fr;
        private Core.Controls.XLabel xLabel11;

        private DateTime now;

        private int businessNum;

        private string paperNo;

        private string businessNo;
    }
}
