/*
 * Empty Windows Forms form whose constructor only runs InitializeComponent, which creates the
 * component container and sets font-based scaling and the title text.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public class CardPermission : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public CardPermission()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal; when disposing is false, as
            // from a finalizer, only the base cleanup runs.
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "CardPermission";
        }

        #endregion
    }
}
