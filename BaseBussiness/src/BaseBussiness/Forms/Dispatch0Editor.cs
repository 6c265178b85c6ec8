/*
 * A form for entering a single amount against one of the subjects it lists, for printing a
 * document for that amount and for submitting it to a dispatch service. On load it fills the
 * subject list and shows a remaining amount read from a borrow query. Picking a subject shows that
 * subject's balance, which Check compares with the entered amount. PrintMethod sets businessNum
 * from a service sequence and builds paperNo from it. SubmitForAdd then sends both values with the
 * entry, so it needs PrintMethod to have run first, or it sends a null paperNo and businessNum 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using Core.Forms;
using com.calvelia.core.contract;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using BaseBussiness.Ctrl;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
	public class Dispatch0Editor : EditForm
	{
		private XLabel xLabel1;
		private XComboBox secondSubject;
		private XLabel xLabel2;
		private XLabel allMoney;
		private XLabel xLabel3;
		private XDecimalBox money;
		private XLabel xLabel4;
		private XLabel txtCurrentMoney;
		private XTextBox txtAbstractMemo;
		private XLabel xLabel5;
		/// <summary>
		/// Zero until PrintMethod assigns the sequence; SubmitForAdd raises it by one before
		/// sending it.
		/// </summary>
		private int businessNum = 0;
		private string paperNo;

		private IContainer components = null;

		public Dispatch0Editor():base()
		{
			InitializeComponent();
		}

		private void DispatchEditor0_Load(object sender, EventArgs e)
		{
			//载入补亏科目
			secondSubject.SelectedIndexChanged -= new EventHandler(secondSubject_SelectedIndexChanged);
			secondSubject.DataSource = SecondSubjectCtrl.QuerySecondSubjectsBySecondSubjectId(76, 77);
			secondSubject.DisplayMember = "name";
			secondSubject.ValueMember = "Id";
			secondSubject.SelectedIndex = -1;
			secondSubject.SelectedIndexChanged += new EventHandler(secondSubject_SelectedIndexChanged);

			IDealServlet sereve = ServiceUtil.GetService<IDealServlet>("Deal");
			List<DealMdl> dealMdls = sereve.QueryBorrowGroupByFirstSubjectId(Session.ConnCode
						, new int[] { 103 });

			// A null or empty result shows "?". Otherwise only the first row's Remain is shown.
			if (dealMdls == null || dealMdls.Count() < 1)
			{
				txtCurrentMoney.Text = "?";
			}
			else
			{
				txtCurrentMoney.Text = dealMdls.First().Remain.ToString();
			}
		}

		private void secondSubject_SelectedIndexChanged(object sender, EventArgs e)
		{
			// After the user clears the selection, the balance shows "0" rather than "?", so Check
			// then compares the amount against zero.
			if (secondSubject.SelectedIndex < 0)
			{
				allMoney.Text = "0";
				return;
			}
			// The selected Id is read twice, once for each total.
			decimal lend = JournalAccountCtrl.GetLend(secondSubject.GetSelectColumnForInt("Id"));
			decimal borrow = JournalAccountCtrl.GetBorrow(secondSubject.GetSelectColumnForInt("Id"));

			// Balance is lend minus borrow, for example 500 - 200 = 300.
			allMoney.Text = (lend - borrow).ToString();
		}

		/// <summary>
		/// An empty string means every check passed.
		/// </summary>
		protected override string Check()
		{
			StringBuilder builder = new StringBuilder();

			bool b = true;
			if (money.Value <= 0)
			{
				builder.Append("请输入金额.\r\n");
				b = false;
			}
			// Marks the amount box valid or invalid from the flag just computed; the flag is then
			// reset for the subject check.
			Validator.ValidateTextBoxState(money, b);

			b = true;
			if (secondSubject.SelectedIndex < 0)
			{
				builder.Append("请选择科目\r\n");
				b = false;
			}
			Validator.ValidateEmptyState(secondSubject, b);

			decimal balance;
			// When the balance label is not numeric, such as "?", the balance check is skipped.
			if (decimal.TryParse(allMoney.Text, out balance) && money.Value > balance)
			{
				builder.Append("补亏科目余额不足\r\n");
			}

			return builder.ToString();
		}

		protected override int SubmitForAdd()
		{
			decimal m = money.Value;
			int result = 0;
			IDispatchServlet serve = ServiceUtil.GetService<IDispatchServlet>("Dispatch");

			// paperNo and businessNum are assigned only in PrintMethod. The prefix += also stores
			// the incremented value, so each call raises businessNum by one.
			result = result = serve.SubmitForAdd(Session.ConnCode
				, secondSubject.GetSelectColumnForInt("Id")
				, Convert.ToDouble(m)
				, Session.OperCode
				, txtAbstractMemo.Text
				, paperNo
				, businessNum += 1);

			return result;
		}

		protected override bool PrintMethod(params string[] strs)
		{
			try
			{
				// The using block disposes the print form once the dialog closes.
				using (PrintForm printForm = new PrintForm())
				{
					businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
					// A non-positive sequence stops printing before any paper number is built.
					if (businessNum <= 0)
					{
						return false;
					}
					// The sequence is padded to at least three digits: operator code plus 7 gives
					// "…007", while 1234 stays "1234".
					paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

					printForm.Report.ReportPath = "Rdlc\\Move.rdlc";
					// Every array holds one element, so the report gets a single entry, and
					// money.Value is also passed as the total.
					printForm.SetNormalMoveParam(txtAbstractMemo.Text
						, new int[] { secondSubject.GetSelectColumnForInt("Id") }
						, new int[] { 75 }
						, new decimal[] { money.Value }
						, new decimal[] { money.Value }
						, money.Value
						, paperNo
						, Session.ServerTime.ToShortDateString());
					printForm.RefreshReport();

					// The result of the dialog is ignored, so closing it in any way still makes
					// PrintMethod return true.
					printForm.ShowDialog();
				}
			}
			catch
			{
				// Any exception, whether from the sequence service, the report setup or the
				// dialog, makes PrintMethod return false without a message.
				return false;
			}
			return true;
		}


		#region 组件设计器生成的代码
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
		/// Sets both value labels to "?" and wires Load and SelectedIndexChanged; each
		/// SetChildIndex(…, 0) call moves that control to the front of the z-order.
		/// </summary>
		private void InitializeComponent()
		{
			this.xLabel1 = new Core.Controls.XLabel();
			this.secondSubject = new Core.Controls.XComboBox();
			this.xLabel2 = new Core.Controls.XLabel();
			this.allMoney = new Core.Controls.XLabel();
			this.xLabel3 = new Core.Controls.XLabel();
			this.money = new Core.Controls.XDecimalBox();
			this.xLabel4 = new Core.Controls.XLabel();
			this.txtCurrentMoney = new Core.Controls.XLabel();
			this.txtAbstractMemo = new Core.Controls.XTextBox();
			this.xLabel5 = new Core.Controls.XLabel();
			this.SuspendLayout();
			// 
			// btnSubmit
			// 
			this.btnSubmit.Location = new System.Drawing.Point(187, 255);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(268, 255);
			// 
			// xLabel1
			// 
			this.xLabel1.AutoSize = true;
			this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xLabel1.Location = new System.Drawing.Point(35, 70);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(69, 20);
			this.xLabel1.TabIndex = 2;
			this.xLabel1.Text = "补亏科目";
			// 
			// secondSubject
			// 
			this.secondSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.secondSubject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.secondSubject.FormattingEnabled = true;
			this.secondSubject.Location = new System.Drawing.Point(110, 67);
			this.secondSubject.Name = "secondSubject";
			this.secondSubject.Size = new System.Drawing.Size(233, 28);
			this.secondSubject.TabIndex = 3;
			this.secondSubject.SelectedIndexChanged += new System.EventHandler(this.secondSubject_SelectedIndexChanged);
			// 
			// xLabel2
			// 
			this.xLabel2.AutoSize = true;
			this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xLabel2.Location = new System.Drawing.Point(35, 162);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(69, 20);
			this.xLabel2.TabIndex = 4;
			this.xLabel2.Text = "科目余额";
			// 
			// allMoney
			// 
			this.allMoney.AutoSize = true;
			this.allMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.allMoney.Location = new System.Drawing.Point(106, 162);
			this.allMoney.Name = "allMoney";
			this.allMoney.Size = new System.Drawing.Size(16, 20);
			this.allMoney.TabIndex = 5;
			this.allMoney.Text = "?";
			// 
			// xLabel3
			// 
			this.xLabel3.AutoSize = true;
			this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xLabel3.Location = new System.Drawing.Point(35, 208);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(39, 20);
			this.xLabel3.TabIndex = 6;
			this.xLabel3.Text = "金额";
			// 
			// money
			// 
			this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.money.Location = new System.Drawing.Point(110, 205);
			this.money.Name = "money";
			this.money.Size = new System.Drawing.Size(233, 27);
			this.money.TabIndex = 7;
			this.money.Text = "0";
			this.money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// xLabel4
			// 
			this.xLabel4.AutoSize = true;
			this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xLabel4.Location = new System.Drawing.Point(20, 25);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(84, 20);
			this.xLabel4.TabIndex = 8;
			this.xLabel4.Text = "未分配利润";
			// 
			// txtCurrentMoney
			// 
			this.txtCurrentMoney.AutoSize = true;
			this.txtCurrentMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtCurrentMoney.Location = new System.Drawing.Point(110, 25);
			this.txtCurrentMoney.Name = "txtCurrentMoney";
			this.txtCurrentMoney.Size = new System.Drawing.Size(16, 20);
			this.txtCurrentMoney.TabIndex = 9;
			this.txtCurrentMoney.Text = "?";
			// 
			// txtAbstractMemo
			// 
			this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtAbstractMemo.Location = new System.Drawing.Point(110, 115);
			this.txtAbstractMemo.Multiline = true;
			this.txtAbstractMemo.Name = "txtAbstractMemo";
			this.txtAbstractMemo.Size = new System.Drawing.Size(233, 21);
			this.txtAbstractMemo.TabIndex = 14;
			// 
			// xLabel5
			// 
			this.xLabel5.AutoSize = true;
			this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xLabel5.Location = new System.Drawing.Point(35, 118);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(39, 20);
			this.xLabel5.TabIndex = 13;
			this.xLabel5.Text = "摘要";
			// 
			// Dispatch0Editor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 327);
			this.Controls.Add(this.txtAbstractMemo);
			this.Controls.Add(this.xLabel5);
			this.Controls.Add(this.txtCurrentMoney);
			this.Controls.Add(this.xLabel4);
			this.Controls.Add(this.xLabel1);
			this.Controls.Add(this.secondSubject);
			this.Controls.Add(this.money);
			this.Controls.Add(this.xLabel3);
			this.Controls.Add(this.xLabel2);
			this.Controls.Add(this.allMoney);
			this.Name = "Dispatch0Editor";
			this.Text = "Dispatch0Editor";
			this.Load += new System.EventHandler(this.DispatchEditor0_Load);
			this.Controls.SetChildIndex(this.allMoney, 0);
			this.Controls.SetChildIndex(this.xLabel2, 0);
			this.Controls.SetChildIndex(this.xLabel3, 0);
			this.Controls.SetChildIndex(this.money, 0);
			this.Controls.SetChildIndex(this.btnSubmit, 0);
			this.Controls.SetChildIndex(this.secondSubject, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.xLabel1, 0);
			this.Controls.SetChildIndex(this.xLabel4, 0);
			this.Controls.SetChildIndex(this.txtCurrentMoney, 0);
			this.Controls.SetChildIndex(this.xLabel5, 0);
			this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
