using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using System.ComponentModel;
using Common;
using Core;

using Core.Attributes;

namespace BaseBussiness.Forms
{
    public partial class ManualDetailItemForDemandDepositSeason20 : ManualDetailItem
    {
        private Core.Controls.XLabel lblD;
        private Core.Controls.XLabel lblN;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel7;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblD = new Core.Controls.XLabel();
            this.lblN = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // lblD
            // 
            this.lblD.AutoSize = true;
            this.lblD.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblD.Location = new System.Drawing.Point(226, 355);
            this.lblD.Name = "lblD";
            this.lblD.Size = new System.Drawing.Size(16, 20);
            this.lblD.TabIndex = 9;
            this.lblD.Text = "?";
            // 
            // lblN
            // 
            this.lblN.AutoSize = true;
            this.lblN.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblN.Location = new System.Drawing.Point(226, 286);
            this.lblN.Name = "lblN";
            this.lblN.Size = new System.Drawing.Size(16, 20);
            this.lblN.TabIndex = 8;
            this.lblN.Text = "?";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(116, 355);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 7;
            this.xLabel3.Text = "结息总额";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(116, 286);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 6;
            this.xLabel2.Text = "结息笔数";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.xLabel1.Location = new System.Drawing.Point(114, 68);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(134, 31);
            this.xLabel1.TabIndex = 5;
            this.xLabel1.Text = "计提投放金";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(226, 212);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(16, 20);
            this.xLabel4.TabIndex = 13;
            this.xLabel4.Text = "?";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(226, 139);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(16, 20);
            this.xLabel5.TabIndex = 12;
            this.xLabel5.Text = "?";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(116, 212);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 11;
            this.xLabel6.Text = "计提总额";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(116, 139);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 10;
            this.xLabel7.Text = "计提笔数";
            // 
            // ManualDetailItemForDemandDepositSeason20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.lblD);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "ManualDetailItemForDemandDepositSeason20";
            this.Size = new System.Drawing.Size(1406, 854);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
