using System;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using BaseBussiness.Forms;
using Core.Ctrl;

namespace Associator.Forms
{
    partial class AssociatorEditor
    {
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
            this.components = new System.ComponentModel.Container();
            this.txtMemo = new Core.Controls.XTextBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel10 = new Core.Controls.XLabel();
            this.cbInitiator = new Core.Controls.XCheckBox();
            this.txtName = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cbIntroductor = new Core.Controls.XComboBox();
            this.cbSex = new Core.Controls.XComboBox();
            this.xLabel11 = new Core.Controls.XLabel();
            this.txtCultivation = new Core.Controls.XTextBox();
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel14 = new Core.Controls.XLabel();
            this.txtPhone = new Core.Controls.XTextBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.dbPlantation = new Core.Controls.XDecimalBox();
            this.dtpBirty = new Core.Controls.XDateTimePicker();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.xLabel13 = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.income = new Core.Controls.XDecimalBox();
            this.cbCompany = new Core.Controls.XCheckBox();
            this.bindComboMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comAddress = new Core.Controls.XComboBox();
            this.UpdateInitState = new Core.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindComboMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(778, 529);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(859, 529);
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.Location = new System.Drawing.Point(90, 175);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(844, 117);
            this.txtMemo.TabIndex = 52;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(45, 36);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 28;
            this.xLabel1.Text = "名称";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(45, 178);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(39, 20);
            this.xLabel10.TabIndex = 37;
            this.xLabel10.Text = "备注";
            // 
            // cbInitiator
            // 
            this.cbInitiator.AutoSize = true;
            this.cbInitiator.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbInitiator.Location = new System.Drawing.Point(658, 33);
            this.cbInitiator.Name = "cbInitiator";
            this.cbInitiator.Size = new System.Drawing.Size(73, 24);
            this.cbInitiator.TabIndex = 51;
            this.cbInitiator.Text = "发起人";
            this.cbInitiator.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(90, 33);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(550, 27);
            this.txtName.TabIndex = 39;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(425, 350);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 29;
            this.xLabel2.Text = "性别";
            // 
            // cbIntroductor
            // 
            this.cbIntroductor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntroductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIntroductor.FormattingEnabled = true;
            this.cbIntroductor.Location = new System.Drawing.Point(90, 83);
            this.cbIntroductor.Name = "cbIntroductor";
            this.cbIntroductor.Size = new System.Drawing.Size(131, 28);
            this.cbIntroductor.TabIndex = 50;
            // 
            // cbSex
            // 
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Location = new System.Drawing.Point(470, 346);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new System.Drawing.Size(107, 28);
            this.cbSex.TabIndex = 40;
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(30, 87);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(54, 20);
            this.xLabel11.TabIndex = 38;
            this.xLabel11.Text = "介绍人";
            // 
            // txtCultivation
            // 
            this.txtCultivation.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCultivation.Location = new System.Drawing.Point(586, 452);
            this.txtCultivation.Name = "txtCultivation";
            this.txtCultivation.Size = new System.Drawing.Size(348, 27);
            this.txtCultivation.TabIndex = 49;
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(567, 80);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(367, 27);
            this.txtPersonalId.TabIndex = 41;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(492, 83);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 30;
            this.xLabel3.Text = "证件号码";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel14.Location = new System.Drawing.Point(418, 455);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(24, 20);
            this.xLabel14.TabIndex = 48;
            this.xLabel14.Text = "亩";
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone.Location = new System.Drawing.Point(352, 80);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(131, 27);
            this.txtPhone.TabIndex = 42;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(38, 455);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(54, 20);
            this.xLabel7.TabIndex = 34;
            this.xLabel7.Text = "年收入";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(29, 354);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 31;
            this.xLabel4.Text = "出生日期";
            // 
            // dbPlantation
            // 
            this.dbPlantation.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dbPlantation.Location = new System.Drawing.Point(337, 452);
            this.dbPlantation.Name = "dbPlantation";
            this.dbPlantation.Size = new System.Drawing.Size(75, 27);
            this.dbPlantation.TabIndex = 47;
            this.dbPlantation.Text = "0";
            this.dbPlantation.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dtpBirty
            // 
            this.dtpBirty.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpBirty.Location = new System.Drawing.Point(104, 351);
            this.dtpBirty.Name = "dtpBirty";
            this.dtpBirty.Size = new System.Drawing.Size(245, 27);
            this.dtpBirty.TabIndex = 43;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(45, 133);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 32;
            this.xLabel5.Text = "地址";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(502, 455);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(69, 20);
            this.xLabel9.TabIndex = 36;
            this.xLabel9.Text = "养殖规模";
            // 
            // xLabel13
            // 
            this.xLabel13.AutoSize = true;
            this.xLabel13.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel13.Location = new System.Drawing.Point(179, 455);
            this.xLabel13.Name = "xLabel13";
            this.xLabel13.Size = new System.Drawing.Size(24, 20);
            this.xLabel13.TabIndex = 46;
            this.xLabel13.Text = "元";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(262, 455);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 35;
            this.xLabel8.Text = "承包耕地";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(285, 83);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 33;
            this.xLabel6.Text = "电话";
            // 
            // income
            // 
            this.income.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.income.Location = new System.Drawing.Point(98, 452);
            this.income.Name = "income";
            this.income.Size = new System.Drawing.Size(75, 27);
            this.income.TabIndex = 45;
            this.income.Text = "0";
            this.income.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbCompany
            // 
            this.cbCompany.AutoSize = true;
            this.cbCompany.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCompany.Location = new System.Drawing.Point(757, 32);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(73, 24);
            this.cbCompany.TabIndex = 53;
            this.cbCompany.Text = "小企业";
            this.cbCompany.UseVisualStyleBackColor = true;
            // 
            // bindComboMdlBindingSource
            // 
            this.bindComboMdlBindingSource.DataSource = typeof(com.calvelia.core.model.BindComboMdl);
            // 
            // comAddress
            // 
            this.comAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAddress.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comAddress.FormattingEnabled = true;
            this.comAddress.Location = new System.Drawing.Point(90, 130);
            this.comAddress.Name = "comAddress";
            this.comAddress.Size = new System.Drawing.Size(844, 28);
            this.comAddress.TabIndex = 54;
            // 
            // UpdateInitState
            // 
            this.UpdateInitState.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UpdateInitState.Location = new System.Drawing.Point(836, 30);
            this.UpdateInitState.Name = "UpdateInitState";
            this.UpdateInitState.Size = new System.Drawing.Size(98, 30);
            this.UpdateInitState.TabIndex = 55;
            this.UpdateInitState.Text = "设为发起人";
            this.UpdateInitState.UseVisualStyleBackColor = true;
            this.UpdateInitState.Visible = false;
            this.UpdateInitState.Click += new System.EventHandler(this.UpdateInitState_Click);
            // 
            // AssociatorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 580);
            this.Controls.Add(this.UpdateInitState);
            this.Controls.Add(this.comAddress);
            this.Controls.Add(this.cbCompany);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.cbInitiator);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cbIntroductor);
            this.Controls.Add(this.cbSex);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.txtCultivation);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel14);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.dbPlantation);
            this.Controls.Add(this.dtpBirty);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.xLabel13);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.income);
            this.Name = "AssociatorEditor";
            this.Text = "新增社员";
            this.Load += new System.EventHandler(this.AssociatorEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.income, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.xLabel13, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.dtpBirty, 0);
            this.Controls.SetChildIndex(this.dbPlantation, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.txtPhone, 0);
            this.Controls.SetChildIndex(this.xLabel14, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.txtPersonalId, 0);
            this.Controls.SetChildIndex(this.txtCultivation, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.cbSex, 0);
            this.Controls.SetChildIndex(this.cbIntroductor, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.cbInitiator, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.cbCompany, 0);
            this.Controls.SetChildIndex(this.comAddress, 0);
            this.Controls.SetChildIndex(this.UpdateInitState, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindComboMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XTextBox txtMemo;

        private XLabel xLabel1;

        private XLabel xLabel10;

        private XCheckBox cbInitiator;

        private XTextBox txtName;

        private XLabel xLabel2;

        private XComboBox cbIntroductor;

        private XComboBox cbSex;

        private XLabel xLabel11;

        private XTextBox txtCultivation;

        private XTextBox txtPersonalId;

        private XLabel xLabel3;

        private XLabel xLabel14;

        private XTextBox txtPhone;

        private XLabel xLabel7;

        private XLabel xLabel4;

        private XDecimalBox dbPlantation;

        private XDateTimePicker dtpBirty;

        private XLabel xLabel5;

        private XLabel xLabel9;

        private XLabel xLabel13;

        private XLabel xLabel8;

        private XLabel xLabel6;

        private XDecimalBox income;

        private XCheckBox cbCompany;

        private BindingSource bindComboMdlBindingSource;

        private XComboBox comAddress;

        private XButton UpdateInitState;
    }
}
