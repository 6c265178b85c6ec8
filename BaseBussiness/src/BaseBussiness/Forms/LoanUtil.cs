/*
 * Windows Forms dialog that estimates simple interest on a loan from a month count, an annual rate
 * in percent, an amount and a start date. End is disabled and is recomputed from Start plus the
 * month count whenever either changes. The Calculate button writes the rounded interest into the
 * ShouldPay label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;

namespace BaseBussiness.Forms {
    public class LoanUtil : Form {
        XLabel xxx;
        XDateTimePicker End;
        XLabel xLabel6;
        XDateTimePicker Start;
        XButton xButton1;
        XLabel xLabel4;
        XDecimalBox Money;
        XLabel ShouldPay;
        XLabel xLabel2;
        XLabel xLabel1;
        XDecimalBox Interest;
        XNumberBox HowLong;
        XLabel xLabel5;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;



        public LoanUtil() {
            InitializeComponent();
        }



        private void xButton1_Click(object sender, EventArgs e) {

            // The daily rate uses a 360-day year. For example, a rate of 3.6, an amount of 10000
            // and 30 entries from GetDaysByNoHours give 3.6/100/360*10000*30 = 30, which is then
            // passed to RoundDecimal with 2.
            decimal pay = Core.Framework.Convert.RoundDecimal(Interest.Value / 100 / 360 * Money.Value * DateUtil.GetDaysByNoHours(this.Start.Value, this.End.Value).Count,2);
            this.ShouldPay.Text = pay.ToString();
        }

        private void HowLong_TextChanged(object sender, EventArgs e) {
            // AddMonths clamps to the end of the month, so Jan 31 plus one month lands on the last
            // day of February.
            this.End.Value = DateUtil.ToDate(this.Start.Value.AddMonths(HowLong.Value));
        }

        private void Start_ValueChanged(object sender, EventArgs e) {
            // Null sender and args are passed because the handler reads only the controls, never
            // its arguments.
            this.HowLong_TextChanged(null, null);
        }



        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent() {
            this.xxx = new Core.Controls.XLabel();
            this.End = new Core.Controls.XDateTimePicker();
            this.xLabel6 = new Core.Controls.XLabel();
            this.Start = new Core.Controls.XDateTimePicker();
            this.xButton1 = new Core.Controls.XButton();
            this.xLabel4 = new Core.Controls.XLabel();
            this.Money = new Core.Controls.XDecimalBox();
            this.ShouldPay = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.Interest = new Core.Controls.XDecimalBox();
            this.HowLong = new Core.Controls.XNumberBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // xxx
            // 
            this.xxx.AutoSize = true;
            this.xxx.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xxx.Location = new System.Drawing.Point(258, 91);
            this.xxx.Name = "xxx";
            this.xxx.Size = new System.Drawing.Size(39, 20);
            this.xxx.TabIndex = 34;
            this.xxx.Text = "结束";
            // 
            // End
            // 
            this.End.Enabled = false;
            this.End.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.End.Location = new System.Drawing.Point(323, 86);
            this.End.Name = "End";
            this.End.Size = new System.Drawing.Size(135, 27);
            this.End.TabIndex = 33;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(22, 89);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 32;
            this.xLabel6.Text = "开始";
            // 
            // Start
            // 
            this.Start.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Start.Location = new System.Drawing.Point(67, 84);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(137, 27);
            this.Start.TabIndex = 31;
            this.Start.ValueChanged += new System.EventHandler(this.Start_ValueChanged);
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(383, 208);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 28;
            this.xButton1.Text = "计算";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(243, 32);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(67, 20);
            this.xLabel4.TabIndex = 27;
            this.xLabel4.Text = "年利率%";
            // 
            // Money
            // 
            this.Money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Money.Location = new System.Drawing.Point(67, 143);
            this.Money.Name = "Money";
            this.Money.Size = new System.Drawing.Size(137, 27);
            this.Money.TabIndex = 26;
            this.Money.Text = "0";
            this.Money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ShouldPay
            // 
            this.ShouldPay.AutoSize = true;
            this.ShouldPay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShouldPay.Location = new System.Drawing.Point(319, 143);
            this.ShouldPay.Name = "ShouldPay";
            this.ShouldPay.Size = new System.Drawing.Size(24, 20);
            this.ShouldPay.TabIndex = 25;
            this.ShouldPay.Text = "？";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(258, 143);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 24;
            this.xLabel2.Text = "利息";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(22, 146);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 23;
            this.xLabel1.Text = "金额";
            // 
            // Interest
            // 
            this.Interest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Interest.Location = new System.Drawing.Point(323, 29);
            this.Interest.Name = "Interest";
            this.Interest.Size = new System.Drawing.Size(135, 27);
            this.Interest.TabIndex = 22;
            this.Interest.Text = "0";
            this.Interest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // HowLong
            // 
            this.HowLong.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HowLong.Location = new System.Drawing.Point(67, 29);
            this.HowLong.Name = "HowLong";
            this.HowLong.Size = new System.Drawing.Size(135, 27);
            this.HowLong.TabIndex = 37;
            this.HowLong.Text = "0";
            this.HowLong.Value = 0;
            this.HowLong.TextChanged += new System.EventHandler(this.HowLong_TextChanged);
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(22, 32);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 38;
            this.xLabel5.Text = "月数";
            // 
            // LoanUtil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 262);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.HowLong);
            this.Controls.Add(this.xxx);
            this.Controls.Add(this.End);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.Money);
            this.Controls.Add(this.ShouldPay);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.Interest);
            this.Name = "LoanUtil";
            this.Text = "LoanUtil";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
