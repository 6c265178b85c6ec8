/*
 * Designer-built panel derived from ManualDetailItem, holding a title and two value labels that
 * start as "?". Init must be called after the constructor has created those labels, and it fills
 * them from a single memo string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using Core.Forms;

namespace BaseBussiness.Forms
{
    public class ManualDetailItemForInnerBankLendingInDay : ManualDetailItem
    {
        private XLabel lblNormal;
        private XLabel lblAll;
        private XLabel xLabel3;
        private XLabel xLabel2;
        private XLabel xLabel1;
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNormal = new Core.Controls.XLabel();
            this.lblAll = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // lblNormal
            // 
            this.lblNormal.AutoSize = true;
            this.lblNormal.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNormal.Location = new System.Drawing.Point(213, 215);
            this.lblNormal.Name = "lblNormal";
            this.lblNormal.Size = new System.Drawing.Size(16, 20);
            this.lblNormal.TabIndex = 12;
            this.lblNormal.Text = "?";
            // 
            // lblAll
            // 
            this.lblAll.AutoSize = true;
            this.lblAll.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAll.Location = new System.Drawing.Point(213, 166);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(16, 20);
            this.lblAll.TabIndex = 11;
            this.lblAll.Text = "?";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(119, 215);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(54, 20);
            this.xLabel3.TabIndex = 10;
            this.xLabel3.Text = "转逾期";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(119, 166);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "总扫描数";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.xLabel1.Location = new System.Drawing.Point(117, 88);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(206, 31);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "拆入资金逾期检查";
            // 
            // ManualDetailItemForInnerBankLendingInDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNormal);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "ManualDetailItemForInnerBankLendingInDay";
            this.Size = new System.Drawing.Size(1417, 854);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public ManualDetailItemForInnerBankLendingInDay()
        {
            InitializeComponent();
        }
        public override void Init(string memo)
        {
            // A memo such as "3~12" splits into two parts, so lblNormal shows "3" and lblAll shows
            // "12".
            string[] memos = memo.Split('~');

            if (memos.Length == 2)
            {                
                this.lblAll.Text = memos[1]; 
                this.lblNormal.Text = memos[0];
                // The title is replaced only in the two-part case; otherwise it keeps its designer
                // text.
                this.xLabel1.Text = obj.Memo;
            }
            else
            {
                // Any other number of parts, including a memo with no '~', puts the whole memo
                // unsplit into lblAll and leaves lblNormal unchanged.
                this.lblAll.Text =  memo;
            }
        }
    }
}
